/*
 * Shows the cash total saved under the PlayerPrefs key "casher" in a box drawn on each GUI pass.
 * The total is read once, in Start.
 */
using UnityEngine;

public class CASHGUI : MonoBehaviour
{
	public int cashing;
	
	// VARIABLES
	// Defining the native resolution.
	public float native_width = 1920;
	public float native_height = 1080;
	
	//TO CHANGE fonts and stuff
	public GUISkin thumb;
	
    public virtual void  Start ()
    {
		cashing = PlayerPrefs.GetInt("casher");
	}
	
	public virtual void  Update ()
	{
	}
	
	public virtual void  OnGUI ()
	{
		// Scaling vars.
		GUI.skin = thumb;
		
		// Layout uses 1920x1080 units. On a 960x540 screen both factors are 0.5, so the box at
		// 10,50 lands at 5,25.
		float width = Screen.width / native_width;
		float height = Screen.height / native_height;
		Vector3 vector;
		
		vector = new Vector3 (0,0,0);
		GUI.matrix = Matrix4x4.TRS(vector, Quaternion.identity, new Vector3(width, height, 1));
		
		// FIRST BOX
		GUI.Box (new Rect(10,50,350, 200), "Cash: " + cashing + "$");
	}
}
