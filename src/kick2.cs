/*
 * kicking plays the particles of the n component on part, the "skick" animation, and the sound
 * when the "Audio" preference equals 9001.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class kick2 : MonoBehaviour
{
    public GameObject part;
    public n partan;

    public virtual void Start (){
        partan= (n)part.GetComponent(typeof(n));
    }

    public virtual void Update (){

    }

    public virtual void kicking (){
        partan.particle();
        animation.Play("skick");
        if(PlayerPrefs.GetInt("Audio") == 9001)
            audio.Play();
    }

        public virtual void Main(){}
}
