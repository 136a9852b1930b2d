/*
 * When a touch begins on fireButton, plays the "kick" animation and hides the button, and plays
 * the sound only when the "Audio" preference equals 9001. kicking plays the same animation without
 * those checks.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class kick : MonoBehaviour
{
    public GUITexture fireButton;

    public virtual void Start (){

    }

    public virtual void Update (){
        bool tap;

        int i;

        Touch[] touches;

        i = 0;

        touches = Input.touches;

        for(int count = touches.Length; i < count; i++)
        {
            // HitTest runs for every touch, but only a touch in its Began phase counts, so holding
            // a finger on the button does not repeat the kick.
            tap=fireButton.HitTest(touches[i].position);

            if(touches[i].phase == TouchPhase.Began)
            {
                if(tap)
                {
                    animation.Play("kick");
                    if(PlayerPrefs.GetInt("Audio") == 9001)
                    audio.Play();
                    fireButton.enabled = false;
                }
                    }
            }
    }

    public virtual void kicking (){
        animation.Play("kick");
    }

        public virtual void Main(){}
}
