/*
 * Shows the score saved under "Latest" in a box on each GUI pass. The score is read once, in
 * Start.
 */
using UnityEngine;

public class SCORE : MonoBehaviour
{
	public int latescore;
	
	// VARIABLES
	// Defining the native resolution.
	public float native_width = 1920;
	public float native_height = 1080;
	
	//TO CHANGE fonts and stuff
	public GUISkin thumb;
	
	
    public virtual void Start () 
    {
		latescore = PlayerPrefs.GetInt("Latest");
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual void OnGUI ()
	{
		// Scaling vars.
		GUI.skin = thumb;
		
		float width = Screen.width / native_width;
		float height = Screen.height / native_height;
		Vector3 vector;
		
		vector = new Vector3 (0,0,0);
		// Only scale is set, so Rects use 1920x1080 units. x and y scale separately, which
		// stretches boxes on other aspect ratios.
		GUI.matrix = Matrix4x4.TRS(vector, Quaternion.identity, new Vector3(width, height, 1));
		
		// FIRST BOX
		GUI.Box (new Rect(180,380,750, 150), "SCORE: " + latescore);
	}
}
