/*
 * Counts scene starts in the PlayerPrefs key "adss" and shows one ad through the ad binding when
 * the count read at Start is 2. OnGUI shows it at most once per scene instance.
 */
using System;
[Serializable]
public class adss : UnityEngine.MonoBehaviour
{
    public int kiek;
    public int tiek;
    public bool jes;
    public adss() : base()
    {
        this.jes = true;
    }
    public virtual void Start()
    {
        AdBuddizBinding.SetAndroidPublisherKey("YOUR_ANDROID_PUBLISHER_KEY");
        AdBuddizBinding.SetIOSPublisherKey("TEST_PUBLISHER_KEY_IOS");
        AdBuddizBinding.CacheAds();
        // The reset threshold is 3, so the saved value cycles 0→1→2→3→0, starting from 0 when the
        // key is missing.
        this.kiek = UnityEngine.PlayerPrefs.GetInt("adss");
        if (this.kiek >= 3)
        {
            this.tiek = 0;
            UnityEngine.PlayerPrefs.SetInt("adss", this.tiek);
        }
        else
        {
            this.tiek = (this.kiek + 1);
            UnityEngine.PlayerPrefs.SetInt("adss", this.tiek);
        }
    }
    public virtual void Update()
    {
        UnityEngine.Debug.Log(this.kiek);
    }
    public virtual void OnGUI()
    {
        // OnGUI compares against 2 while the reset is at 3, so the ad appears on the start that
        // read 2: one start in every four.
        if (this.kiek == 2 && this.jes)
        {
            AdBuddizBinding.ShowAd();
            this.jes = false;
        }
    }
    public virtual void Main()
    {
    }
}
