/*
 * Shoots on each touch that begins on fireButton by casting a ray from the center of the main
 * camera's view, up to 100 units. A hit plays the n particles, sends ApplyDammage with TheDammage
 * to the hit object and hides the button.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class pistolshoot : MonoBehaviour
{
    public GUITexture fireButton;
    public GameObject[] bulletTex;
    public int TheDammage;
    public GameObject part;
    public n partan;
    public int force;

    public pistolshoot()
    {
        TheDammage = 100;
        force = 50;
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
                // A miss does nothing, so the button stays visible for another tap; after a hit it
                // is disabled, and nothing in this class enables it again.
                if(tap)
                {
                    // A target hit that has a Rigidbody is pushed by force applied at the hit point.
                    if(Physics.Raycast(ray, out hit, 100))
                {
                    // The push follows this object's forward direction rather than the ray, at a
                    // force of 50 by default. Objects without a Rigidbody still receive the damage
                    // message.
                    if(hit.rigidbody) hit.rigidbody.AddForceAtPosition(transform.forward*force, hit.point);
                    partan.particle();
                    hit.transform.SendMessage("ApplyDammage", TheDammage, SendMessageOptions.DontRequireReceiver);
                    fireButton.enabled = false;
                }
                }
                    }
            }
    }

        public virtual void Main(){}
}
