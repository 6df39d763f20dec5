/*
 * Cycles the renderer's shared material through textures, advancing one entry after each waitTime
 * delay and wrapping back to the first.
 */
using UnityEngine;

public class Bouce_Materials : MonoBehaviour 
{
	public float waitTime=0.5f;
	public Material[] textures;
	int i;
	// Update is called once per frame
	public void Update () 
	{
		Invoke ("LoopTexture", waitTime);
	}

	public void LoopTexture () 
	{
		renderer.sharedMaterial = textures[i];
		if (i < textures.Length - 1)
		{
			i++;
		}
		else
		{
			i = 0;
		}
	CancelInvoke("LoopTexture");
	}
}
