/*
 * Starts the assigned music source, which must be set before Play is called.
 */
using Common.Managers;
using UnityEngine;

namespace Gameplay.Audio
{
	public class MusicManager : Manager
	{
		public AudioSource music;

		public void Play()
		{
			music.Play();
		}
	}
}
