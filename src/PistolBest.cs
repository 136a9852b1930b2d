using UnityEngine;

public class PistolBest : MonoBehaviour
{
	public int firstrun;
	public float shigh; 

	
	// Defining the native resolution.
	public float native_width = 1920;
	public float native_height = 1080;
	
	//TO CHANGE fonts and stuff
	public GUISkin thumb;
	
	
	public virtual void  Awake ()
	{
		// savedFirstRun is 0 until Update saves it, so the best time starts at 60 seconds.
		firstrun = PlayerPrefs.GetInt("savedFirstRun");
		
		if(firstrun == 0)
		{	
			PlayerPrefs.SetFloat("PistolHigh",60);
			firstrun = 1;
		}
	}
	
	// Use this for initialization
	public virtual void Start () {}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// Read every frame so the box follows values saved elsewhere; a stored zero is replaced by
		// 60.
		shigh = PlayerPrefs.GetFloat("PistolHigh");
		if(shigh == 0) PlayerPrefs.SetFloat("PistolHigh",60);		
		PlayerPrefs.SetInt("savedFirstRun",firstrun);
		// A best time of 6 seconds or less stores aks as 1.
		if(!(shigh > 6)) PlayerPrefs.SetInt("aks",1);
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
		GUI.Box (new Rect(180,550,1000, 150), "BEST: "+ shigh + "s");
	}
}
