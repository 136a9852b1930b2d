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
    public virtual new void Awake (){
        partan= (n)part.GetComponent(typeof(n));
    }

    public virtual void Update (){
        RaycastHit a;

        a = new RaycastHit();

        var a1= Camera.main.ScreenPointToRay(new Vector3(Screen.width * 0.5f , Screen.height * 0.5f ,0));

        bool x;

        int y;

        Touch[] z;

        y = 0;

        z = Input.touches;

        for(int an = z.Length; y < an; y++)
        {
            x=fireButton.HitTest(z[y].position);

            if(z[y].phase == TouchPhase.Began)
            {
                if(x)
                {
                    // A target hit that has a Rigidbody is pushed by force applied at the hit point.
                    if(Physics.Raycast(a1, out a, 100))
                {
                    if(a.rigidbody) a.rigidbody.AddForceAtPosition(transform.forward*force, a.point);
                    partan.particle();
                    a.transform.SendMessage("ApplyDammage", TheDammage, SendMessageOptions.DontRequireReceiver);
                    // One shot per press; the button stays disabled until something re-enables it.
                    fireButton.enabled = false;
                }
                }
                    }
            }
    }

        public virtual void Main(){}
}
