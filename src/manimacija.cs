/*
 * Animates a target up or down. Through padaryk, it re-enables the collider of the misjungimas on
 * GO1 and restarts the countdown of the mskait on GO2. naujasregas calls manga and padaryk to
 * raise it, and misjungimas calls anime on a kill.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class manimacija : MonoBehaviour
{
    public bool open;
    public GameObject GO1;
    public GameObject GO2;
    public misjungimas go1an;
    public mskait go2an;

    public virtual void Awake (){
        go1an = (misjungimas)GO1.GetComponent(typeof(misjungimas));
        go2an = (mskait)GO2.GetComponent(typeof(mskait));
    }

    public virtual void Update (){

    }

    public virtual void anime (){
        animation.Play("zem");
    }

    public virtual void manga (){
        animation.Play("up");
    }

    public virtual void padaryk (){
        go1an.colll3();
        go2an.acti();
    }

        public virtual void Main(){}
}
