/*
 * Loads the scene at build index levelToLoad when this object is clicked.
 */
using UnityEngine;

public class Click_Scene_load : MonoBehaviour 
{
	public float levelToLoad;

	public void OnMouseUp()
	{
		Application.LoadLevel((int) levelToLoad);
	}
}
