// Stand-in for the AdBuddiz ad plug-in (AdBuddizBinding). The ad service is not rebuilt: the keys and
// the cache do nothing, and showing an ad prints one line.
using System;

public static class AdBuddizBinding
{
	public static void SetAndroidPublisherKey(string publisherKey)
	{
	}

	public static void SetIOSPublisherKey(string publisherKey)
	{
	}

	public static void CacheAds()
	{
	}

	public static void ShowAd()
	{
		Console.WriteLine("ad shown");
	}
}
