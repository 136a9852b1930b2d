/*
 * Fires a single shot when a touch begins on a fire button. It plays a particle effect through the
 * n component and sends damage to whatever a ray from the screen centre hits within 100 units.
 */
using UnityEngine;

public class shootarea : MonoBehaviour {
	public GUITexture fireButton;
	public GameObject bulletTex;
	public int TheDammage = 100;
	public GameObject part;
	public n partan;
	
	
	
	
	void  Awake (){
		// The component is looked up once in Awake and reused on every shot.
		partan = part.GetComponent(typeof(n)) as n;
	}
	
	// Update is called once per frame
	void Update () {
		var hit = new RaycastHit();
		var ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0));
		
		foreach(var touchi in Input.touches) {
			var hit1 = fireButton.HitTest(touchi.position);
			
			if (touchi.phase == TouchPhase.Began) {
				
				if (hit1== true){
			partan.particle();
				if (Physics.Raycast(ray, out hit, 100)) {
				
			
					 hit.transform.SendMessage ("ApplyDammage", TheDammage, SendMessageOptions.DontRequireReceiver);
                	
					// The button is disabled only when the ray hits something; a miss leaves it
					// enabled.
					fireButton.enabled = false;
       
		 }
			}
			}
		
		}
	}
}
