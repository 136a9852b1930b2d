/*
 * Reads the saved "ShotgunHigh" score in Start and draws it as "BEST: n" in a box scaled from a
 * 1920x1080 layout. While that score is at least 20, it sets "snips" to 3.
 */
using System;
[Serializable]
public class besties : UnityEngine.MonoBehaviour
{
    public int highscore;
    public float native_width;
    public float native_height;
    public UnityEngine.GUISkin thumb;
    public besties() : base()
    {
        this.native_width = 1920f;
        this.native_height = 1080f;
    }
    public virtual void Start()
    {
        // A missing key reads as 0. The score is never read again, so a value saved later in this
        // scene does not change the display.
        this.highscore = UnityEngine.PlayerPrefs.GetInt("ShotgunHigh");
    }
    public virtual void Update()
    {
        // This runs every frame and rewrites the same value while the condition holds. A score of
        // 19 leaves "snips" untouched.
        if (this.highscore >= 20)
        {
            UnityEngine.PlayerPrefs.SetInt("snips", 3);
        }
    }
    public virtual void OnGUI()
    {
        UnityEngine.GUI.skin = this.thumb;
        float scaleX = (UnityEngine.Screen.width / this.native_width);
        float scaleY = (UnityEngine.Screen.height / this.native_height);
        UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(scaleX, scaleY, 1f));
        UnityEngine.GUI.Box(new UnityEngine.Rect(180f, 550f, 750f, 150f), new UnityEngine.GUIContent("BEST: " + this.highscore));
    }
    public virtual void Main()
    {
    }
}
