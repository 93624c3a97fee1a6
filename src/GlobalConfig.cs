/*
 * Holds the Android see-other-games store link, found through a scene lookup.
 */
using UnityEngine;

public class GlobalConfig : MonoBehaviour
{
	public static GlobalConfig get { get { return FindObjectOfType<GlobalConfig>(); } }

	public string seeOtherGamesAndroid;
}
