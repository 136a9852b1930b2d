/*
 * Destroys its own GameObject 0.05 seconds after its first Update.
 */
using System;
[Serializable]
public class destroy : UnityEngine.MonoBehaviour
{
    public destroy() : base()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        UnityEngine.Object.Destroy(this.gameObject, 0.05f);
    }
    public virtual void Main()
    {
    }
}
