/*
 * A state that keeps the base State's empty start, update and end hooks.
 */
using Common.Managers.States;

namespace Gameplay.States
{
	public class ChooseLevelState : State
	{
	}
}
