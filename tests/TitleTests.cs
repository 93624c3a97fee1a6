/*
 * Runs the example scene end to end and compares the console output with the exact lines expected.
 * Run rebuilds the scene with Load and lets a test change settings. It then redirects Console to a
 * buffer, starts the title state and types each line. Settings run before the redirect, so only
 * what Start and the typed lines print is checked.
 */
using System;
using System.IO;
using Common.Crosspromo;
using Common.Managers;
using UnityEngine;
using Xunit;

public class TitleTests
{
	static string Run(Action settings, params string[] lines)
	{
		Program.Load();
		settings?.Invoke();
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Start();
		foreach(string line in lines)
			Program.Type(line);
		return output.ToString();
	}

	[Fact]
	public void TitleOpensPausedWithMusicAdsAndIcon()
	{
		// The expected order is: time scale 0, the screen shown, the weapon muted, the music, an
		// interstitial tagged with the state's class name, a top banner, the icon, and the adTests
		// button hidden outside developer mode.
		Assert.Equal("time scale 0\ntitle screen shown\nWeaponVolume -80\nmusic plays\ninterstitial ad TitleState\nbanner ad top\ncross-promotion icon shown\nadTestsButton hidden\n", Run(null));
		// The icon is expected at anchor (1, 0.5), the midpoint of the right edge.
		Assert.Equal(new Vector2(1, 0.5f), Manager.Get<CrosspromoManager>().icon.anchorMin);
	}

	[Fact]
	public void NothingOptionalShowsWhenTheSceneSaysNo()
	{
		// With both switches off, no ad states and no icon, no ad or icon prints; the badge hiding
		// prints because a new GameObject starts active.
		Assert.Equal("time scale 0\ntitle screen shown\nWeaponVolume -80\nads-free badge hidden\nmusic plays\nadTestsButton hidden\n", Run(() =>
		{
			ModelManager model = Manager.Get<ModelManager>();
			model.adsFreeButtonEnabled = model.globalBanner = false;
			model.adStates = new string[0];
			Manager.Get<CrosspromoManager>().icon = null;
		}));
	}

	[Fact]
	public void SoundButtonTurnsMainVolumeOffThenOn()
	{
		Assert.EndsWith("MainVolume -80\nMainVolume 0\n", Run(null, "soundOnOff", "soundOnOff"));
	}

	[Fact]
	public void StartLeavesTheTitleForTheLevelChoice()
	{
		// After start hides the title screen, the second start is refused by Type's screen check
		// even with developer mode toggled on.
		Assert.EndsWith("title screen hidden\nstart names no shown button\n", Run(null, "start", "dev", "start"));
	}

	[Fact]
	public void SeeOtherGamesOpensTheStorePageAndReportsIt()
	{
		Assert.EndsWith("open market://search?q=pub:Example+Studio\nanalytics SeeOtherGamesClicked\n", Run(null, "seeOtherGames"));
	}

	[Fact]
	public void RemoveAdsOpensTheAdsFreeAppAndReportsIt()
	{
		Assert.EndsWith("open market://details?id=com.example.game.adsfree\nanalytics RemoveAdsClicked\n", Run(null, "removeAds"));
	}

	[Fact]
	public void AchievementsShowsTheAchievementsScreen()
	{
		Assert.EndsWith("achievements screen\n", Run(null, "achievements"));
	}

	[Fact]
	public void AdTestsButtonShowsOnlyInDeveloperModeAndOpensTheTestSuite()
	{
		// adTests is refused while its button is hidden, the button shows after dev and opens the
		// suite, and the next dev hides it again.
		Assert.EndsWith("adTests names no shown button\nadTestsButton shown\nmediation test suite\nadTestsButton hidden\n", Run(null, "adTests", "dev", "adTests", "dev"));
	}
}
