using UnityEngine;

public class Texture_Scroll : MonoBehaviour 
{
	public float scrollSpeed=0.5f;

	// Update is called once per frame
	public void Update () 
	{
		float offset=Time.time*scrollSpeed;
		// With a wrapping texture the pattern repeats every 1/scrollSpeed seconds, e.g. 2 s at
		// 0.5.
		renderer.material.mainTextureOffset=new Vector2(offset, 0);
	}
}
