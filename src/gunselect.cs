/*
 * Loads the "gun" level when a touch begins on the fireButton GUITexture.
 */
using System;
[Serializable]
public class gunselect : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUITexture fireButton;
    public UnityEngine.AudioSource audi;
    public UnityEngine.AudioSource audi1;
    public gunselect() : base()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        UnityEngine.Touch[] touches = UnityEngine.Input.touches;
        for (int i = 0, count = touches.Length; i < count; ++i)
        {
            bool hit = this.fireButton.HitTest(touches[i].position);
            // Only a touch in its Began phase counts, so a held finger does not request the load
            // again on later frames.
            if (touches[i].phase == UnityEngine.TouchPhase.Began)
            {
                if (hit)
                {
                    // Time.timeScale is global and carries across level loads. Resetting it to 1
                    // here means a value such as 0 left by a pause does not start the next scene
                    // frozen.
                    UnityEngine.Time.timeScale = 1f;
                    UnityEngine.Application.LoadLevel("gun");
                }
            }
        }
    }
    public virtual void Main()
    {
    }
}
