/*
 * Caches this object's ParticleSystem in Start and plays it whenever particle is called, so
 * particle needs Start to have run first.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class n : MonoBehaviour
{
    private ParticleSystem myParticles;

    public virtual void Start (){
        myParticles = (ParticleSystem)GetComponent(typeof(ParticleSystem));
    }

    public virtual void Update (){

    }

    public virtual void particle (){
        myParticles.Play();
    }

        public virtual void Main(){}
}
