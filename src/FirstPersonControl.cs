/*
 * Each frame copies the assigned touch pad's position into a local, which stays zero when no pad
 * is set.
 */
using UnityEngine;

public class FirstPersonControl : MonoBehaviour
{
	public Joystick rotateTouchPad;
	
	public virtual void Start () {}
	
	public virtual void Update ()
	{
		Vector2 rotationAmount = Vector2.zero;
		if (rotateTouchPad) rotationAmount = rotateTouchPad.position;
	}
}
