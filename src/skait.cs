/*
 * Runs a five-step countdown shown on this object's TextMesh. acti restarts it and anti pauses it.
 * Colour calls on the isjungimas component mark low values, and reaching zero loads the endAK
 * scene once.
 */
using UnityEngine;

public class skait : MonoBehaviour {
	public GameObject ob;
	public int s = 5;
	public int increase;
public static int hiScore;
   	public static int latestScore;
  
	public GameObject obf;
	public isjungimas obfan;

	public bool onetime;
	
	
	void Awake() {
		obfan = obf.GetComponent(typeof(isjungimas)) as isjungimas;
		
		}
	
	void Start () {
		// Every second, s drops by increase, which stays 0 until acti sets it to 1.
		InvokeRepeating("AddToCount", 1, 1);
		hiScore = PlayerPrefs.GetInt("Highest");
		

	}
	
	void Update () {
		
		latestScore = isjungimas.Counter + misjungimas.Counter;

	
		var guiText = gameObject.GetComponent(typeof(TextMesh)) as TextMesh;
	guiText.text = s.ToString();
	
		saveScores();
		
		// Both checks run every frame, so at 2 or below changeColor3 and then changeColor2 are
		// called, in that order.
		if (s <= 4) {
			obfan.changeColor3();
			 }
		
		if (s <= 2) {
			
			obfan.changeColor2();
			}
		
		if (s == 0 && onetime == false)    {
			increase = 0; 
			obfan.colli();   
			Application.LoadLevel("endAK");
			
			onetime = true;
			
			}
			
		}
	
	void AddToCount () {
		s -= increase; 	
		
		
		}
	
	public void acti() {
			increase = 1;
			s = 5;
			obfan.changeColor1();
			}
			
	public void anti(){
		increase = 0;
				
	}
	void saveScores() {
		// Each frame with s at 1 saves the sum of the two counters as Latest, and also as Highest
		// when it beats the value read in Start.
		if (s == 1) {
				PlayerPrefs.SetInt("Latest",latestScore);
		         if (latestScore> hiScore)
		             PlayerPrefs.SetInt("Highest",latestScore);
		
		         	}
	}
	}
