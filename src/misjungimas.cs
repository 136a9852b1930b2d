/*
 * Handles health and kills for a target timed by mskait. ApplyDammage lowers health only while the
 * collider is on. When Update sees health at 0 or below, it counts the kill, plays the "zem" clip
 * through manimacija, turns the collider off, stops the mskait countdown and refills health to
 * 100. manimacija.padaryk turns the collider back on at the next raise. Counter is static, shared
 * by all instances and summed with isjungimas.Counter by mskait.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class misjungimas : MonoBehaviour
{
    public int health;
    public GameObject qq;
    public GameObject CS1;
    public bool open1;
    public manimacija play;
    public mskait cs1an;
    public static int Counter;

    public misjungimas()
    {
        health = 100;
    }

    static misjungimas()
    {
        Counter = 0;
    }
    public virtual void Awake (){
        play = (manimacija)qq.GetComponent(typeof(manimacija));
        cs1an = (mskait)CS1.GetComponent(typeof(mskait));
    }

    public virtual void Start (){

    }

    public virtual void Update (){
        if(health <= 0)
        {
                Counter++;
                play.anime();
                colli();
                cs1an.anti();
                health = 100;
        }
    }

    public virtual void colli (){
        collider.enabled = false;
    }

    public virtual void colll3 (){
        collider.enabled = true;
    }

    public virtual void ApplyDammage (int TheDammage){
        if(collider.enabled)
                health -= TheDammage;
        Debug.Log("palietimas hahahaha");
    }

    public virtual void OnLevelWasLoaded (int level){
        if(level == 1)
        Counter = 0;
    }

    public virtual void changeColor3 (){
        renderer.material.color = Color.yellow;
    }

    public virtual void changeColor2 (){
        renderer.material.color = Color.red;
    }

        public virtual void Main(){}
}
