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
    public virtual new void Awake (){
        partan= (n)part.GetComponent(typeof(n));
    }

    public virtual void Update (){
        RaycastHit a;

        a = new RaycastHit();

        // The ray goes through the screen centre, so hits depend on aim, not on where the button
        // was touched.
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
                    if(PlayerPrefs.GetInt("Audio") == 9001)    
                        audio.Play();
                    partan.particle();
                    animation.Play();    
                    // Rays reach 100 units. Targets without ApplyDammage ignore the message.
                    if(Physics.Raycast(a1, out a, 100))
                        a.transform.SendMessage("ApplyDammage", TheDammage, SendMessageOptions.DontRequireReceiver);
                }
                    }
            }
    }

        public virtual void Main(){}
}
