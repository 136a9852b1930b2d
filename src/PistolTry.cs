using UnityEngine;

/// <summary>
/// Shows a "Try Again" box and loads the "nyan" scene when fireButton is tapped.
/// </summary>
public class PistolTry : MonoBehaviour
{
	// Defining the native resolution.
	public float native_width = 1920;
	public float native_height = 1080;
	
	//TO CHANGE fonts and stuff
	public GUISkin thumb;
	
	public GUIText fireButton;
	
	
	// Use this for initialization
	public virtual void Start () {}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		Touch[] touches = Input.touches;
		foreach(Touch currentTouch in touches)
		{
			// HitTest works in screen pixels, so only fireButton's own area responds, not the
			// scaled box drawn in OnGUI.
			bool tap = fireButton.HitTest(currentTouch.position);
			if(currentTouch.phase == TouchPhase.Began)
			{
				
				if(tap)
				{						
					Application.LoadLevel("nyan");
				}
			}
		}
	}
	
	public virtual void OnGUI ()
	{
		GUI.skin = thumb;
		// Scaling vars.
		float width = Screen.width / native_width;
		float height = Screen.height / native_height;
		Vector3 vector;
		
		vector = new Vector3 (0,0,0);
		GUI.matrix = Matrix4x4.TRS(vector, Quaternion.identity, new Vector3(width, height, 1));
		
		// FIRST BOX		
		GUI.Box (new Rect(800,750,750, 300), "Try Again");
	}
}
