/*
 * Pauses play by setting Time.timeScale to 0, pausing all audio and showing the getIt overlay, and
 * resumes by undoing all three; pauseOn records the state. Update toggles on Escape or on a touch
 * that begins on the fire button, and gogun always resumes. pause and unpause change only time and
 * audio, leaving the overlay and pauseOn untouched.
 */
using UnityEngine;
using System.Collections;

public class Pause : MonoBehaviour
{
	public GUITexture fireButton;
	public bool pauseOn;
	public GUITexture getIt;
	public bool paused;
	
	public virtual void  Update ()
	{
		Touch[] touches = Input.touches;
		foreach(Touch currentTouch in touches)
		{
			bool tap = fireButton.HitTest(currentTouch.position);
			if(currentTouch.phase == TouchPhase.Began)
			{
				if(tap)
				{
					
					if(pauseOn == false)
					{					
						Time.timeScale = 0;
						getIt.enabled = true;
						pauseOn = true;
						AudioListener.pause = true; 
					}
					else 
					{
						Time.timeScale = 1;							
						getIt.enabled = false;
						pauseOn = false;
						AudioListener.pause = false;
					}		
				}			
			}
		}
		
		
		// paused mirrors OnApplicationPause, so the pause is reapplied each frame while it is
		// true. After the app returns, pauseOn stays true, so play waits for a toggle.
		if(paused==true)
		{
			Time.timeScale = 0;
			getIt.enabled = true;
			pauseOn = true;
			AudioListener.pause = true;
		}
		
		
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			        		
			if(pauseOn == false)
			{					
				Time.timeScale = 0;
				getIt.enabled = true;
				pauseOn = true;
				AudioListener.pause = true; 
			}
			else if(pauseOn == true)
			{
				Time.timeScale = 1;							
				getIt.enabled = false;
				pauseOn = false;
				AudioListener.pause = false;
			}		
							
		}	
			
	}
	
	
	public virtual void gogun ()
	{
		Time.timeScale = 1;
		getIt.enabled = false;
		pauseOn = false;
		AudioListener.pause = false;
	}
	
	
	// for proper game pausing
	public virtual void OnApplicationPause(bool pauseStatus)
	{
		paused = pauseStatus;
	}
	
	public virtual IEnumerator pause() {
		yield return new WaitForSeconds(1);
		Time.timeScale = 0;
		AudioListener.pause = true;
	}
	
	public virtual void unpause() {
		Time.timeScale = 1;
		AudioListener.pause = false;
	}
}
