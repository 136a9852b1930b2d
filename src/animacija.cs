/*
 * Caches an isjungimas component from GO1 and a skait component from GO2. It then offers methods
 * that play the "zem" or "up" clip on this object's legacy Animation, or call colll3 and acti on
 * those components.
 */
using System;
[Serializable]
public class animacija : UnityEngine.MonoBehaviour
{
    public bool open;
    public UnityEngine.GameObject GO1;
    public UnityEngine.GameObject GO2;
    public isjungimas GO1an;
    public skait GO2an;
    public animacija() : base()
    {
    }
    public virtual void Awake()
    {
        // The lookups are done once in Awake, so padaryk does no search. If GO1 or GO2 lacks the
        // component, the field stays null.
        this.GO1an = (isjungimas)this.GO1.GetComponent(typeof(isjungimas));
        this.GO2an = (skait)this.GO2.GetComponent(typeof(skait));
    }
    public virtual void Update()
    {
    }
    public virtual void anime()
    {
        this.animation.Play("zem");
    }
    public virtual void manga()
    {
        this.animation.Play("up");
    }
    public virtual void padaryk()
    {
        this.GO1an.colll3();
        this.GO2an.acti();
    }
    public virtual void Main()
    {
    }
}
