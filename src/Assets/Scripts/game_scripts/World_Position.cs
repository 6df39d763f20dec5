/*
 * On Start, moves the object to the configured X, Y and Z world position.
 */
using UnityEngine;

public class World_Position : MonoBehaviour 
{
	public float XPosition;
	public float YPosition;
	public float ZPosition;

	public void Start () 
	{
		transform.position=new Vector3(XPosition, YPosition, ZPosition);
	}
}
