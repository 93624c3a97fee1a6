/*
 * Keeps one current state, ends it before finding and starting the next one by type, and updates
 * it each frame. An active component of the requested type must exist.
 */
using Common.Managers.States;

namespace Common.Managers
{
	public class StateMachineManager : Manager
	{
		State state;

		public void SetState<T>(StartParameter parameter) where T : State
		{
			if(state != null)
				state.EndState();
			state = FindObjectOfType<T>();
			state.StartState(parameter);
		}

		void Update()
		{
			if(state != null)
				state.UpdateState();
		}
	}
}
