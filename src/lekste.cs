/*
 * A target with 100 health that destroys its object and adds to the static Counter once damage
 * brings health to 0 or below. Any collision with it loads the "endShot" level, and Counter resets
 * when level 2 loads.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class lekste : MonoBehaviour
{
    public int health;
    public static int Counter;

    public lekste()
    {
        health = 100;
    }

    public virtual void Start (){

    }

    public virtual void Update (){
        if(health <= 0)
                {
                    Counter++;
                    Destroy(gameObject);
                }
    }

    public virtual void OnCollisionEnter (){
        Application.LoadLevel("endShot");
    }

    /// <summary>
    /// Unlike isjungimas, damage counts here regardless of collider state.
    /// </summary>
    public virtual void ApplyDammage (int TheDammage){
        health -= TheDammage;
    }

    public virtual void OnLevelWasLoaded (int level){
        if(level == 2)
        Counter = 0;
    }

        public virtual void Main(){}
}
