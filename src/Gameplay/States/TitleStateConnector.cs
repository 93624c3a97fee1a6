/*
 * Holds the menu's UI references and one public callback field per button. The state assigns the
 * callbacks, and Awake binds each button's click event to a lambda that forwards to the matching
 * callback.
 */
using Common.Managers.States.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Gameplay.States
{
	public class TitleStateConnector : UIConnector
	{
		public Button soundOnOffButton;
		public Button startButton;
		public Button seeOtherGamesButton;
		public Button wwwButton;
		public Button achievementsButton;
		public Button removeAdsButton;
		/// <summary>
		/// The title state sets this object's active flag from the ads-free button setting.
		/// </summary>
		public GameObject adsFreeGameObject;
		/// <summary>
		/// The title state shows or hides this button on every update, depending on developer mode.
		/// </summary>
		public Button adTestsButton;

		public delegate void OnSoundOnOffButtonClicked();
		public OnSoundOnOffButtonClicked onSoundOnOffButtonClicked;

		public delegate void OnStartButtonClicked();
		public OnStartButtonClicked onStartButtonClicked;

		public delegate void OnSeeOtherGamesButtonClicked();
		public OnSeeOtherGamesButtonClicked onSeeOtherGamesButtonClicked;

		public delegate void OnAdTestsButtonClicked();
		public OnAdTestsButtonClicked onAdTestsButtonClicked;

		public delegate void OnAchievementsButtonClicked();
		public OnAchievementsButtonClicked onAchievementsButtonClicked;

		public delegate void OnAdsFreeButtonClicked();
		public OnAdsFreeButtonClicked onAdsFreeButtonClicked;

		public delegate void OnRemoveAdsButtonClicked();
		public OnRemoveAdsButtonClicked onRemoveAdsButtonClicked;

		void Awake()
		{
			// Each lambda reads its delegate field at click time, so callbacks assigned after
			// Awake still fire. A click that comes before any assignment is ignored because of the
			// null check.
			this.soundOnOffButton.onClick.AddListener(() => { if(onSoundOnOffButtonClicked != null) onSoundOnOffButtonClicked(); });
			this.startButton.onClick.AddListener(() => { if(onStartButtonClicked != null) onStartButtonClicked(); });
			this.seeOtherGamesButton.onClick.AddListener(() => { if(onSeeOtherGamesButtonClicked != null) onSeeOtherGamesButtonClicked(); });
			this.adTestsButton.onClick.AddListener(() => { if(onAdTestsButtonClicked != null) onAdTestsButtonClicked(); });
			this.achievementsButton.onClick.AddListener(() => { if(onAchievementsButtonClicked != null) onAchievementsButtonClicked(); });
			this.removeAdsButton.onClick.AddListener(() => { if(onRemoveAdsButtonClicked != null) onRemoveAdsButtonClicked(); });
		}
	}
}
