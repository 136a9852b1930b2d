/*
 * Fires a shot when a touch begins on fireButton or when the public or flag is set. Either way it
 * plays the n particles, calls pla on the anime component, spawns a bullet through instatn.jau and
 * starts the dink coroutine of appp. The noter flag, held false for one second by waiter, limits
 * both paths to one shot per second. The flag path also clears or, so it fires once per set.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityScript.Lang;

[Serializable]
public class newshoot : MonoBehaviour
{
    public GUITexture fireButton;
    public GameObject bulletTex;
    public bool or;
    public bool noter;
    public GameObject parti;
    public int TheDammage;
    public GameObject part;
    public appp partan;
    public GameObject pan;
    public anime panime;
    public Vector3 target;
    public instatn bulletTexscript;
    public n partscr;

    public newshoot()
    {
        noter = true;
        TheDammage = 100;
    }

    /// <summary>
    /// Each of part, bulletTex, parti and pan must carry the named component, otherwise the field
    /// stays null and the first shot fails.
    /// </summary>
    public virtual void Awake (){
        partan= (appp)part.GetComponent(typeof(appp));
        bulletTexscript= (instatn)bulletTex.GetComponent(typeof(instatn));
        partscr= (n)parti.GetComponent(typeof(n));
        panime= (anime)pan.GetComponent(typeof(anime));
    }

    public virtual void Update (){
        RaycastHit hit;

        hit = new RaycastHit();

        if(or && noter)
        {
            target = hit.point;
            partscr.particle();
            panime.pla();
            bulletTexscript.jau();
            StartCoroutine(partan.dink());
            StartCoroutine(waiter());
            or = false;
        }

        bool tap;

        int i;

        Touch[] touches;

        i = 0;

        touches = Input.touches;

        // StartCoroutine runs waiter up to its first yield at once. noter is therefore already
        // false when the next touch in the same loop is checked, and a second simultaneous tap
        // cannot fire.
        for(int count = touches.Length; i < count; i++)
        {
            tap=fireButton.HitTest(touches[i].position);

            if(touches[i].phase == TouchPhase.Began)
            {
                if(tap && noter)
                {
                    partscr.particle();
                    bulletTexscript.jau();
                    StartCoroutine(partan.dink());
                    panime.pla();
                    // Only the touch path hides the button; waiter shows it again after the second
                    // passes.
                    fireButton.enabled = false;
                    StartCoroutine(waiter());
                }
                }
            }
    }

    /// <summary>
    /// Sets noter false for 1 second, then back to true and shows the fire button again. This limits
    /// firing to one shot per second.
    /// </summary>
    public virtual IEnumerator waiter ()
    {
        noter=false;
        yield return new WaitForSeconds(1);
        noter=true;
        fireButton.enabled = true;
    }

        public virtual void Main(){}
}
