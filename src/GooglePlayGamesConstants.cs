/// <summary>
/// Holds string constants that name seven achievements and eight level leaderboards, and each value
/// is its field name in upper case with an ID suffix; because they are const, callers in other
/// assemblies compile the text into their own code and must be rebuilt when a value changes.
/// </summary>
public static class GooglePlayGamesConstants
{
	public const string achievement_bulls_eye = "ACHIEVEMENT_BULLS_EYE_ID";
	public const string achievement_thank_you_please_come_again = "ACHIEVEMENT_THANK_YOU_PLEASE_COME_AGAIN_ID";
	public const string leaderboard_level_25 = "LEADERBOARD_LEVEL_25_ID";
	/// <summary>
	/// Leaderboards cover levels 5 to 40 in steps of five, though they are declared out of numeric
	/// order.
	/// </summary>
	public const string leaderboard_level_5 = "LEADERBOARD_LEVEL_5_ID";
	public const string achievement_heart_attack = "ACHIEVEMENT_HEART_ATTACK_ID";
	public const string leaderboard_level_40 = "LEADERBOARD_LEVEL_40_ID";
	public const string achievement_facepalm = "ACHIEVEMENT_FACEPALM_ID";
	public const string leaderboard_level_30 = "LEADERBOARD_LEVEL_30_ID";
	public const string leaderboard_level_35 = "LEADERBOARD_LEVEL_35_ID";
	public const string leaderboard_level_20 = "LEADERBOARD_LEVEL_20_ID";
	public const string achievement_half_man_half_game = "ACHIEVEMENT_HALF_MAN_HALF_GAME_ID";
	public const string achievement_rookie_balboa = "ACHIEVEMENT_ROOKIE_BALBOA_ID";
	public const string leaderboard_level_10 = "LEADERBOARD_LEVEL_10_ID";
	public const string achievement_legolas_is_that_you = "ACHIEVEMENT_LEGOLAS_IS_THAT_YOU_ID";
	public const string leaderboard_level_15 = "LEADERBOARD_LEVEL_15_ID";
}
