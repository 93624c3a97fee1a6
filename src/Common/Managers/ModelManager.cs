/*
 * Holds the ad settings the title flow reads: two switches, the Android ads-free app id and the
 * names of the states that get an ad.
 */
using System;
using Common.Managers.States;

namespace Common.Managers
{
	public class ModelManager : Manager
	{
		public bool adsFreeButtonEnabled;
		public bool globalBanner;
		public string androidAdsFreeAppId;
		public string[] adStates;

		public bool IsAdsFreeButtonEnabled()
		{
			return adsFreeButtonEnabled;
		}

		public bool HasToShowGlobalBanner()
		{
			return globalBanner;
		}

		public string GetAndroidAdsFreeAppId()
		{
			return androidAdsFreeAppId;
		}

		public bool HasToShowAdForState(State state)
		{
			// adStates must not be null. With {"TitleState"}, a TitleState is found at index 0 and
			// gives true, while an empty array gives -1 and so false.
			return Array.IndexOf(adStates, AdsContext.StateToStringId(state)) >= 0;
		}
	}
}
