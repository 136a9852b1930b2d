/*
 * Shows an on/off audio button only while the settings texture is enabled. Each touch that begins
 * on it flips its texture, and the choice is written to PlayerPrefs under Audio every frame.
 */
using UnityEngine;

public class toggle : MonoBehaviour {
	public GUITexture fireButton; 
	public GUITexture settings; 
	public Texture on;
	public Texture off;
	// Use this for initialization
	void Start () {
		fireButton.texture = on;
	}
	
	// Update is called once per frame
	void Update () {
		// With no saved value, GetInt returns 0, so neither code matches and the button keeps the
		// on texture set in Start.
		if (PlayerPrefs.GetInt("Audio") == 9001){
				fireButton.texture = on; }
				
				if (PlayerPrefs.GetInt("Audio") == 1337){
				fireButton.texture = off; }
				
	if (settings.enabled == true) {
		fireButton.enabled = true;
		
		} else {
		fireButton.enabled = false;	
		}
		
		foreach(var touchi in Input.touches) {
			if (settings.enabled == true) {
			var hit = fireButton.HitTest(touchi.position);
			if (touchi.phase == TouchPhase.Began) {
			
				if (hit== true)
					
				if(fireButton.texture == on)
					fireButton.texture = off;
				else 
			        fireButton.texture = on;
			
				} 
			}
			}
			// Writing every frame keeps the stored code matching the texture.
			if(fireButton.texture == on)
				PlayerPrefs.SetInt("Audio", 9001);
				else
				PlayerPrefs.SetInt("Audio", 1337);
	
	
		
	}
}
