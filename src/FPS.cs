using UnityEngine;

public class FPS : MonoBehaviour
{
	
	// Public
	public float updateInterval = 0.5f;
	
	// Cashed
	private float accum=0;
	private int frames=0;
	private float timeleft;
	
    public virtual void  Start ()
	{
		
		// Check
		if(!GetComponent<GUIText>())
		{
			// Without a GUIText there is nothing to write to, so the component turns itself off.
			print ("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		
		timeleft = updateInterval;  
	}
	
	public virtual void  Update ()
	{
		
		timeleft -= Time.deltaTime;
		// Summing timeScale/deltaTime per frame and dividing by the frame count gives the mean
		// frame rate over the interval; at timeScale 0 each frame adds zero.
		accum += Time.timeScale/Time.deltaTime;
		++frames;
		
		// Interval ended - update GUI text and start new interval
		if(timeleft <= 0.0)
		{
			
			// display two fractional digits (f2 format)
			GetComponent<GUIText>().text = ""+(accum/frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
	}
}
