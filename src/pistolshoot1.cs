/*
 * Performs the same center-screen shot as pistolshoot, without particles or force. Each touch that
 * begins on fireButton casts a ray up to 100 units, and a hit sends ApplyDammage with TheDammage
 * and hides the button.
 */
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
    public virtual void Awake (){
        partan= (n)part.GetComponent(typeof(n));
    }

    public virtual void Start (){

    }

    public virtual void Update (){
        RaycastHit hit;

        hit = new RaycastHit();

        // The ray is rebuilt every frame from the screen center, so it follows the camera even in
        // frames with no touch.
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
                    Debug.Log("ASD0");
                    // DontRequireReceiver lets the ray strike objects with no ApplyDammage
                    // handler, and a miss leaves the button enabled for another try.
                    if(Physics.Raycast(ray, out hit, 100))
                {
                    hit.transform.SendMessage("ApplyDammage", TheDammage, SendMessageOptions.DontRequireReceiver);
                    fireButton.enabled = false;
                    Debug.Log("ASD0");
                }
                }
                    }
            }
    }

        public virtual void Main(){}
}
