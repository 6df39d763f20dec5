/*
 * Main spawns CheckpointPrefab here after one second, then every SpawnDelay seconds.
 */
using UnityEngine;

public class Spawn_Checkpoints : MonoBehaviour 
{
	public float SpawnDelay=2;
	public Transform CheckpointPrefab;

	
	public void AddTime() 
	{
		Instantiate (CheckpointPrefab, transform.position,Quaternion.identity);
	}
	
	public void Main()
	{
		InvokeRepeating("AddTime", 1, SpawnDelay);
	}
}
