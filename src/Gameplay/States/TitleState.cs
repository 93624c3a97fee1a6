/*
 * Drives the menu screen: on start it freezes scaled time, mutes weapon audio, plays music, fills
 * the connector's click callbacks and may show an interstitial, a top banner and a cross-promo
 * icon. The start button moves the state machine to level selection.
 */
using Common.Behaviours;
using Common.Crosspromo;
using Common.Managers;
using Common.Managers.States;
using Common.Managers.States.UI;
using Gameplay.Audio;
using Heyzap;
using UnityEngine;

namespace Gameplay.States
{
	public class TitleState : UIConnectedState<TitleStateConnector>
	{
		public override void StartState(StartParameter parameter)
		{
			// A zero time scale stops anything driven by scaled time, such as physics and
			// Time.deltaTime-based motion.
			Time.timeScale = 0;
			base.StartState(parameter);

			Manager.Get<MixersManager>().MuteWeapon();

			// Callbacks are assigned rather than added, so entering the state again replaces the
			// earlier handlers instead of stacking them.
			connector.onSoundOnOffButtonClicked = Manager.Get<MixersManager>().SwapMainMute;
			connector.onStartButtonClicked = OnStart;
			connector.onSeeOtherGamesButtonClicked = OnSeeOtherGames;
			connector.onRemoveAdsButtonClicked = OnRemoveAds;
			connector.onAchievementsButtonClicked = Social.ShowAchievementsUI;
			connector.adsFreeGameObject.SetActive(Manager.Get<ModelManager>().IsAdsFreeButtonEnabled());

			Manager.Get<MusicManager>().Play();
			
			if(Manager.Get<ModelManager>().HasToShowAdForState(this))
				Manager.Get<HeyzapManagerV2>().ShowInterstitialAd(AdsContext.StateToStringId(this), null);

			connector.onAdTestsButtonClicked = delegate
			{
				HeyzapAds.ShowMediationTestSuite();
			};

			if (Manager.Get<ModelManager>().HasToShowGlobalBanner())
				Manager.Get<HeyzapManagerV2>().ShowBanner(null, "top");

			Manager.Get<CrosspromoManager>().TryToShowIconAt(FindObjectOfType<Canvas>(), this, new Vector2(1, 0.5f));
		}

		void OnStart()
		{
			Manager.Get<StateMachineManager>().SetState<ChooseLevelState>(null);
		}

		public override void UpdateState()
		{
			base.UpdateState();

			// This is checked on every update rather than once at start, so toggling developer
			// mode takes effect while the menu stays open.
			connector.adTestsButton.gameObject.SetActive(
					DeveloperModeBehaviour.get.isDeveloper);
		}

		void OnSeeOtherGames()
		{
			Application.OpenURL(GlobalConfig.get.seeOtherGamesAndroid);
			Manager.Get<StatsManager>().SeeOtherGamesClicked();
		}

		void OnRemoveAds()
		{
			// Builds the store link by appending the ads-free app id to the market URI prefix.
			Application.OpenURL("market://details?id=" + 
				Manager.Get<ModelManager>().GetAndroidAdsFreeAppId());
			Manager.Get<StatsManager>().RemoveAdsClicked();
		}
	}
}
