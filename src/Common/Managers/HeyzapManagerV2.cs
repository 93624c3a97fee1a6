/*
 * Forwards interstitial and banner requests to the Heyzap ads SDK, passing the tag and position
 * through unchanged.
 */
using System;
using Heyzap;

namespace Common.Managers
{
	public class HeyzapManagerV2 : Manager
	{
		public void ShowInterstitialAd(string tag, Action onClosed)
		{
			HeyzapAds.ShowInterstitial(tag);
		}

		public void ShowBanner(string tag, string position)
		{
			HeyzapAds.ShowBanner(tag, position);
		}
	}
}
