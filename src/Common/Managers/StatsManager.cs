/*
 * Reports see-other-games and remove-ads clicks as analytics events with fixed names.
 */
using UnityEngine.Analytics;

namespace Common.Managers
{
	public class StatsManager : Manager
	{
		public void SeeOtherGamesClicked()
		{
			Analytics.CustomEvent("SeeOtherGamesClicked");
		}

		public void RemoveAdsClicked()
		{
			Analytics.CustomEvent("RemoveAdsClicked");
		}
	}
}
