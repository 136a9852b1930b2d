/*
 * Spawns a copy of yes at this object's position and rotation each time jau is called.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class instatn : MonoBehaviour
{
    public GameObject yes;

    public virtual void Start (){

    }

    public virtual void Update (){

    }

    public virtual void jau (){
         Instantiate(yes, transform.position, transform.rotation);
    }

        public virtual void Main(){}
}
