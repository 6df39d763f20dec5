/*
 * Climbs while Fire1 is held, tilting the Helicopter transform and pausing Movement_Down;
 * releasing the button restores falling and level rotation.
 */
using UnityEngine;

public class Movement_UP : MonoBehaviour 
{
	public float YAxisSpeedUp=0.03f;
	public Transform Helicopter;
	float nextFire=0;

	// Update is called once per frame
	public void Update () 
	{
		if(Input.GetButton("Fire1")) 
		{
			if (Time.time > nextFire)
			{
				nextFire = Time.time;
				transform.Translate(0, YAxisSpeedUp, 0);
				Helicopter.rotation=Quaternion.Euler(20, 0,0);
				// Stops the per-frame drop, which at the default 0.03 would cancel the climb
				// exactly.
				GetComponent<Movement_Down>().enabled=false;
			}
		}
		if (Input.GetButtonUp("Fire1"))
		{
			GetComponent<Movement_Down>().enabled=true;
			Helicopter.rotation=Quaternion.identity;
		}

	  
		
		
	}
}
