/*
 * Holds a developer-mode flag, reached through a scene lookup of an active instance.
 */
using UnityEngine;

namespace Common.Behaviours
{
	public class DeveloperModeBehaviour : MonoBehaviour
	{
		public static DeveloperModeBehaviour get { get { return FindObjectOfType<DeveloperModeBehaviour>(); } }

		public bool isDeveloper;
	}
}
