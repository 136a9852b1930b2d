/*
 * Runs a first-time instruction overlay for the scene, tracked by the PlayerPrefs key "firstak".
 * Awake fetches Pause from the pause object. Start reads the key and either shows ins and starts
 * the pause coroutine, or hides the overlay and unpauses, and then stores 1. Update only acts when
 * the first value read was 0: a touch on the overlay deactivates it and unpauses.
 */
using System;
[Serializable]
public class firsttimeak : UnityEngine.MonoBehaviour
{
    public int first;
    public UnityEngine.GUITexture ins;
    public bool s;
    public UnityEngine.GameObject pause;
    public Pause pauses;
    public firsttimeak() : base()
    {
    }
    public virtual void Awake()
    {
        this.pauses = (Pause)this.pause.GetComponent(typeof(Pause));
    }
    public virtual void Start()
    {
        // A missing key reads as 0, which counts as a first run.
        this.first = UnityEngine.PlayerPrefs.GetInt("firstak");
        if (this.first == 0)
        {
            this.ins.enabled = true;
            StartCoroutine(this.pauses.pause());
        }
        else
        {
            this.ins.enabled = false;
            // On later runs, ins.active is also set to false on top of disabling the GUITexture.
            this.ins.active = false;
            this.pauses.unpause();
        }
        // Storing 1 after the branch leaves first unchanged for this scene, so Update still
        // handles the overlay during this visit.
        UnityEngine.PlayerPrefs.SetInt("firstak", 1);
    }
    public virtual void Update()
    {
        if (this.first == 0)
        {
            bool hit;
            UnityEngine.Touch[] touches = UnityEngine.Input.touches;
            for (int i = 0, count = touches.Length; i < count; ++i)
            {
                hit = this.ins.HitTest(touches[i].position);
                if (touches[i].phase == UnityEngine.TouchPhase.Began)
                {
                    if (hit)
                    {
                        this.ins.active = false;
                        this.pauses.unpause();
                    }
                }
            }
            // When s is true during a first run, the key is reset to 0 each frame, so the overlay
            // shows again on the next load.
            if (this.s)
            {
                UnityEngine.PlayerPrefs.SetInt("firstak", 0);
            }
        }
    }
    public virtual void Main()
    {
    }
}
