// The engine's part for the first two levels, on the stand-in engine in stubs/: it builds the splash
// (level 0) and the main menu (level 1) as their scenes would hold them, runs the frames, and passes
// on the player's lines from standard input: "tap X Y", "key Escape" and "wait SECONDS".
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Program
{
	const float FrameTime = 0.25f;
	static GameObject soundButton;
	static int callsShown;
	static int adsShown;
	static readonly HashSet<string> adsCached = new HashSet<string>();

	public static void Main()
	{
		Application.levelLoader = LoadLevel;
		GameObject splash = Scene();
		splash.AddComponent<SoundPoolInit>();
		splash.AddComponent<GoogleAnalytics>();
		splash.AddComponent<bgMultiRes>();
		splash.AddComponent<Loading>();
		Console.WriteLine("Menu buttons: Play at (0, -2), Sound at (6, 3). Lines: tap X Y, key Escape, wait SECONDS.");
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
		{
			if (!Play(line.Split(' ', StringSplitOptions.RemoveEmptyEntries)))
			{
				Console.WriteLine("can't read: " + line);
				continue;
			}
			// The finger is off the screen again for one more frame, where a new level starts.
			Input.ClearTouches();
			Engine.RunFrame(FrameTime);
			Report();
		}
	}

	// A camera and the back key's Quit (currentLvl 0), which both levels hold.
	static GameObject Scene()
	{
		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<Quit>().currentLvl = 0;
		return camera;
	}

	static void LoadLevel(int level)
	{
		if (level != 1)
		{
			Console.WriteLine("level " + level + " loaded (no scene here)");
			return;
		}
		Scene().AddComponent<MainMenuSound>().SoundClip = new AudioClip { name = "menu music" };
		Button("Play", 0f, -2f, 0, 2);
		soundButton = Button("Sound", 6f, 3f, 1, 0);
		soundButton.GetComponent<MenuItems>().changeSprite = new Sprite { name = "Sound off" };
	}

	static GameObject Button(string name, float x, float y, int btnType, int lvlNumber)
	{
		GameObject button = new GameObject(name);
		button.transform.position = new Vector3(x, y, 0f);
		button.AddComponent<SpriteRenderer>().sprite = new Sprite { name = name };
		button.AddComponent<BoxCollider2D>().size = new Vector2(2f, 1f);
		MenuItems item = button.AddComponent<MenuItems>();
		item.btnType = btnType;
		item.lvlNumber = lvlNumber;
		return button;
	}

	// Runs the frames of one line; false where the line can't be read.
	static bool Play(string[] words)
	{
		float x, y;
		if (words.Length == 3 && words[0] == "tap" && Number(words[1], out x) && Number(words[2], out y))
		{
			Input.SetTouch(new Vector2(x, y), TouchPhase.Began);
			Engine.RunFrame(FrameTime);
			Input.SetTouch(new Vector2(x, y), TouchPhase.Ended);
			Engine.RunFrame(FrameTime);
			return true;
		}
		if (words.Length == 2 && words[0] == "key" && words[1] == "Escape")
		{
			Input.PressKey(KeyCode.Escape);
			Engine.RunFrame(FrameTime);
			return true;
		}
		if (words.Length == 2 && words[0] == "wait" && Number(words[1], out x))
		{
			for (float waited = 0f; waited < x; waited += FrameTime)
			{
				Engine.RunFrame(FrameTime);
			}
			return true;
		}
		return false;
	}

	static bool Number(string word, out float value)
	{
		return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	// What the player sees and hears after a line, and what reached the phone and the ad SDK since the last.
	static void Report()
	{
		bool music = MainMenuSound.SoundSource && MainMenuSound.SoundSource.isPlaying;
		string sprite = soundButton ? soundButton.GetComponent<SpriteRenderer>().sprite.name : "-";
		Console.WriteLine("level " + Application.loadedLevel + ", menu music " + (music ? "plays" : "off") + ", isSound " + AppController.isSound + ", sound button shows " + sprite);
		for (; callsShown < AndroidJavaObject.calls.Count; callsShown++)
		{
			Console.WriteLine("  phone: " + AndroidJavaObject.calls[callsShown]);
		}
		adsCached.IntersectWith(ChartBoostAndroid.cached);
		foreach (string location in ChartBoostAndroid.cached)
		{
			if (adsCached.Add(location))
			{
				Console.WriteLine("  interstitial cached: " + location);
			}
		}
		for (; adsShown < ChartBoostAndroid.shown.Count; adsShown++)
		{
			Console.WriteLine("  interstitial shown: " + ChartBoostAndroid.shown[adsShown]);
		}
		if (Application.quitRequested)
		{
			Console.WriteLine("  the game quits");
		}
	}
}
