/*
 * Draws a large box in 1920x1080 units scaled to the screen. It shows a coming-soon message while
 * the linked GUIText is enabled and a blank box otherwise.
 */
using UnityEngine;

public class MOOO : MonoBehaviour
{
		
	// Defining the native resolution.
	public float native_width = 1920;
	public float native_height = 1080;
	
	//TO CHANGE fonts and stuff
	public GUISkin thumb;
	
	/// <summary>
	/// Only its enabled flag is read, to choose the box text, so it must be assigned.
	/// </summary>
	public GUIText moo;
	
	
    public virtual void  Start () {}
	
	public virtual void  Update ()
	{
	}
	
	public virtual void  OnGUI ()
	{
		// Scaling vars.
		GUI.skin = thumb;
		
		float width = Screen.width / native_width;
		float height = Screen.height / native_height;
		Vector3 vector;
		
		vector = new Vector3 (0,0,0);
		GUI.matrix = Matrix4x4.TRS(vector, Quaternion.identity, new Vector3(width, height, 1));
		
		
		// FIRST BOX
		
		if(moo.enabled)
		GUI.Box (new Rect(345,530,1200, 300), "More guns and modes coming soon!");
		else GUI.Box (new Rect(345,530,1200, 300), " ");
	}
}
