/*
 * Loads the gun scene as soon as a touch begins on the fire button texture.
 */
using UnityEngine;

public class wait : MonoBehaviour {
	public GUITexture fireButton;
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		foreach(var touchi in Input.touches) {
			var hit1 = fireButton.HitTest(touchi.position);
			
			if (touchi.phase == TouchPhase.Began) {
				
				if (hit1== true)
					Application.LoadLevel("gun"); } }
	}
}
