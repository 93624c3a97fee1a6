/*
 * Shows the cross-promotion icon with both of its anchors set to the given point, or does nothing
 * when no icon is assigned.
 */
using Common.Managers;
using Common.Managers.States;
using UnityEngine;

namespace Common.Crosspromo
{
	public class CrosspromoManager : Manager
	{
		public RectTransform icon;

		public void TryToShowIconAt(Canvas canvas, State state, Vector2 anchor)
		{
			if(icon == null)
				return;
			icon.anchorMin = icon.anchorMax = anchor;
			icon.gameObject.SetActive(true);
		}
	}
}
