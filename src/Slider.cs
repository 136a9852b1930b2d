/*
 * While the settings texture is enabled, draws a sensitivity slider from 10 to 60 in scaled
 * 1920x1080 units. It loads and saves the value under "Sensitivity" on every GUI pass.
 */
using UnityEngine;


public class Slider : MonoBehaviour
{
	public float hSliderValue;
	
	// CASHED
	public GUISkin thumb;
	
	public GUITexture settings;
	
	// Defining the native resolution.
	public float native_width = 1920;
	public float native_height = 1080;
	
	public virtual void OnGUI ()
	{
		// Scaling vars.
		float width = Screen.width / native_width;
		float height = Screen.height / native_height;
		Vector3 vector;
		
		vector = new Vector3 (0,0,0);
		GUI.matrix = Matrix4x4.TRS(vector, Quaternion.identity, new Vector3(width, height, 1));
		if(settings.enabled)
		{
		// Use custom skin for Custom Slider type.
		GUI.skin = thumb;
		
		hSliderValue = PlayerPrefs.GetFloat("Sensitivity", hSliderValue);
		
		hSliderValue = GUI.HorizontalSlider(new Rect(840,425,800,30), hSliderValue, 10.0f, 60.0f);
		
		PlayerPrefs.SetFloat("Sensitivity",hSliderValue);
		}
	}
	
	public virtual void Update ()
	{
		// With nothing saved, GetFloat returns 0, so 55 becomes the fallback that OnGUI reads and
		// then saves.
		if(PlayerPrefs.GetFloat("Sensitivity")==0) hSliderValue = 55.0f;
	}
}
