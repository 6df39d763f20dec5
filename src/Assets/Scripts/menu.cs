/*
 * Draws the main menu on an 800x480 layout stretched to the screen: play loads scene 1, more_apps
 * opens two store pages and exit quits.
 */
using UnityEngine;

public class menu : MonoBehaviour 
{
	public GUIStyle play;
	public GUIStyle more_apps;
	public GUIStyle exit;
	// Use this for initialization
	public void Start () 
	{
	
	}
	
	// Update is called once per frame
	public void Update () 
	{
	
	}

	public void OnGUI()
	{
		float scaleFactorw = Screen.width/800f;
		float scaleFactorh = Screen.height/480f;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleFactorw,scaleFactorh, 1));
		
		// RepeatButton reports true on each GUI pass while held down, unlike the single-click
		// Button below.
		if (GUI.RepeatButton (new Rect (330, 150, 150, 50), "", play))
			Application.LoadLevel(1);
		
		if (GUI.Button (new Rect (500, 55, 150, 50), "", more_apps))
		{
			Application.OpenURL("market://details?id=com.example.sampleapp&hl=en");
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en"); 
		}
		if (GUI.RepeatButton (new Rect (680, 210, 100, 40), "", exit))
			Application.Quit();
	}
}
