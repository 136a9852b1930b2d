/*
 * Fires a projectile on the next Update after laukti is called. laukti picks a random speed and
 * sets aktive; Update then spawns a copy of projectile at this transform, launches it along local
 * forward and clears the flag.
 */
using System;
[Serializable]
public class instant : UnityEngine.MonoBehaviour
{
    public UnityEngine.Rigidbody projectile;
    public bool aktive;
    public int some;
    public bool aktive1;
    public instant() : base()
    {
    }
    public virtual void Start()
    {
        // The sound is enabled only when the "Audio" key holds exactly 9001. Any other value,
        // including a missing key, keeps it silent.
        this.aktive1 = UnityEngine.PlayerPrefs.GetInt("Audio") == 9001;
    }
    public virtual void Update()
    {
        if (this.aktive)
        {
            if (this.aktive1)
            {
                this.audio.Play();
            }
            UnityEngine.Rigidbody clone = (UnityEngine.Rigidbody)UnityEngine.Object.Instantiate(this.projectile, this.transform.position, this.transform.rotation);
            // TransformDirection turns local forward into world space, so with some = 35 the clone
            // moves 35 units per second in the direction this object faces.
            clone.velocity = this.transform.TransformDirection(UnityEngine.Vector3.forward * this.some);
            this.aktive = false;
        }
    }
    public virtual void laukti()
    {
        // The integer Range excludes its maximum, so the speed is between 30 and 39.
        this.some = UnityEngine.Random.Range(30, 40);
        this.aktive = true;
    }
    public virtual void Main()
    {
    }
}
