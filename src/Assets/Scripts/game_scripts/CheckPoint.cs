/*
 * Shows the shared Score, which Helicopter raises at checkpoints, and saves it under "High Score"
 * whenever it beats the stored best.
 */
using UnityEngine;

public class CheckPoint : MonoBehaviour 
{
	public float TimeAmountStart;
	public int highscore;
	public static int Score;

	public void Main ()
	{
		Score = (int) TimeAmountStart;
	}

	public void Start ()
	{
		highscore=PlayerPrefs.GetInt("High Score");
	}

	// Update is called once per frame
	public void Update () 
	{
		guiText.text = "Score "+ Score;
		if(Score>highscore)
		{
			highscore=Score;
			PlayerPrefs.SetInt("High Score", highscore);		
		}
	}
}
