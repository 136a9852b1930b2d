/*
 * Offers public methods that play clips on this object's legacy Animation and its AudioSource.
 * Either component must be attached for its calls to work.
 */
using System;
[Serializable]
public class anime : UnityEngine.MonoBehaviour
{
    public anime() : base()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void pla()
    {
        // Starts the default animation clip and the default sound together.
        this.animation.Play();
        this.audio.Play();
    }
    public virtual void aud()
    {
        this.audio.Play();
    }
    public virtual void unzoom()
    {
        this.animation.Play("snipzoom");
    }
    public virtual void zoom()
    {
        this.animation.Play("snipz");
    }
    public virtual void Main()
    {
    }
}
