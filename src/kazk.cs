/*
 * Recolors its renderer with a random color from a five-entry list and plays the default animation
 * each time score1 is called.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class kazk : MonoBehaviour
{
    public UnityScript.Lang.Array arr;
    public kazk()
    {
        arr = new UnityScript.Lang.Array();
    }

    public virtual void Start (){
        arr.length = 5;
        arr[0] = Color.red;
        arr[1] = Color.green;
        arr[2] = Color.blue;
        arr[3] = Color.yellow;
        arr[4] = Color.cyan;
    }

    public virtual void Update (){

    }

    public virtual void score1 (){
        // Random.Range(0, 5) with ints yields 0 to 4, so every entry can be chosen; Start must
        // have filled arr first.
        renderer.material.color = (Color)arr[UnityEngine.Random.Range(0, arr.length)];
        animation.Play();
    }

        public virtual void Main(){}
}
