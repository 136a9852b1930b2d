/*
 * Handles health and kills for a target. ApplyDammage lowers health only while the collider is
 * enabled. When Update sees health at 0 or below, it adds to the static Counter, calls anime on
 * the animacija of qq, disables the collider and calls anti on the skait of CS1. It then refills
 * health to 100 so each kill is handled once. Counter is shared by all instances and, summed with
 * misjungimas.Counter, forms the score that mskait saves.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class isjungimas : MonoBehaviour
{
    public int health;
    public GameObject qq;
    public GameObject CS1;
    public GameObject plus;
    public bool open1;
    public animacija poi;
    public skait lkj;
    public static int Counter;

    public isjungimas()
    {
        health = 100;
    }

    static isjungimas()
    {
        Counter = 0;
    }
    public virtual void Awake (){
        poi = (animacija)qq.GetComponent(typeof(animacija));
        lkj = (skait)CS1.GetComponent(typeof(skait));
    }

    public virtual void Start (){

    }

    public virtual void Update (){
        if(health <= 0)
        {
                Counter++;
                poi.anime();
                colli();
                lkj.anti();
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

    /// <summary>
    /// Static Counter keeps its value across level loads, so it is cleared here when level 1 loads.
    /// </summary>
    public virtual void OnLevelWasLoaded (int level){
        if(level == 1)
        Counter = 0;
    }

    public virtual void changeColor1 (){
        renderer.material.color = Color.green;
    }

    public virtual void changeColor3 (){
        renderer.material.color = Color.yellow;
    }

    public virtual void changeColor2 (){
        renderer.material.color = Color.red;
    }

        public virtual void Main(){}
}
