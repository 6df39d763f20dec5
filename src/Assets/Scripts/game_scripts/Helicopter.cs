/*
 * Handles trigger contacts: touching "walls" spawns explosion and game-over prefabs and removes
 * the helicopter, while a "checkpoint" adds a point and speeds everything up.
 */
using UnityEngine;

public class Helicopter : MonoBehaviour 
{
	public Transform prefabExplode;
	public Transform prefabGameOver;
	public AudioSource die;

	public void OnTriggerEnter (Collider collision) 
	{
		if (collision.gameObject.tag == "walls") 	
		{ 
			Instantiate (prefabExplode, transform.position, transform.rotation);
			Instantiate (prefabGameOver, transform.position, transform.rotation);
			Destroy(gameObject);
			die.audio.Play();
			Debug.LogError ("destroy");
		}
		if(collision.gameObject.tag=="checkpoint")
		{
			CheckPoint.Score++;
			// Raises the static speed shared by every z_axis_forward object.
			z_axis_forward.ZAxisSpeed+=0.003f;
		}
	}
}
