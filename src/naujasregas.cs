/*
 * Controls when targets pop up. Start gathers objects by the tags "1", "2", "3", "5" and "6". Each
 * laukimas method then keeps picking a random object from its group on its own timer, and the
 * matching zadink method raises whichever object is currently picked. Raising calls manga and
 * padaryk on the object's animacija, or on its manimacija when it has no animacija, and plays this
 * object's audio if the audio setting is on. Pick and raise timers run at different periods, so
 * the raised object is the latest pick at that moment.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class naujasregas : MonoBehaviour
{
    public GameObject[] objectai;
    public GameObject[] objectai99;
    public GameObject[] objectai1337;
    public GameObject[] objectaiEXPLODE;
    public GameObject[] objectaiMINDBLOW;
    public GameObject objektas1;
    public GameObject objektas2;
    public GameObject objektas3;
    public GameObject objektas5;
    public GameObject objektas6;
    public bool aktive;
    public object rseed;

    public virtual void Start (){

        // Reseeds the global Random generator with a value from 7 to 996, since the int overload
        // excludes the upper bound. This affects every later Random call in the scene, not just
        // this script's.
        rseed = UnityEngine.Random.Range(7, 997);
        UnityEngine.Random.seed = System.Convert.ToInt32(rseed);

                // aktive caches the audio setting once, so a change to the "Audio" preference
                // takes effect only when this object starts again.
                if(PlayerPrefs.GetInt("Audio")==9001)
                aktive = true;
                else
                aktive = false;

        // Each tag group must hold at least one object: Random.Range(0, 0) returns 0, and indexing
        // an empty array throws in the matching laukimas method.
        objectai = GameObject.FindGameObjectsWithTag("1");
        objectai99 = GameObject.FindGameObjectsWithTag("2");
        objectai1337 = GameObject.FindGameObjectsWithTag("3");
        objectaiEXPLODE = GameObject.FindGameObjectsWithTag("5");
        objectaiMINDBLOW = GameObject.FindGameObjectsWithTag("6");

        // Methods with the same suffix form a pair. laukimas1 first picks at 2 s and then every
        // 2.9 s, while zadink1 first raises at 2 s and then every 5 s, so between two raises of
        // group 1 the pick changes once or twice. Group 6 starts picking and raising together at 6
        // s.
        InvokeRepeating("laukimas1", 2, 2.9f);
        InvokeRepeating("laukimas2", 2.7f, 4.9f);
        InvokeRepeating("laukimas3", 3.4f, 6.9f);
        InvokeRepeating("laukimas5", 2.9f, 3.9f);
        InvokeRepeating("laukimas6", 6, 4.9f);
        InvokeRepeating("zadink1", 2, 5);
        InvokeRepeating("zadink2", 2.8f, 7.8f);
        InvokeRepeating("zadink3", 3.5f, 7);
        InvokeRepeating("zadink5", 5, 4);
        InvokeRepeating("zadink6", 6, 5);
    }

    public virtual void Update (){

    }

    public virtual void laukimas1 (){
        objektas1 = objectai[UnityEngine.Random.Range(0, objectai.Length)];
    }

    public virtual void laukimas2 (){
        objektas2 = objectai99[UnityEngine.Random.Range(0, objectai99.Length)];
    }

    public virtual void laukimas3 (){
        objektas3 = objectai1337[UnityEngine.Random.Range(0, objectai1337.Length)];
    }

    public virtual void laukimas5 (){
        objektas5 = objectaiEXPLODE[UnityEngine.Random.Range(0, objectaiEXPLODE.Length)];
    }

    public virtual void laukimas6 (){
        objektas6 = objectaiMINDBLOW[UnityEngine.Random.Range(0, objectaiMINDBLOW.Length)];
    }

    /// <summary>
    /// objektas1 must already be set by laukimas1 and carry animacija or manimacija. For a
    /// manimacija target, manga plays its "up" clip, and padaryk re-enables its misjungimas
    /// collider and restarts its mskait countdown at 3.
    /// </summary>
    public virtual void zadink1 (){
        if((animacija)objektas1.GetComponent(typeof(animacija))!=null)
        {
                ((animacija)objektas1.GetComponent(typeof(animacija))).manga();
                ((animacija)objektas1.GetComponent(typeof(animacija))).padaryk();
                if(aktive)
                audio.Play();

        }
        else
        {
                ((manimacija)objektas1.GetComponent(typeof(manimacija))).manga();
                ((manimacija)objektas1.GetComponent(typeof(manimacija))).padaryk();
                if(aktive)
                audio.Play();
        }
    }

    /// <summary>
    /// Same as zadink1, for objektas2 as picked by laukimas2.
    /// </summary>
    public virtual void zadink2 (){
        if((animacija)objektas2.GetComponent(typeof(animacija))!=null)
        {
                ((animacija)objektas2.GetComponent(typeof(animacija))).manga();
                ((animacija)objektas2.GetComponent(typeof(animacija))).padaryk();
                if(aktive)
                audio.Play();

        }
        else
        {
                ((manimacija)objektas2.GetComponent(typeof(manimacija))).manga();
                ((manimacija)objektas2.GetComponent(typeof(manimacija))).padaryk();
                if(aktive)
                audio.Play();
        }
    }

    /// <summary>
    /// Same as zadink1, for objektas3 as picked by laukimas3.
    /// </summary>
    public virtual void zadink3 (){
        if((animacija)objektas3.GetComponent(typeof(animacija))!=null)
        {
                ((animacija)objektas3.GetComponent(typeof(animacija))).manga();
                ((animacija)objektas3.GetComponent(typeof(animacija))).padaryk();
                if(aktive)
                audio.Play();

        }
        else
        {
                ((manimacija)objektas3.GetComponent(typeof(manimacija))).manga();
                ((manimacija)objektas3.GetComponent(typeof(manimacija))).padaryk();
                if(aktive)
                audio.Play();
        }
    }

    /// <summary>
    /// Same as zadink1, for objektas5 as picked by laukimas5.
    /// </summary>
    public virtual void zadink5 (){
        if((animacija)objektas5.GetComponent(typeof(animacija))!=null)
        {
                ((animacija)objektas5.GetComponent(typeof(animacija))).manga();
                ((animacija)objektas5.GetComponent(typeof(animacija))).padaryk();
                if(aktive)
                audio.Play();

        }
        else
        {
                ((manimacija)objektas5.GetComponent(typeof(manimacija))).manga();
                ((manimacija)objektas5.GetComponent(typeof(manimacija))).padaryk();
                if(aktive)
                audio.Play();
        }
    }

    /// <summary>
    /// Same as zadink1, for objektas6 as picked by laukimas6.
    /// </summary>
    public virtual void zadink6 (){
        if((animacija)objektas6.GetComponent(typeof(animacija))!=null)
        {
                ((animacija)objektas6.GetComponent(typeof(animacija))).manga();
                ((animacija)objektas6.GetComponent(typeof(animacija))).padaryk();
                if(aktive)
                audio.Play();

        }
        else
        {
                ((manimacija)objektas6.GetComponent(typeof(manimacija))).manga();
                ((manimacija)objektas6.GetComponent(typeof(manimacija))).padaryk();
                if(aktive)
                audio.Play();
        }
    }

        public virtual void Main(){}
}
