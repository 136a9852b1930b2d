/*
 * Toggles a settings panel each time a touch begins on a text button. While the panel shows, it
 * deactivates three gameplay objects. OnGUI draws a Settings box laid out for 1920x1080 and
 * stretched to the real screen.
 */
using UnityEngine;

public class settingsgui : MonoBehaviour {
	
	public GUISkin thumb;
	public GUITexture settings;
	public GUIText fireButton;
	public GameObject shoot;
	public GameObject scroll;
	void Start () {
	
	}
	void Update () {
	foreach(var touchi in Input.touches) {
		var hit = fireButton.HitTest(touchi.position);
		
		if (touchi.phase == TouchPhase.Began) {
			if (hit== true)
				if (settings.enabled == true)
				settings.enabled = false;
			else
				settings.enabled = true;
				
			}
		}
	// This runs every frame, so the three objects always follow the current panel state.
	if (settings.enabled == true) {	
		shoot.active = false;
		scroll.active = false;
		kazkas.active = false;
		} else {
		shoot.active = true;
		scroll.active = true;
		kazkas.active = true;
			}
	}
	public float native_width = 1920;
	public float native_height = 1080;
	public GameObject kazkas;
	void OnGUI (){
		GUI.skin = thumb;
		
	// These factors map the 1920x1080 layout onto the screen; on a 1280x720 screen rx = ry =
	// 0.667, so the box at x 1450 lands at about 967.
	float rx = Screen.width/native_width;
	float ry = Screen.height/native_height;
	
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity,  new Vector3(rx, ry, 1));
		 	//X koordinate,Y koordinate, x dydis, y dydis
				GUI.Box(new Rect(1450, 50, 500, 150), new GUIContent("Settings"));
	}
	
}
