using UnityEngine;

public class Movement_Down : MonoBehaviour 
{
	public float YAxisSpeedDown=-0.03f;

	// Update is called once per frame
	public void Update () 
	{
		// Moves a fixed step per frame, so fall speed depends on frame rate.
		transform.Translate(0, YAxisSpeedDown, 0);
	}
}
