/*
 * Sets exposed mixer volumes: the weapon volume is forced to -80, and the main volume toggles
 * between -80 and 0.
 */
using Common.Managers;
using UnityEngine.Audio;

namespace Gameplay.Audio
{
	public class MixersManager : Manager
	{
		public AudioMixer mixer;
		bool mainMuted;

		public void MuteWeapon()
		{
			mixer.SetFloat("WeaponVolume", -80);
		}

		public void SwapMainMute()
		{
			// mainMuted starts false, so the first call mutes (-80) and the second call restores
			// the volume (0).
			mainMuted = !mainMuted;
			mixer.SetFloat("MainVolume", mainMuted ? -80 : 0);
		}
	}
}
