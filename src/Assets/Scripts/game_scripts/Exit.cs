/*
 * Quits the application when a click on this object is released.
 */
using UnityEngine;

public class Exit : MonoBehaviour 
{

	public void OnMouseUp()
	{
		Application.Quit ();
	}
}
