/*
 * Base class for states, with empty start, update and end hooks that subclasses override;
 * StartParameter carries no data.
 */
using UnityEngine;

namespace Common.Managers.States
{
	public class StartParameter
	{
	}

	public class State : MonoBehaviour
	{
		public virtual void StartState(StartParameter parameter)
		{
		}

		public virtual void UpdateState()
		{
		}

		public virtual void EndState()
		{
		}
	}
}
