/*
 * Names the sound cues for weapon actions, surface hits and level outcomes.
 */
namespace Gameplay.Audio
{
	public enum GameSound
	{
		WEAPON_AIM,
		WEAPON_UNAIM,
		WEAPON_SHOW,
		WEAPON_HIDE,
		WEAPON_RELOAD,
		WEAPON_SHOOT,
		HIT_DIRT,
		HIT_FLESH,
		HIT_STONE,
		HIT_WATER,
		HIT_WOOD,
		LEVEL_SUCCESS,
		LEVEL_FAILURE
	} 
}
