/*
 * Empty base component whose object UIConnectedState shows and hides.
 */
using UnityEngine;

namespace Common.Managers.States.UI
{
	public class UIConnector : MonoBehaviour
	{
	}
}
