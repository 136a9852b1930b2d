/*
 * Shows a "Try Again" box on a GUI scaled from a 1920x1080 layout, and loads the "AK" level when a
 * touch begins on the fireButton text. Input is polled in Update, and the box is drawn in OnGUI
 * with the thumb skin.
 */
using System;
[Serializable]
public class again : UnityEngine.MonoBehaviour
{
    public float native_width;
    public float native_height;
    public UnityEngine.GUISkin thumb;
    public UnityEngine.GUIText fireButton;
    public again() : base()
    {
        // OnGUI divides the actual screen width and height by these values to build its scale
        // matrix.
        this.native_width = 1920f;
        this.native_height = 1080f;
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
            // Only touches that start this frame are acted on, so holding the button does not call
            // LoadLevel on every following frame.
            if (touches[i].phase == UnityEngine.TouchPhase.Began)
            {
                if (hit)
                {
                    UnityEngine.Application.LoadLevel("AK");
                }
            }
        }
    }
    public virtual void OnGUI()
    {
        UnityEngine.GUI.skin = this.thumb;
        // On a 2560x1440 screen both scales are 4/3, so the box at (800,750) sized 750x300 becomes
        // about (1067,1000) sized 1000x400.
        float scaleX = (UnityEngine.Screen.width / this.native_width);
        float scaleY = (UnityEngine.Screen.height / this.native_height);
        UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(scaleX, scaleY, 1f));
        UnityEngine.GUI.Box(new UnityEngine.Rect(800f, 750f, 750f, 300f), new UnityEngine.GUIContent("Try Again"));
    }
    public virtual void Main()
    {
    }
}
