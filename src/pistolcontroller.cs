/*
 * Runs the pistol round. Start fills arr with the nine assigned objects and, after a two second
 * wait, activates one at random by calling padaryk on its clkiti component and removing it from
 * arr. Each later activation happens when the static jo flag is set. Once arr is empty, the next
 * call stores Counter as "PistolLate" and loads the "endPistol" level.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityScript.Lang;

[Serializable]
public class pistolcontroller : MonoBehaviour
{
    public UnityScript.Lang.Array arr;
    public int objektas1;
    public GameObject[] objectaiCopy;
    public float finalcounter;
    public GameObject obj1;
    public GameObject obj2;
    public GameObject obj3;
    public GameObject obj4;
    public GameObject obj5;
    public GameObject obj6;
    public GameObject obj7;
    public GameObject obj8;
    public GameObject obj9;
    public GameObject finalobj;
    public float late;
    public float shigh;
    public int rand;
    public static float Counter;
    public static bool jo;

    public pistolcontroller()
    {
        arr = new UnityScript.Lang.Array();
    }

    static pistolcontroller()
    {
        Counter = 0;
    }

    public virtual void Start (){
        arr.length = 9;
        arr[0] = obj1;
        arr[1] = obj2;
        arr[2] = obj3;
        arr[3] = obj4;
        arr[4] = obj5;
        arr[5] = obj6;
        arr[6] = obj7;
        arr[7] = obj8;
        arr[8] = obj9;

        StartCoroutine(doit());
    }

    public virtual void Update (){
        if(jo)
        {
            kinetic();
            jo=false;
        }
    }

    public virtual void kinetic (){
        // The index is drawn before the empty check; when arr is empty, Random.Range(0, 0) returns
        // 0, which goes unused. With 9 entries the int overload gives 0 to 8, and RemoveAt keeps
        // an object from being picked twice.
        objektas1 = UnityEngine.Random.Range(0, arr.length);
        if(arr.length > 0)
        {
            finalobj = (GameObject)arr[objektas1];
            ((clkiti)finalobj.GetComponent(typeof(clkiti))).padaryk();
            arr.RemoveAt(objektas1);
        }
        else
        {
            PlayerPrefs.SetFloat("PistolLate", Counter);
            Application.LoadLevel("endPistol");
        }
    }

    public virtual IEnumerator doit ()
    {
        yield return new WaitForSeconds(2);
        kinetic();
    }

    /// <summary>
    /// Static fields keep their values across level loads, so entering level 3 clears the stored
    /// time, Counter and jo.
    /// </summary>
    public virtual void OnLevelWasLoaded (int level){
        if(level == 3)
        {
        PlayerPrefs.SetFloat("PistolLate", 0);
        Counter = 0;
        jo = false;
        }
    }

        public virtual void Main(){}
}
