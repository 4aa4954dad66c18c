// Stand-in for the ad services (Google Mobile Ads plug-in and AdColony): nothing is shown here, each
// call prints what an ad would do. An interstitial load completes on the next frame.
using System;
using UnityEngine;

public enum GADBannerSize { SMART_BANNER }

public class GoogleMobileAdBanner
{
	public void Show() => Console.WriteLine("[ads] banner shown");

	public void Hide() => Console.WriteLine("[ads] banner hidden");
}

public static class GoogleMobileAd
{
	public static event Action OnInterstitialLoaded;

	public static void Init() => Console.WriteLine("[ads] init");

	public static GoogleMobileAdBanner CreateAdBanner(TextAnchor anchor, GADBannerSize size)
	{
		Console.WriteLine("[ads] banner created at " + anchor);
		return new GoogleMobileAdBanner();
	}

	public static void LoadInterstitialAd()
	{
		Console.WriteLine("[ads] interstitial requested");
		Host.NextFrame(() => OnInterstitialLoaded?.Invoke());
	}

	public static void ShowInterstitialAd() => Console.WriteLine("[ads] interstitial shown");
}

public static class AdColony
{
	public static void Configure(string version, string appId, params string[] zoneIds) => Console.WriteLine("[ads] AdColony configured");
}
