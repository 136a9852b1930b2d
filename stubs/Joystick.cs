// Stand-in for the Standard Assets touch pad (Joystick): a MonoBehaviour whose position the scripts
// in src/ read.
using UnityEngine;

public class Joystick : MonoBehaviour
{
	public Vector2 position;
}
