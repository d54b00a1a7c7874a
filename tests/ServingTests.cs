/*
 * Tests the serving steps. SelectionNext and Back switch among three scene objects, and the Eat
 * button sets AppController.Eat and shows an interstitial only if it is cached. Eat and Eating
 * hide one bite per tap once eating is on. Animation-event methods play sound only while sound is
 * on, and their stop methods stop it.
 */
using System;
using UnityEngine;
using Xunit;

public class ServingTests : Scene
{
	[Fact]
	public void ServingMovesThroughTheScenesAndEatShowsACachedInterstitial()
	{
		// Only scene 0 starts active, as the first serving step.
		GameObject[] scenes = Objects("Scene", 3);
		scenes[1].SetActive(false);
		scenes[2].SetActive(false);
		SelectionNext next = Sprite("Next", 0f, 0f).AddComponent<SelectionNext>();
		SelectionNext eat = Sprite("Eat", 2f, 0f).AddComponent<SelectionNext>();
		Back back = Sprite("Back", 4f, 0f).AddComponent<Back>();
		eat.btnType = 1;
		next.Scene1 = eat.Scene1 = back.Scene1 = scenes[0];
		next.Scene2 = eat.Scene2 = back.Scene2 = scenes[1];
		eat.Scene3 = scenes[2];
		Tap(0f, 0f);
		Assert.True(scenes[1].activeSelf && !scenes[0].activeSelf);
		Tap(4f, 0f);
		Assert.True(scenes[0].activeSelf && !scenes[1].activeSelf);
		// While scene 0 is the active one, Eat does nothing; after Next activates scene 1, the Eat
		// tap moves on to scene 3.
		Tap(2f, 0f);
		Assert.False(AppController.Eat);
		Tap(0f, 0f);
		Tap(2f, 0f);
		Assert.True(scenes[2].activeSelf && AppController.Eat);
		Assert.False(scenes[0].activeSelf || scenes[1].activeSelf);
		Assert.Contains("generateGAEvent(UX, touch, Eat, null)", AndroidJavaObject.calls);
		// Nothing has been cached yet, so nothing is shown.
		Assert.Empty(ChartBoostAndroid.shown);
		// Scene 1 is made active again so the Eat tap acts once more, this time with GameLoopEnd
		// cached.
		scenes[1].SetActive(true);
		ChartBoostAndroid.cacheInterstitial("GameLoopEnd");
		Tap(2f, 0f);
		Assert.Equal(new[] { "GameLoopEnd" }, ChartBoostAndroid.shown);
	}

	[Fact]
	public void OnceEatIsSetEachTapHidesTheNextBite()
	{
		GameObject sandwich = Sprite("Sandwich", 0f, 0f);
		AudioSource crunch = sandwich.AddComponent<AudioSource>();
		Eat eat = sandwich.AddComponent<Eat>();
		// Ten layers with six bites each; the index of a bite matches the number of taps already
		// spent.
		GameObject[][] layers = { eat.BreadLower = Objects("BreadLower", 6), eat.BreadUpper = Objects("BreadUpper", 6), eat.Ketchup = Objects("Ketchup", 6), eat.Mayo = Objects("Mayo", 6), eat.Cucumber = Objects("Cucumber", 6), eat.Spinach = Objects("Spinach", 6), eat.Tomato = Objects("Tomato", 6), eat.Cheese1 = Objects("Cheese1", 6), eat.Cheese2 = Objects("Cheese2", 6), eat.Cheese3 = Objects("Cheese3", 6) };
		GameObject fries = Sprite("Fries", 3f, 0f);
		fries.AddComponent<AudioSource>();
		Eating eating = fries.AddComponent<Eating>();
		eating.btnType = 1;
		eating.Item = Objects("Fry", 5);
		// Before Eat is set, neither tap hides anything.
		Tap(0f, 0f);
		Tap(3f, 0f);
		Assert.All(layers, layer => Assert.True(layer[0].activeSelf));
		Assert.True(eating.Item[0].activeSelf);
		AppController.Eat = true;
		// Two sandwich taps hide bites 0 and 1 in every layer, and one fries tap hides only fry 0.
		Tap(0f, 0f);
		Tap(0f, 0f);
		Tap(3f, 0f);
		Assert.All(layers, layer => Assert.True(!layer[0].activeSelf && !layer[1].activeSelf && layer[2].activeSelf));
		Assert.True(!eating.Item[0].activeSelf && eating.Item[1].activeSelf);
		Assert.True(crunch.isPlaying);
	}

	[Fact]
	public void AnimationEventsStartSoundOnlyWhileSoundIsOnAndStopIt()
	{
		GameObject sounds = new GameObject("sounds");
		AudioSource audio = sounds.AddComponent<AudioSource>();
		animSound anim = sounds.AddComponent<animSound>();
		nextbtnEnable next = sounds.AddComponent<nextbtnEnable>();
		SelectPatty patty = sounds.AddComponent<SelectPatty>();
		MeatAnimControl meat = sounds.AddComponent<MeatAnimControl>();
		AnimControl control = sounds.AddComponent<AnimControl>();
		// Each start method is called with sound on and then with sound off, and it may play only
		// in the first case.
		foreach (Action start in new Action[] { anim.StartSound, next.PlaySound, patty.PlaySound, sounds.AddComponent<MarinationAnimControl>().soundplay, meat.soundplay, control.playSound })
		{
			AppController.isSound = true;
			start();
			Assert.True(audio.isPlaying);
			audio.Stop();
			AppController.isSound = false;
			start();
			Assert.False(audio.isPlaying);
		}
		// Each stop method stops playing sound no matter what the sound flag is.
		foreach (Action stop in new Action[] { anim.StopSound, next.StopSound, patty.StopSound, control.stopSound })
		{
			audio.Play();
			stop();
			Assert.False(audio.isPlaying);
		}
	}
}
