/*
 * Builds a title-screen scene on the stub engine and drives it from the console, where each input
 * line presses the title button of that name. Load sets up the managers object, its ad and audio
 * settings and the title screen's six buttons. Start enters TitleState and runs one Update, and
 * Type handles one line and then runs Update again. The static fields carry the scene from Load to
 * the later calls, so Load must run first.
 */
using System;
using Common.Behaviours;
using Common.Crosspromo;
using Common.Managers;
using Gameplay.Audio;
using Gameplay.States;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

public static class Program
{
	static GameObject managers;
	static TitleStateConnector connector;

	public static void Main()
	{
		Load();
		Start();
		string line;
		while((line = Console.ReadLine()) != null)
			Type(line);
	}

	public static void Load()
	{
		// Empties the shared scene list so that a repeated Load, as each test does, cannot find
		// components left from an earlier run.
		UnityEngine.Object.scene.Clear();
		new GameObject("canvas").AddComponent<Canvas>();
		managers = new GameObject("managers");
		managers.AddComponent<StateMachineManager>();
		managers.AddComponent<MixersManager>().mixer = new AudioMixer();
		managers.AddComponent<MusicManager>().music = new GameObject("music").AddComponent<AudioSource>();
		ModelManager model = managers.AddComponent<ModelManager>();
		model.adsFreeButtonEnabled = model.globalBanner = true;
		model.androidAdsFreeAppId = "com.example.game.adsfree";
		model.adStates = new[] { "TitleState" };
		managers.AddComponent<HeyzapManagerV2>();
		managers.AddComponent<StatsManager>();
		GameObject icon = new GameObject("cross-promotion icon");
		// The icon starts hidden so that showing it later prints, because SetActive logs only on a
		// change.
		icon.SetActive(false);
		managers.AddComponent<CrosspromoManager>().icon = icon.AddComponent<RectTransform>();
		managers.AddComponent<DeveloperModeBehaviour>();
		managers.AddComponent<GlobalConfig>().seeOtherGamesAndroid = "market://search?q=pub:Example+Studio";

		GameObject screen = new GameObject("title screen");
		connector = screen.AddComponent<TitleStateConnector>();
		// Each name plus "Button" must be a public field of TitleStateConnector, or GetField gives
		// null and SetValue throws.
		foreach(string name in new[] { "soundOnOff", "start", "seeOtherGames", "achievements", "removeAds", "adTests" })
			typeof(TitleStateConnector).GetField(name + "Button").SetValue(connector, new GameObject(name + "Button").AddComponent<Button>());
		connector.adsFreeGameObject = new GameObject("ads-free badge");
		// The screen is hidden before the state shows it, and Awake is sent by hand because
		// AddComponent here runs no Awake.
		screen.SetActive(false);
		screen.SendMessage("Awake");
		managers.AddComponent<TitleState>().connector = connector;
		managers.AddComponent<ChooseLevelState>();
	}

	public static void Start()
	{
		Manager.Get<StateMachineManager>().SetState<TitleState>(null);
		managers.SendMessage("Update");
	}

	public static void Type(string line)
	{
		Button button = typeof(TitleStateConnector).GetField(line + "Button")?.GetValue(connector) as Button;
		// A button counts only when it and the title screen are both active, so after start hides
		// the screen, a second start logs that it names no shown button.
		if(line == "dev")
			DeveloperModeBehaviour.get.isDeveloper = !DeveloperModeBehaviour.get.isDeveloper;
		else if(button != null && button.gameObject.activeSelf && connector.gameObject.activeSelf)
			button.onClick.Invoke();
		else
			Debug.Log(line + " names no shown button");
		managers.SendMessage("Update");
	}
}
