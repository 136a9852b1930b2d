/*
 * Counts scene starts in the PlayerPrefs key "adsa" and shows one ad through the ad binding on the
 * starts where the stored count is 2. Start caches ads and advances the counter; OnGUI shows the
 * ad.
 */
using System;
[Serializable]
public class adsa : UnityEngine.MonoBehaviour
{
    public int kiek;
    public int tiek;
    public bool jes;
    public adsa() : base()
    {
        this.jes = true;
    }
    public virtual void Start()
    {
        AdBuddizBinding.SetAndroidPublisherKey("YOUR_ANDROID_PUBLISHER_KEY");
        AdBuddizBinding.SetIOSPublisherKey("TEST_PUBLISHER_KEY_IOS");
        AdBuddizBinding.CacheAds();
        // GetInt gives 0 for a missing key, so the stored value cycles 0→1→2→0: reading 0 stores
        // 1, 1 stores 2, and 2 resets to 0.
        this.kiek = UnityEngine.PlayerPrefs.GetInt("adsa");
        if (this.kiek >= 2)
        {
            this.tiek = 0;
            UnityEngine.PlayerPrefs.SetInt("adsa", this.tiek);
        }
        else
        {
            this.tiek = (this.kiek + 1);
            UnityEngine.PlayerPrefs.SetInt("adsa", this.tiek);
        }
    }
    public virtual void Update()
    {
        UnityEngine.Debug.Log(this.kiek);
    }
    public virtual void OnGUI()
    {
        // kiek is the value read before the update, so this fires once every three starts. jes
        // keeps OnGUI, which runs several times per frame, from showing the ad again.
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
