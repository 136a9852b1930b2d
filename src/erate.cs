using System;
[Serializable]
public class erate : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUITexture ins;
    public string urlString;
    public erate() : base()
    {
        this.urlString = "market://details?id=com.CalleVex.ReflexShooting";
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        UnityEngine.Touch[] touches = UnityEngine.Input.touches;
        for (int i = 0, count = touches.Length; i < count; ++i)
        {
            bool hit = this.ins.HitTest(touches[i].position);
            // Only touches that begin this frame count, so a held finger does not reopen the page
            // every frame.
            if (touches[i].phase == UnityEngine.TouchPhase.Began)
            {
                if (hit)
                {
                    UnityEngine.Application.OpenURL(this.urlString);
                }
            }
        }
    }
    public virtual void Main()
    {
    }
}
