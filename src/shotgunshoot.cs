/*
 * Fires a shotgun blast on a fire-button touch or when the or flag is set. Each blast plays a
 * particle effect and two kick effects, then blocks further shots for half a second. The noter
 * flag carries that lock, and the make coroutine clears it. A touch shot casts up to five rays
 * around the screen centre and damages the first object that one of them hits.
 */
using UnityEngine;
using System.Collections;

public class shotgunshoot : MonoBehaviour {
	public GUITexture fireButton; 
	public GameObject[] bulletTex;
	public int TheDammage = 100;
	public GameObject part;
	public n partan;
	/// <summary>
	/// True while a shot may fire; each shot clears it, and make sets it back.
	/// </summary>
	public bool noter = true;
	public bool or;
	public GameObject kick;
	public kick2 kicki;
	public GameObject kicks;
	public kick1 kickis;
	// Use this for initialization
	void  Awake() {
		partan = part.GetComponent(typeof(n)) as n;
		kicki = kick.GetComponent(typeof(kick2)) as kick2;
		kickis = kicks.GetComponent(typeof(kick1)) as kick1;
		}
	 
	void Start () {
	
	}
	void Update () {
		
		var hit = new RaycastHit();
		var ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width * 0.50f, Screen.height * 0.50f, 0));
		// The four extra rays sit 2% of the screen width or height off centre; on a
		// 1000-pixel-wide screen, ray1 and ray2 start at x 520 and 480.
		var ray1 = Camera.main.ScreenPointToRay (new Vector3(Screen.width * 0.52f, Screen.height * 0.50f, 0));
		var ray2 = Camera.main.ScreenPointToRay (new Vector3(Screen.width * 0.48f, Screen.height * 0.50f, 0));
		var ray3 = Camera.main.ScreenPointToRay (new Vector3(Screen.width * 0.50f, Screen.height * 0.52f, 0));
		var ray4 = Camera.main.ScreenPointToRay (new Vector3(Screen.width * 0.50f, Screen.height * 0.48f, 0));
		
		// A shot requested through or fires the effects and starts the cooldown but casts no rays,
		// so it deals no damage; or is cleared so the request fires once.
		if (or == true && noter == true) {
				partan.particle();
			kicki.kicking();
			kickis.kick();
			noter = false;
			StartCoroutine(make());
			or = false;
					}
					
					
					
		foreach(var touchi in Input.touches) {
			var hit1 = fireButton.HitTest(touchi.position);
			
			if (touchi.phase == TouchPhase.Began) {
				
				if (hit1== true && noter == true) {
			partan.particle();
			kicki.kicking();
			kickis.kick();
			noter = false;
			StartCoroutine(make());
				// The || chain stops at the first ray that hits, so hit holds that one object and
				// only it takes damage, once per shot.
				if (Physics.Raycast(ray, out hit, 100) || Physics.Raycast(ray1, out hit, 100) || Physics.Raycast(ray2, out hit, 	100) || Physics.Raycast(ray3, out hit, 	100) || Physics.Raycast(ray4, out hit, 100)) {
				
					 hit.transform.SendMessage ("ApplyDammage", TheDammage, SendMessageOptions.DontRequireReceiver);
                	
					fireButton.enabled = false;
       
		 }
			}
			}
		}
	}
	
	IEnumerator make() {           
		// After 0.5 seconds, the next shot is allowed.
		yield return new WaitForSeconds(0.50f);
		noter = true;
		}
	
}
