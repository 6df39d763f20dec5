/*
 * Starts at a random height in [-1.5, 1.5], advances along local z by the shared ZAxisSpeed each
 * frame and is removed ten seconds after first updating.
 */
using UnityEngine;

public class z_axis_forward : MonoBehaviour 
{

	public static float ZAxisSpeed=0.03f;
	public void Start () 
	{
		Vector3 temp = transform.position;
		
		temp.y = Random.Range(1.5f, -1.5f);
		
		transform.position = temp;
	}
	public void Update () 
	{		
		transform.Translate(0, 0, ZAxisSpeed);
		Destroy(gameObject, 10f);
	}
}
