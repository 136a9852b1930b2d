using UnityEngine;

public class camerazoom : MonoBehaviour {
	
		
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void zoom () {
		// A narrow field of view makes the scope zoom; unzoom sets it back to 71.
		Camera.main.fieldOfView = 8.3f;
		}
		
		public void unzoom () {
		Camera.main.fieldOfView = 71;
					}
}
