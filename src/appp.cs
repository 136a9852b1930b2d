/*
 * The dink coroutine hides this object's renderer for one second and then shows it again.
 */
using System;
[Serializable]
public class appp : UnityEngine.MonoBehaviour
{
    public appp() : base()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    /// <summary>
    /// It only takes effect when run through StartCoroutine. Calling it directly just creates the
    /// iterator.
    /// </summary>
    public virtual System.Collections.IEnumerator dink()
    {
        this.renderer.enabled = false;
        yield return new UnityEngine.WaitForSeconds(1f);
        this.renderer.enabled = true;
    }
    public virtual void Main()
    {
    }
}
