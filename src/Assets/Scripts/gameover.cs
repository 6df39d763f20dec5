/*
 * Draws the game-over buttons on an 800x480 layout stretched to the screen: Restart loads scene 1
 * and Main Menu loads scene 0.
 */
using UnityEngine;

public class gameover : MonoBehaviour 
{
	public GUIStyle restart;
	public GUIStyle main_menu;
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
		// At 1600x960 both factors are 2, so Restart's rect at (330,250) is drawn at (660,500).
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleFactorw,scaleFactorh, 1));

		if (GUI.RepeatButton (new Rect (330, 250, 150, 50), "Restart", restart))
			Application.LoadLevel(1);
		

		if (GUI.RepeatButton (new Rect (320, 305, 150, 50), "Main Menu", restart))
			Application.LoadLevel(0);
	}
}
