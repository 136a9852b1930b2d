/*
 * Draws a large "The End!" box with the thumb skin, scaled from a 1920x1080 layout to the actual
 * screen. It has no input handling.
 */
using System;
[Serializable]
public class failer : UnityEngine.MonoBehaviour
{
    public float native_width;
    public float native_height;
    public UnityEngine.GUISkin thumb;
    public failer() : base()
    {
        this.native_width = 1920f;
        this.native_height = 1080f;
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void OnGUI()
    {
        UnityEngine.GUI.skin = this.thumb;
        // At 3840x2160 both scales are 2, so the 1500x600 box at (100,45) covers 3000x1200 at
        // (200,90).
        float scaleX = (UnityEngine.Screen.width / this.native_width);
        float scaleY = (UnityEngine.Screen.height / this.native_height);
        UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(scaleX, scaleY, 1f));
        UnityEngine.GUI.Box(new UnityEngine.Rect(100f, 45f, 1500f, 600f), new UnityEngine.GUIContent("The End!"));
    }
    public virtual void Main()
    {
    }
}
