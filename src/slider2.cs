/*
 * While the settings texture is enabled, draws a sensitivity slider scaled from a 1920x1080
 * layout. It keeps the slider value in PlayerPrefs under Sensitivity, in the range 10 to 60.
 */
using UnityEngine;

public class slider2 : MonoBehaviour {
	
	public float hSliderValue;
	
	
	public GUISkin thumb;
	public GUITexture settings;
	public float native_width = 1920;
	public float native_height = 1080;
	void OnGUI(){
		
		float rx = Screen.width/native_width;
	float ry = Screen.height/native_height;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity,  new Vector3(rx, ry, 1));
		
		if (settings.enabled == true) {
		GUI.skin = thumb;
		 
				
			// A saved value overrides the field, so the slider resumes from the stored setting.
			hSliderValue = PlayerPrefs.GetFloat("Sensitivity", hSliderValue);
		 
			hSliderValue = GUI.HorizontalSlider(new Rect(840, 580, 800, 30), hSliderValue,10.0f, 60.0f);
			
			PlayerPrefs.SetFloat("Sensitivity", hSliderValue);
		
		} }
		
		void Update() {
			// Nothing saved yet: OnGUI shows and saves 55.
			if (PlayerPrefs.GetFloat("Sensitivity") == 0)
				hSliderValue = 55.0f;
				
			}
}
