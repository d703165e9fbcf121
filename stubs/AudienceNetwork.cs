// Stand-in for the Facebook Audience Network SDK, written for this project: only the members the
// game's scripts call. No network: an interstitial never loads; LoadAd reports a failure.
using System;
using UnityEngine;

namespace AudienceNetwork
{
	public class InterstitialAd
	{
		public Action InterstitialAdDidLoad;
		public Action<string> InterstitialAdDidFailWithError;
		public Action InterstitialAdWillLogImpression;
		public Action InterstitialAdDidClick;
		public InterstitialAd (string placementId) { }
		public void Register (GameObject gameObject) { }
		public void LoadAd () { if (InterstitialAdDidFailWithError != null) InterstitialAdDidFailWithError("No fill"); }
		public bool Show () { return false; }
	}
}

// The SDK's sample banner script, as the game calls it; there is no banner to remove.
public class AdViewTest
{
	public static AdViewTest instance = new AdViewTest();
	public void OnDestroy () { }
}
