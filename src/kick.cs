using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class kick : MonoBehaviour
{
    public GUITexture fireButton;

    public virtual void Start (){

    }

    /// <summary>
    /// Checks every touch each frame, but only touches that just began on the fire button count, so
    /// holding a finger down does not retrigger.
    /// </summary>
    public virtual void Update (){
        bool a;

        int s;

        Touch[] w;

        s = 0;

        w = Input.touches;

        for(int x = w.Length; s < x; s++)
        {
            a=fireButton.HitTest(w[s].position);

            if(w[s].phase == TouchPhase.Began)
            {
                if(a)
                {
                    animation.Play("kick");
                    // Sound plays only when the saved Audio setting equals 9001.
                    if(PlayerPrefs.GetInt("Audio") == 9001)
                    audio.Play();
                    // The button is disabled after one kick; it must be re-enabled elsewhere.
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
