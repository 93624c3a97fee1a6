/*
 * Shows the connector's object when the state starts and hides it when the state ends, so the
 * connector must be assigned first.
 */
namespace Common.Managers.States.UI
{
	public class UIConnectedState<T> : State where T : UIConnector
	{
		public T connector;

		public override void StartState(StartParameter parameter)
		{
			connector.gameObject.SetActive(true);
		}

		public override void EndState()
		{
			connector.gameObject.SetActive(false);
		}
	}
}
