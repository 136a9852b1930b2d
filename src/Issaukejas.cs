/*
 * Component whose Start and Update are empty virtual hooks.
 */
using UnityEngine;

public class Issaukejas : MonoBehaviour {
	
	
	public virtual void Start () {
	
	}
	
	public virtual void Update () {
	
	}
}
