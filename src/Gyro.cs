/*
 * Offers a tilt-control toggle, stored in enableTilt, only while the gyroscope is enabled.
 */
using UnityEngine;

public class Gyro : MonoBehaviour
{
	public bool enableTilt;
	
	public virtual void OnGUI()
	{
		if (Input.gyro.enabled)
			enableTilt = GUILayout.Toggle(enableTilt, "Enable tilt control");
	}
}
