/*
 * Turns a state into its ad identifier, which is its runtime class name.
 */
using Common.Managers.States;

namespace Common.Managers
{
	public static class AdsContext
	{
		public static string StateToStringId(State state)
		{
			return state.GetType().Name;
		}
	}
}
