/*
 * kick hides fireButton at once and then starts two delayed coroutines: the "shot" animation after
 * 0.3 s and, when the "Audio" preference equals 9001, the sound after 0.1 s, so the sound leads
 * the animation by 0.2 s.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityScript.Lang;

[Serializable]
public class kick1 : MonoBehaviour
{
    public GUITexture fireButton;

    public virtual void Start (){

    }

    public virtual void Update (){

    }

    public virtual IEnumerator kicking ()
    {
        yield return new WaitForSeconds(0.3f);
        animation.Play("shot");
    }

    public virtual IEnumerator sounder ()
    {
        yield return new WaitForSeconds(0.1f);
        audio.Play();
    }

    public virtual void kick (){
        StartCoroutine(kicking());
        if(PlayerPrefs.GetInt("Audio") == 9001)        
            StartCoroutine(sounder());
        fireButton.enabled = false;
    }

        public virtual void Main(){}
}
