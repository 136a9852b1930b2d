/*
 * Copies lekste.Counter each frame. On any collision it saves that value as ShotgunLate, raises
 * ShotgunHigh if the value beats the one read at Start, and then loads the endShot scene.
 */
using UnityEngine;

public class SCOL : MonoBehaviour
{
	

	
	public int late;
	[HideInInspector]
	public int high;
	
	
	// Use this for initialization
	public virtual void Start ()
	{
		high = PlayerPrefs.GetInt("ShotgunHigh");
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		late = lekste.Counter;
		
		
	}
	
	
	
	public virtual void OnCollisionEnter ()
	{
	
		Debug.Log("HAHAHA");			
						
		PlayerPrefs.SetInt("ShotgunLate",late);
						
		if(high < late) PlayerPrefs.SetInt("ShotgunHigh",late);
						
		Application.LoadLevel("endShot");
	}
	
	public virtual void OnTriggerEnter ()
	{
	}
}
