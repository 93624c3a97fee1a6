// Stand-in for the Heyzap ads SDK: it shows no ad and prints what it was asked to show.
using UnityEngine;

namespace Heyzap
{
	public static class HeyzapAds
	{
		public static void ShowMediationTestSuite() { Debug.Log("mediation test suite"); }
		public static void ShowInterstitial(string tag) { Debug.Log("interstitial ad " + tag); }
		public static void ShowBanner(string tag, string position) { Debug.Log("banner ad " + position); }
	}
}
