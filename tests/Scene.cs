using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test on an empty stand-in engine with the game's state as at launch, and plays the
/// scene's and the player's part: objects at a place, taps and drags, each step one frame.
/// </summary>
public abstract class Scene
{
	protected Scene()
	{
		Engine.Reset();
		ChartBoostAndroid.cached.Clear();
		ChartBoostAndroid.shown.Clear();
		AppController.isSound = AppController.isMusic = true;
		AppController.Eat = AppController.isRollingPinActive = AppController.Machinebtn = AppController.chartBoostMainMenu = false;
		AppController.MeatitemsDone = AppController.itemsDone = 0;
		GamePlaySound.AudioBegin = false;
		GameObject camera = new GameObject("Main Camera");
		Object.DontDestroyOnLoad(camera);
		camera.AddComponent<Camera>();
		camera.AddComponent<SoundPoolInit>();
		camera.AddComponent<GoogleAnalytics>();
	}

	protected static void Frame()
	{
		Engine.RunFrame(0.1f);
	}

	/// <summary>
	/// An object with a sprite and a box collider of one size, at (x, y).
	/// </summary>
	protected static GameObject Sprite(string name, float x, float y, float size = 1f)
	{
		GameObject sprite = new GameObject(name);
		sprite.transform.position = new Vector3(x, y, 0f);
		sprite.AddComponent<SpriteRenderer>().size = new Vector2(size, size);
		sprite.AddComponent<BoxCollider2D>().size = new Vector2(size, size);
		return sprite;
	}

	protected static GameObject[] Objects(string name, int count)
	{
		return Enumerable.Range(0, count).Select(i => new GameObject(name + " " + i)).ToArray();
	}

	protected static void Touch(float x, float y, TouchPhase phase)
	{
		Input.SetTouch(new Vector2(x, y), phase);
		Frame();
	}

	protected static void Tap(float x, float y)
	{
		Drag(x, y, x, y);
	}

	protected static void Drag(float fromX, float fromY, float toX, float toY)
	{
		Touch(fromX, fromY, TouchPhase.Began);
		Touch(toX, toY, TouchPhase.Moved);
		Touch(toX, toY, TouchPhase.Ended);
		Input.ClearTouches();
	}
}
