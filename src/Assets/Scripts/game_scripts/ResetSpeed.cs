/*
 * Main restores the shared obstacle speed to 0.03, undoing checkpoint increases.
 */
using UnityEngine;

public class ResetSpeed : MonoBehaviour 
{
	public void Main () 
	{
		z_axis_forward.ZAxisSpeed=0.03f;
	}
}
