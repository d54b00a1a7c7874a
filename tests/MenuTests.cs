/*
 * Tests the menu scripts against the engine: the splash timer, screen and camera setup, quitting
 * on the back key, menu and gameplay music, and buttons that load levels, cache or show
 * interstitials and reset progress. Each test gets a fresh engine and launch state from the Scene
 * constructor, with sound on and progress at zero. The scripts share state only through static
 * fields on AppController, GamePlaySound, MainMenuSound and ChartBoostAndroid. Taps go through
 * Scene.Tap, which spends three frames per tap.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void SplashLoadsTheMenuAfterThreeSeconds()
	{
		new GameObject("Splash").AddComponent<Loading>();
		// Five half-second frames reach 2.5 s and leave level 0 loaded; the sixth reaches 3.0 s
		// and the menu, level 1, loads.
		for (int i = 0; i < 5; i++)
		{
			Engine.RunFrame(0.5f);
		}
		Assert.Equal(0, Application.loadedLevel);
		Engine.RunFrame(0.5f);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void ScreenNeverSleepsAndTheViewIs16By9()
	{
		GameObject background = new GameObject("bg");
		background.AddComponent<bgMultiRes>();
		// One frame lets the newly added component run its startup.
		Frame();
		Assert.Equal(-1, Screen.sleepTimeout);
		Assert.Equal(16f / 9f, Camera.main.aspect);
		// Setting the timeout to another value first shows that Quit sets it to -1 itself rather
		// than the value lingering from bgMultiRes.
		Screen.sleepTimeout = -2;
		background.AddComponent<Quit>();
		Frame();
		Assert.Equal(-1, Screen.sleepTimeout);
	}

	[Fact]
	public void BackKeyQuitsOnlyWhereCurrentLevelIsZero()
	{
		// With currentLvl at 2 the Escape press must not request a quit.
		new GameObject("level").AddComponent<Quit>().currentLvl = 2;
		Input.PressKey(KeyCode.Escape);
		Frame();
		Assert.False(Application.quitRequested);
		// This second Quit keeps currentLvl at its default, and the next Escape press requests the
		// quit.
		new GameObject("menu").AddComponent<Quit>();
		Input.PressKey(KeyCode.Escape);
		Frame();
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void MenuMusicLoopsAndTurnsSoundBackOn()
	{
		// Starting with sound off shows that MainMenuSound turns it back on.
		AppController.isSound = false;
		GameObject menu = new GameObject("menu");
		AudioClip clip = new AudioClip();
		menu.AddComponent<MainMenuSound>().SoundClip = clip;
		Frame();
		AudioSource music = menu.GetComponent<AudioSource>();
		Assert.True(music.isPlaying && music.loop && AppController.isSound);
		Assert.Same(clip, music.clip);
		// StopSound and PlaySound are static, yet they act on the AudioSource that was added to
		// the menu object.
		MainMenuSound.StopSound();
		Assert.False(music.isPlaying);
		MainMenuSound.PlaySound();
		Assert.True(music.isPlaying);
	}

	[Fact]
	public void PlayClicksCachesBothInterstitialsAndLoadsItsLevel()
	{
		// The collider is 2 units wide at the origin, so a tap at (3, 3) misses it and records
		// nothing, while a tap at (0, 0) hits it.
		Sprite("Play", 0f, 0f, 2f).AddComponent<MenuItems>().lvlNumber = 2;
		Tap(3f, 3f);
		Assert.Empty(AndroidJavaObject.calls);
		Assert.Empty(ChartBoostAndroid.cached);
		Tap(0f, 0f);
		Assert.Equal(new[] { "playSound(0, False)" }, AndroidJavaObject.calls);
		// SetEquals ignores the order in which the two locations were cached.
		Assert.True(ChartBoostAndroid.cached.SetEquals(new[] { "GameLoopEnd", "MainMenu" }));
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void SoundButtonTogglesMusicSoundAndItsSprite()
	{
		new GameObject("menu").AddComponent<MainMenuSound>();
		GameObject button = Sprite("Sound", 0f, 0f);
		// The original sprite is kept so that the second tap can be checked to restore it.
		Sprite on = button.GetComponent<SpriteRenderer>().sprite = new Sprite();
		MenuItems toggle = button.AddComponent<MenuItems>();
		toggle.btnType = 1;
		toggle.changeSprite = new Sprite();
		Tap(0f, 0f);
		Assert.False(AppController.isSound || MainMenuSound.SoundSource.isPlaying);
		Assert.Same(toggle.changeSprite, button.GetComponent<SpriteRenderer>().sprite);
		Tap(0f, 0f);
		Assert.True(AppController.isSound && MainMenuSound.SoundSource.isPlaying);
		Assert.Same(on, button.GetComponent<SpriteRenderer>().sprite);
		// Switching off clicks; switching on is silent, as sound is still off at that moment.
		Assert.Single(AndroidJavaObject.calls);
	}

	[Fact]
	public void GamePlayMusicStartsOnceAndLivesUntilStopGamePlay()
	{
		// With sound off at startup, GamePlaySound adds no AudioSource at all.
		AppController.isSound = false;
		GameObject silent = new GameObject("silent");
		silent.AddComponent<GamePlaySound>();
		Frame();
		Assert.Null(silent.GetComponent<AudioSource>());
		AppController.isSound = true;
		GameObject music = new GameObject("GamePlayM");
		music.AddComponent<GamePlaySound>();
		Frame();
		AudioSource source = music.GetComponent<AudioSource>();
		Assert.True(source.isPlaying && source.loop);
		Assert.Equal(0.7f, source.volume);
		// Loading another level and running a frame shows that the music object survives the load.
		Application.LoadLevel(4);
		Frame();
		Assert.Same(music, GameObject.Find("GamePlayM"));
		// A second GamePlaySound gets no source while the first music is still alive.
		GameObject second = new GameObject("second");
		second.AddComponent<GamePlaySound>();
		Frame();
		Assert.Null(second.GetComponent<AudioSource>());
		// Once StopGamePlay has removed the music object, a new GamePlaySound starts music again.
		new GameObject("stop").AddComponent<StopGamePlay>();
		Frame();
		Assert.Null(GameObject.Find("GamePlayM"));
		GameObject again = new GameObject("again");
		again.AddComponent<GamePlaySound>();
		Frame();
		Assert.True(again.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void NextClicksAndLoadsItsLevelSilentlyWithSoundOff()
	{
		Sprite("Next", 0f, 0f).AddComponent<btnNext>().lvlNumber = 3;
		Tap(0f, 0f);
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal(new[] { "playSound(0, False)" }, AndroidJavaObject.calls);
		AppController.isSound = false;
		Sprite("Next", 0f, 0f).AddComponent<btnNext>().lvlNumber = 4;
		Tap(0f, 0f);
		Assert.Equal(4, Application.loadedLevel);
		// The call list still holds only the first click, so the silent tap added none but still
		// loaded level 4.
		Assert.Single(AndroidJavaObject.calls);
	}

	[Fact]
	public void BackToMainEndsGamePlayZeroesProgressAndLoadsTheMenu()
	{
		GameObject gamePlay = new GameObject("GamePlay");
		// Kept across loads, so its removal can only come from BackToMain.
		Object.DontDestroyOnLoad(gamePlay);
		GamePlaySound.AudioBegin = AppController.Eat = AppController.isRollingPinActive = true;
		AppController.MeatitemsDone = 6;
		AppController.itemsDone = 3;
		Sprite("Home", 0f, 0f).AddComponent<BackToMain>().btnType = 1;
		Tap(0f, 0f);
		// Unity's bool conversion of an Object is false once the object has been destroyed.
		Assert.False(gamePlay);
		Assert.False(GamePlaySound.AudioBegin || AppController.Eat || AppController.isRollingPinActive);
		Assert.Equal(0, AppController.MeatitemsDone + AppController.itemsDone);
		Assert.True(AppController.chartBoostMainMenu);
		Assert.Equal(1, Application.loadedLevel);
	}
}
