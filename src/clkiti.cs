/*
 * Target that, once padaryk activates it, shows the first material, takes damage and times how
 * long it stays alive. At zero health it shows the second material, adds that time to
 * pistolcontroller.Counter and sets pistolcontroller.jo.
 */
using UnityEngine;

public class clkiti : MonoBehaviour
{
	public bool aktive;
	public bool darkart = true;
	public bool dar = true;
	public Material pirmas;
	public Material antras;
	public int health=100;
	
	public float myTimer;
	
	public GameObject pistol; 
	public pistolcontroller pistolScript;
	
	// Use this for initialization
	public virtual void Start ()
	{
		
		pistolScript = (pistolcontroller) pistol.GetComponent(typeof(pistolcontroller));
	}
	
	// Update is called once per frame
	public virtual void  Update ()
	{
		
		if(aktive && health > 0)
		{
			renderer.material = pirmas;
			if (dar) myTimer += Time.deltaTime;
		}
		
		if(health <= 0 && aktive)
		{
			dar = false;
			renderer.material = antras;
			pistolcontroller.Counter += myTimer; 
			pistolcontroller.jo = true;
			// Only this component is removed, which ends its updates, so the time is added once.
			Destroy(this);
			
		}
	}
	
	public virtual void  padaryk ()
	{
		aktive = true;
	}
	
	public virtual void  ApplyDammage (int TheDammage)
	{
		
		if(aktive)
		health -= TheDammage;
	}
}
