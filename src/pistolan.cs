/*
 * Handles each touch that begins on fireButton. It plays the shot sound when the "Audio"
 * preference is 9001, along with the n particles and this object's default animation. It then
 * casts a ray from the center of the main camera's view and sends ApplyDammage with TheDammage to
 * the first object hit within 100 units.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class pistolan : MonoBehaviour
{
    public GUITexture fireButton;
    public int TheDammage;
    public GameObject part;
    public n partan;

    public pistolan()
    {
        TheDammage = 100;
    }
    public virtual void Awake (){
        partan= (n)part.GetComponent(typeof(n));
    }

    public virtual void Update (){
        RaycastHit hit;

        hit = new RaycastHit();

        var ray= Camera.main.ScreenPointToRay(new Vector3(Screen.width * 0.5f , Screen.height * 0.5f ,0));

        bool tap;

        int i;

        Touch[] touches;

        i = 0;

        touches = Input.touches;

        for(int count = touches.Length; i < count; i++)
        {
            tap=fireButton.HitTest(touches[i].position);

            if(touches[i].phase == TouchPhase.Began)
            {
                if(tap)
                {
                    if(PlayerPrefs.GetInt("Audio") == 9001)    
                        audio.Play();
                    partan.particle();
                    animation.Play();    
                    // DontRequireReceiver lets the ray hit objects that have no ApplyDammage
                    // method. With 100 damage, a full-health target such as isjungimas drops to 0
                    // in one hit.
                    if(Physics.Raycast(ray, out hit, 100))
                        hit.transform.SendMessage("ApplyDammage", TheDammage, SendMessageOptions.DontRequireReceiver);
                }
                    }
            }
    }

        public virtual void Main(){}
}
