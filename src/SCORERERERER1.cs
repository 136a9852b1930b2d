using UnityEngine;

public class SCORERERERER1 : MonoBehaviour
{
	public int scorerer;
	
	// VARIABLES
	// Defining the native resolution.
	public float native_width = 1920;
	public float native_height = 1080;
	
	//TO CHANGE fonts and stuff
	public GUISkin thumb;
	
	public object cash;
	
	public int late;
	[HideInInspector]
	public int high;
	
	
	// Use this for initialization
	public virtual void Start ()
	{
		high = PlayerPrefs.GetInt("ShotgunHigh");
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// Copies lekste.Counter and saves it as ShotgunLate every frame. ShotgunHigh is written
		// whenever this exceeds the high read at Start.
		scorerer = lekste.Counter;
		
		late = scorerer;
		
		PlayerPrefs.SetInt("ShotgunLate",late);
						
		if(high < late) PlayerPrefs.SetInt("ShotgunHigh",late);
	}
	
	public virtual void OnGUI ()
	{
		// Scaling vars.
		GUI.skin = thumb;
		
		float width = Screen.width / native_width;
		float height = Screen.height / native_height;
		Vector3 vector;
		
		vector = new Vector3 (0,0,0);
		GUI.matrix = Matrix4x4.TRS(vector, Quaternion.identity, new Vector3(width, height, 1));
		
		// FIRST BOX
		GUI.Box (new Rect(0,70,750, 150), "SCORE: " + scorerer);
		// Needs a GUIText on the same object.
		guiText.text = "SCORE: " + scorerer;
		
	}
	
	public virtual void OnLevelWasLoaded (int level) 
	{
		// Loading build index 2 starts a new run by zeroing the shared counter.
		if(level == 2)
		{
			scorerer = 0;
			lekste.Counter = 0;
		}
	}
}
