/*
 * Runs a two-tap sniper shot: the first touch on the fire button scopes in, and the second fires
 * and leaves the scope. stagezoom records which tap comes next. The zom coroutine finishes scoping
 * after 0.1 seconds. It hides three objects, narrows the camera field of view through camerazoom
 * and enables the zo texture.
 */
using UnityEngine;
using System.Collections;

public class snipershoot : MonoBehaviour {
	public GUITexture fireButton; 
	public GameObject bulletTex;
	/// <summary>
	/// False means the next tap scopes in; true means it fires.
	/// </summary>
	public bool stagezoom = false;
	public GUITexture zo;
	public GUITexture cr;
	public int TheDammage = 100;
	public GameObject part;
	public n partan;
	public GameObject cam;
	public camerazoom camscr;
	public float sense;
	public GameObject an;
	public anime ans;
	public GameObject scope;
	public GameObject obj;
	public GameObject dar;
	// Use this for initialization
	void Start () {
		partan = part.GetComponent(typeof(n)) as n;
		camscr = cam.GetComponent(typeof(camerazoom)) as camerazoom;
		ans = an.GetComponent(typeof(anime)) as anime;
	}
	
	// Update is called once per frame
	void Update () {
		var hit = new RaycastHit();
		var ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0));
		
			foreach(var touchi in Input.touches) {
			var hit1 = fireButton.HitTest(touchi.position);
			
			if (touchi.phase == TouchPhase.Began) {
				
				if (hit1== true){
					 Debug.Log("W");
					if (stagezoom == false){
							ans.unzoom();
							StartCoroutine(zom());
					stagezoom = true; }
					else {
								// Firing damages what the centre ray hits, puts the camera back to
								// normal view and brings back the hidden objects.
								camscr.unzoom();
								ans.aud();
								ans.zoom();
								 	partan.particle();
								// The effects and the return to normal view happen whether or not
								// this ray hits anything.
								if(Physics.Raycast(ray, out hit, 100))
									hit.transform.SendMessage("ApplyDammage", TheDammage, SendMessageOptions.DontRequireReceiver);
								scope.active = true;
								obj.active = true;
								dar.active = true;
								cr.enabled = true;
								zo.enabled = false;
					stagezoom = false;}
				
			} 
			}
		
		}
	}
IEnumerator zom() {           
		yield return new WaitForSeconds(0.1f);
			scope.active = false;
		obj.active = false;
		dar.active = false;
		// camerazoom.zoom sets the main camera field of view to 8.3; the firing tap's unzoom
		// restores it to 71.
		camscr.zoom();
		
		zo.enabled = true;

		}
		
void unzom () {

		}
}
