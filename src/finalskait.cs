/*
 * An empty MonoBehaviour whose Start, Update and Main do nothing, so attaching it adds no
 * behaviour.
 */
using System;
[Serializable]
public class finalskait : UnityEngine.MonoBehaviour
{
    public finalskait() : base()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
