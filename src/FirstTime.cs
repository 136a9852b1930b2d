/*
 * Shows an instruction overlay on first launch and keeps the game paused until a touch begins on
 * it. Start checks the saved "first" flag, then marks it seen. Update hides the overlay and
 * unpauses through Pause.
 */
using UnityEngine;

public class FirstTime : MonoBehaviour
{
	public int first;	
	
	public GUITexture ins; 
	
	public bool s;
	
	public GameObject pause;
	public Pause pauses;
	
	public virtual void Awake()
	{
		pauses = (Pause) pause.GetComponent(typeof(Pause));
	}
	
    public virtual void Start ()
    {
        first =  PlayerPrefs.GetInt("first");
        if(first == 0)
        {
			ins.enabled = true;
			StartCoroutine(pauses.pause());
		}
		else
		{
			ins.enabled = false;
			ins.active = false;
			pauses.unpause();
		}
		PlayerPrefs.SetInt("first",1);
	}
	
	public virtual void  Update ()
	{
		Touch[] touches = Input.touches;
		foreach(Touch currentTouch in touches)
		{
			bool tap = ins.HitTest(currentTouch.position);
			if(currentTouch.phase == TouchPhase.Began)
			{
				if(tap)
				{						
					ins.enabled = false;
					pauses.unpause();
				}
			}
		}
		// While s is set, the flag is cleared every frame, so the overlay shows again on the next
		// launch.
		if(s == true)
		PlayerPrefs.SetInt("first",0);
	}
}
