using UnityEngine;

public class hscore : MonoBehaviour 
{
	
	public int highscore;

	// Use this for initialization
	public void Start () 
	{
		// Reads the key CheckPoint writes; shows zero until a score has been saved.
		highscore=PlayerPrefs.GetInt("High Score");
		guiText.text = "High Score "+highscore;
	}
	
	// Update is called once per frame
	public void Update () 
	{
	
	}
}
