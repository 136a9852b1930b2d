using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class pistolshoot1 : MonoBehaviour
{
    public int TheDammage;
    public GameObject part;
    public n partan;
    public GUITexture fireButton;

    public pistolshoot1()
    {
        TheDammage = 100;
    }
    public virtual new void Awake (){
        partan= (n)part.GetComponent(typeof(n));
    }

    public virtual void Start (){

    }

    /// <summary>
    /// Same centre-ray shot as pistolshoot, but with no force or particles. Damage reaches the
    /// first collider within 100 units.
    /// </summary>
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
                    Debug.Log("ASD0");
                    if(Physics.Raycast(a1, out a, 100))
                {
                    a.transform.SendMessage("ApplyDammage", TheDammage, SendMessageOptions.DontRequireReceiver);
                    // The button is disabled only when the ray hits something, so a miss leaves it
                    // usable.
                    fireButton.enabled = false;
                    Debug.Log("ASD0");
                }
                }
                    }
            }
    }

        public virtual void Main(){}
}
