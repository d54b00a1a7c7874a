/*
 * The tests build small cooking scenes in code, wire the game's cooking scripts to them by hand,
 * and drive them with taps, drags and single touch phases. Each test then checks which objects are
 * active, where dragged sprites end up, the Animator speeds, whether AudioSources play, the static
 * AppController flags and counters, and the phone calls that AndroidJavaObject records. Nothing
 * here fires animation events, so each test calls the event methods, such as AnimControl,
 * MarinationControl, deActivate and nextBtn, itself at the point where the animation would.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class CookingTests : Scene
{
	/// <summary>
	/// Turns the object off and returns it, so it can be used inline and in Select. A hidden object
	/// gets no Awake, Start or Update from Engine.RunFrame, and Physics2D.OverlapPoint never hits
	/// it.
	/// </summary>
	static GameObject Hidden(GameObject gameObject)
	{
		gameObject.SetActive(false);
		return gameObject;
	}

	/// <summary>
	/// Three Marination scripts share one bowl, one set of InBowl items and one marinated bowl;
	/// btnType 0, 1 and 2 match the egg, pepper and salt fields they are given.
	/// </summary>
	[Fact]
	public void MarinationCountsTheDropsThenTheBeaterWhisksAndTheMeatShows()
	{
		GameObject bowl = Sprite("EmptyBowl", 0f, 0f, 2f);
		GameObject marinated = Hidden(Sprite("MarinatedBowl", 0f, 0f, 2f));
		Animator whisking = marinated.AddComponent<Animator>();
		GameObject[] inBowl = Objects("InBowl", 3).Select(Hidden).ToArray();
		GameObject[] ingredients = { Sprite("egg", -4f, 0f), Sprite("pepper", -4f, 2f), Sprite("salt", -4f, -2f) };
		GameObject beater = Hidden(Sprite("Beater", 4f, 0f));
		AudioSource whisk = beater.AddComponent<AudioSource>();
		for (int i = 0; i < 3; i++)
		{
			Marination drop = ingredients[i].AddComponent<Marination>();
			drop.btnType = i;
			drop.egg = ingredients[0];
			drop.pepper = ingredients[1];
			drop.salt = ingredients[2];
			drop.EmptyBowl = bowl;
			drop.ItemsInBowls = inBowl;
			drop.MarinatedBowl = marinated;
		}
		Beater beat = beater.AddComponent<Beater>();
		beat.beater = beater;
		beat.meat = beat.AnimObject = marinated;
		beat.MarinationItems = inBowl;
		MarinationAnimControl events = new GameObject("events").AddComponent<MarinationAnimControl>();
		events.Beater = beater;
		events.MarinatedBowl = marinated;
		events.EmptyBowl = bowl;
		events.MinceMeat = Hidden(new GameObject("MinceMeat"));
		events.Next = Hidden(new GameObject("Next"));
		events.MarinationItems = inBowl;
		events.egg = ingredients[0];
		events.pepper = ingredients[1];
		events.salt = ingredients[2];

		// Dropping the pepper at (5, 5), away from the bowl at the origin, sends it back to its
		// start at y 2. It leaves the other two ingredients' colliders on and counts nothing.
		Drag(-4f, 2f, 5f, 5f);
		Assert.Equal(2f, ingredients[1].transform.position.y);
		Assert.True(ingredients[0].collider2D.enabled && ingredients[2].collider2D.enabled);
		Assert.Equal(0, AppController.itemsDone);
		// Each ingredient is dragged from where it lies onto the bowl, and AnimControl is called
		// as its pouring animation's end would call it. After three drops itemsDone is 3 and
		// playSound(8, False) has been recorded once per drop.
		for (int i = 0; i < 3; i++)
		{
			Vector3 from = ingredients[i].transform.position;
			Drag(from.x, from.y, 0f, 0f);
			events.AnimControl();
		}
		Assert.Equal(3, AppController.itemsDone);
		Assert.All(ingredients, ingredient => Assert.False(ingredient.activeSelf));
		Assert.Equal(3, AndroidJavaObject.calls.Count(call => call == "playSound(8, False)"));
		// Once all three are in, the beater and the marinated bowl show, the empty bowl hides, and
		// the whisking animation waits at speed 0.
		Assert.True(beater.activeSelf && marinated.activeSelf && !bowl.activeSelf);
		Assert.Equal(0f, whisking.speed);

		// A finger that begins on the beater at (4, 0) and moves onto the bowl starts the whisk
		// sound and the animation at speed 1, and hides the InBowl items. Moving off to (5, 5)
		// stops both, and lifting the finger there puts the beater back at x 4.
		Touch(4f, 0f, TouchPhase.Began);
		Touch(0f, 0f, TouchPhase.Moved);
		Assert.True(whisk.isPlaying);
		Assert.Equal(1f, whisking.speed);
		Assert.All(inBowl, item => Assert.False(item.activeSelf));
		Touch(5f, 5f, TouchPhase.Moved);
		Assert.False(whisk.isPlaying);
		Assert.Equal(0f, whisking.speed);
		Touch(5f, 5f, TouchPhase.Ended);
		Assert.Equal(4f, beater.transform.position.x);

		// As the whisking animation's end event, MarinationControl shows the minced meat and Next
		// and hides the beater and the marinated bowl.
		events.MarinationControl();
		Assert.True(events.MinceMeat.activeSelf && events.Next.activeSelf);
		Assert.False(beater.activeSelf || marinated.activeSelf);
		// Each item first gets a disabled Collider, so the assert shows that deActivate turns it
		// back on.
		foreach (GameObject item in inBowl)
		{
			item.AddComponent<Collider>().enabled = false;
		}
		events.deActivate();
		Assert.All(inBowl, item => Assert.True(item.collider.enabled));
	}

	[Fact]
	public void MeatOnTheMachineArmsItsButtonForOneMincing()
	{
		GameObject top = Sprite("MachineTop", 0f, 3f, 2f);
		GameObject meat = Sprite("Meat", -4f, 0f);
		GameObject button = Sprite("MachineBtn", 3f, 0f);
		Animator pulse = button.AddComponent<Animator>();
		GameObject[] machine = Objects("Machine", 4); // idle meat, mincing meat, minced meat, idle button
		machine[1].SetActive(false);
		machine[2].SetActive(false);
		MeatDrag load = meat.AddComponent<MeatDrag>();
		load.Meat = meat;
		load.MachineTop = top;
		load.MeatInMachine = Hidden(new GameObject("MeatInMachine"));
		load.MachineBtn = button;
		load.MachineBtnInitial = machine[3];
		MachineButton mince = button.AddComponent<MachineButton>();
		mince.btnType = 1;
		mince.MeatAtTopIdle = machine[0];
		mince.MeatAtTopAnim = machine[1];
		mince.MinceMeat = machine[2];
		mince.btnAnim = button;

		// A tap on the button before any meat is loaded does nothing: the minced meat stays
		// hidden.
		Tap(3f, 0f);
		Assert.False(machine[2].activeSelf);
		// A drop at (5, -5), away from MachineTop at (0, 3), sends the meat back to x -4 and
		// leaves Machinebtn false.
		Drag(-4f, 0f, 5f, -5f);
		Assert.Equal(-4f, meat.transform.position.x);
		Assert.False(AppController.Machinebtn);
		// A drop on the machine top shows MeatInMachine, sets AppController.Machinebtn, and hides
		// the loose meat and the idle button.
		Drag(-4f, 0f, 0f, 3f);
		Assert.True(load.MeatInMachine.activeSelf && AppController.Machinebtn);
		Assert.False(meat.activeSelf || machine[3].activeSelf);
		// With the button armed, a tap starts mincing: the mincing and minced meat show, the idle
		// meat hides, and the button's pulse stops at speed 0.
		Tap(3f, 0f);
		Assert.True(machine[1].activeSelf && machine[2].activeSelf && !machine[0].activeSelf);
		Assert.Equal(0f, pulse.speed);
		// The idle meat is shown again by hand, and a second tap leaves it shown, so one loading
		// arms only one mincing.
		machine[0].SetActive(true);
		Tap(3f, 0f);
		Assert.True(machine[0].activeSelf);

		// nextBtn swaps the mincing animation for the minced meat and shows Next, while OnlyNext
		// only shows Next.
		nextbtnEnable next = new GameObject("events").AddComponent<nextbtnEnable>();
		next.nextButton = Hidden(new GameObject("Next"));
		next.minceMeatAnim = machine[1];
		next.MinceMeat = Hidden(machine[2]);
		next.nextBtn();
		Assert.True(next.nextButton.activeSelf && machine[2].activeSelf && !machine[1].activeSelf);
		next.nextButton.SetActive(false);
		next.OnlyNext();
		Assert.True(next.nextButton.activeSelf);
	}

	/// <summary>
	/// The six IngredientDrag scripts sit at x -6 with y = 2i - 5, that is -5, -3, -1, 1, 3 and 5.
	/// The events script gets the same six references as the drops.
	/// </summary>
	[Fact]
	public void SixIngredientsInTheBowlLetTheMachineBeaterBeat()
	{
		GameObject bowl = Sprite("EmptyBowl", 0f, 0f, 2f);
		GameObject marinated = Hidden(Sprite("MarinatedBowl", 0f, 0f, 2f));
		Animator beating = marinated.AddComponent<Animator>();
		GameObject[] inBowl = Objects("InBowl", 6).Select(Hidden).ToArray();
		GameObject[] ingredients = Enumerable.Range(0, 6).Select(i => Sprite("Ingredient " + i, -6f, 2f * i - 5f)).ToArray();
		MeatAnimControl events = new GameObject("events").AddComponent<MeatAnimControl>();
		events.MarinatedBowl = marinated;
		for (int i = 0; i < 6; i++)
		{
			IngredientDrag drop = ingredients[i].AddComponent<IngredientDrag>();
			drop.btnType = i;
			drop.egg = events.egg = ingredients[0];
			drop.pepper = events.pepper = ingredients[1];
			drop.salt = events.salt = ingredients[2];
			drop.floor = events.floor = ingredients[3];
			drop.butter = events.butter = ingredients[4];
			drop.milk = events.milk = ingredients[5];
			drop.EmptyBowl = bowl;
			drop.ItemsInBowls = inBowl;
			drop.MarinatedBowl = marinated;
		}
		GameObject beater = Sprite("Beater", 6f, 0f);
		AudioSource beat = beater.AddComponent<AudioSource>();
		MachineBeater machine = beater.AddComponent<MachineBeater>();
		machine.Machine = beater;
		machine.Bowl = machine.AnimObject = marinated;
		machine.MarinationItems = inBowl;

		// The machine beater dragged onto the empty bowl before any ingredient is in stays at x 6
		// and makes no sound.
		Drag(6f, 0f, 0f, 0f);
		Assert.Equal(6f, beater.transform.position.x);
		Assert.False(beat.isPlaying);
		// The egg, dropped at (5, -5) away from the bowl, returns to x -6, and the pepper's
		// collider stays on.
		Drag(-6f, -5f, 5f, -5f);
		Assert.Equal(-6f, ingredients[0].transform.position.x);
		Assert.True(ingredients[1].collider2D.enabled);
		// Dragging the butter turns the other ingredients' colliders off, not its own.
		Touch(-6f, 3f, TouchPhase.Began);
		Assert.True(ingredients[4].collider2D.enabled && !ingredients[3].collider2D.enabled);
		// The butter is lifted away from the bowl. Because a touch stays set until the host
		// changes it, the touches are cleared so this ended touch is not read again.
		Touch(5f, 3f, TouchPhase.Ended);
		Input.ClearTouches();
		// Six drops, each followed by AnimControl, bring MeatitemsDone to 6. Unlike the marination
		// test, the InBowl items stay shown here, and the marinated bowl shows with its animation
		// paused.
		for (int i = 0; i < 6; i++)
		{
			Vector3 from = ingredients[i].transform.position;
			Drag(from.x, from.y, 0f, 0f);
			events.AnimControl();
		}
		Assert.Equal(6, AppController.MeatitemsDone);
		Assert.All(inBowl, item => Assert.True(item.activeSelf));
		Assert.True(marinated.activeSelf);
		Assert.Equal(0f, beating.speed);

		// The beater, moved from (6, 0) onto the bowl, plays its sound, runs the animation at
		// speed 1 and hides the bowl items. Lifting the finger on the bowl stops both and leaves
		// the beater at x 0, where it was released.
		Touch(6f, 0f, TouchPhase.Began);
		Touch(0f, 0f, TouchPhase.Moved);
		Assert.True(beat.isPlaying);
		Assert.Equal(1f, beating.speed);
		Assert.All(inBowl, item => Assert.False(item.activeSelf));
		Touch(0f, 0f, TouchPhase.Ended);
		Assert.False(beat.isPlaying);
		Assert.Equal(0f, beating.speed);
		Assert.Equal(0f, beater.transform.position.x);
	}

	[Fact]
	public void BeaterDragBeatsTheMeatAndTheEventsSwitchBowlMarinationAndNext()
	{
		GameObject meat = Sprite("Meat", 0f, 0f, 2f);
		Animator beating = meat.AddComponent<Animator>();
		// The meat's animation starts at speed 0, so the later speed of 1 shows that the drag set
		// it.
		beating.speed = 0f;
		GameObject[] items = Objects("Item", 4);
		BeaterDrag beater = Sprite("Beater", 4f, 0f).AddComponent<BeaterDrag>();
		beater.beater = beater.gameObject;
		beater.meat = beater.AnimObject = meat;
		beater.MarinationItems = items;
		Touch(4f, 0f, TouchPhase.Began);
		Touch(0f, 0f, TouchPhase.Moved);
		Assert.All(items, item => Assert.False(item.activeSelf));
		Assert.Equal(1f, beating.speed);
		Touch(0f, 0f, TouchPhase.Ended);
		Assert.Equal(0f, beating.speed);
		Assert.Equal(0f, beater.transform.position.x);

		// A tap on a MeatAndBowlAnim with btnType 1 hides the still picture, shows its animation
		// and runs it at speed 1.
		GameObject still = Sprite("BowlAndMeat", 0f, 4f);
		MeatAndBowlAnim bowl = still.AddComponent<MeatAndBowlAnim>();
		bowl.btnType = 1;
		bowl.BowlAndMeat = still;
		bowl.BowlAndMeatAnim = Hidden(new GameObject("BowlAndMeatAnim"));
		Animator mixing = bowl.BowlAndMeatAnim.AddComponent<Animator>();
		mixing.speed = 0f;
		Tap(0f, 4f);
		Assert.True(bowl.BowlAndMeatAnim.activeSelf && !still.activeSelf);
		Assert.Equal(1f, mixing.speed);

		// MarinationControl shows the meat and bowl and the chicken marination, which waits at
		// speed 0, and hides the marinated bowl and the beater. showNextbtn then shows Next.
		GameObject[] parts = Objects("Part", 5); // meat and bowl, chicken marination, marinated bowl, beater, Next
		Animator chicken = parts[1].AddComponent<Animator>();
		parts[0].SetActive(false);
		parts[1].SetActive(false);
		parts[4].SetActive(false);
		MeatAnimControl events = new GameObject("events").AddComponent<MeatAnimControl>();
		events.MeatAndBowl = parts[0];
		events.ChickenMarination = parts[1];
		events.MarinatedBowl = parts[2];
		events.Beater = parts[3];
		events.btnNext = parts[4];
		events.MarinationControl();
		Assert.True(parts[0].activeSelf && parts[1].activeSelf && !parts[2].activeSelf && !parts[3].activeSelf);
		Assert.Equal(0f, chicken.speed);
		events.showNextbtn();
		Assert.True(parts[4].activeSelf);
		// All four items get a disabled Collider, but the assert checks only the first three for
		// being turned back on.
		foreach (GameObject item in items)
		{
			item.AddComponent<Collider>().enabled = false;
		}
		events.MarinationItems = items;
		events.deActivate();
		Assert.All(items.Take(3), item => Assert.True(item.collider.enabled));
	}

	[Fact]
	public void FlourOnTheBoardLetsTheRollingPinRollIt()
	{
		GameObject board = Sprite("Board", 0f, 0f, 4f);
		GameObject onBoard = Hidden(new GameObject("FlourOnBoard"));
		GameObject rolling = Hidden(new GameObject("FlourAnim"));
		Animator rollingAnim = rolling.AddComponent<Animator>();
		GameObject flour = Sprite("Flour", -6f, 0f);
		flourDraw draw = flour.AddComponent<flourDraw>();
		draw.rollingBoard = board;
		draw.Flour = flour;
		draw.FlourOnBoard = onBoard;
		GameObject pin = Sprite("RollingPin", 6f, 0f);
		AudioSource rollSound = pin.AddComponent<AudioSource>();
		RollingPin roll = pin.AddComponent<RollingPin>();
		roll.FlourOnBoard = onBoard;
		roll.FlourAnim = rolling;
		roll.collid = board;

		// The rolling pin, dragged onto the board before any flour is on it, stays at x 6 and
		// starts no animation.
		Drag(6f, 0f, 0f, 0f);
		Assert.Equal(6f, pin.transform.position.x);
		Assert.False(rolling.activeSelf);
		// Flour dropped on the board shows FlourOnBoard, hides the loose flour and sets
		// AppController.isRollingPinActive.
		Drag(-6f, 0f, 0f, 0f);
		Assert.True(onBoard.activeSelf && !flour.activeSelf && AppController.isRollingPinActive);
		// After the pin reaches the board, it moves up one unit. Input.GetAxis("Mouse Y") measures
		// that move against the touch's y in the previous frame, and it is what the rolling needs.
		Touch(6f, 0f, TouchPhase.Began);
		Touch(0f, 0f, TouchPhase.Moved);
		Touch(0f, 1f, TouchPhase.Moved);
		Assert.True(rolling.activeSelf && !onBoard.activeSelf && rollSound.isPlaying);
		Assert.Equal(1f, rollingAnim.speed);
		// Lifting the finger stops the rolling sound and pauses the animation at speed 0.
		Touch(0f, 1f, TouchPhase.Ended);
		Assert.False(rollSound.isPlaying);
		Assert.Equal(0f, rollingAnim.speed);

		// As the rolling animation's end event, nextbtn shows Next and the floor and hides the
		// animation and the pin.
		nextbtn events = new GameObject("events").AddComponent<nextbtn>();
		events.RollingPin = pin;
		events.Animations = rolling;
		events.Floor = Hidden(new GameObject("Floor"));
		events.NextBtn = Hidden(new GameObject("Next"));
		events.nextBtn();
		Assert.True(events.NextBtn.activeSelf && events.Floor.activeSelf);
		Assert.False(rolling.activeSelf || pin.activeSelf);
	}

	[Fact]
	public void APickedPattyFriesAndTheSpoonMovesItToThePlate()
	{
		// The four patties lie hidden together at the origin; their picks sit at x -6 and y 0, 2,
		// 4 and 6.
		GameObject[] patties = Enumerable.Range(0, 4).Select(i => Hidden(Sprite("Patty " + i, 0f, 0f))).ToArray();
		GameObject[] picks = Enumerable.Range(0, 4).Select(i => Sprite("Pick " + i, -6f, 2f * i)).ToArray();
		GameObject start = Hidden(Sprite("Start", 0f, -4f));
		Animator pulse = start.AddComponent<Animator>();
		// The start button's sound is made to play, so a later assert can see it stop.
		start.AddComponent<AudioSource>().Play();
		GameObject[] frying = Objects("Frying", 3).Select(Hidden).ToArray(); // scroller, fire, bubbles
		GameObject spoon = Hidden(Sprite("Spoon", 5f, 0f));
		SelectPatty[] buttons = new SelectPatty[5];
		for (int i = 0; i < 5; i++)
		{
			patties[i % 4].AddComponent<Animator>();
			// Scripts 0 to 3 sit on the four picks and script 4 on the start button. All five
			// share the same patties, picks, frying objects and spoon.
			buttons[i] = (i < 4 ? picks[i] : start).AddComponent<SelectPatty>();
			buttons[i].btnType = i;
			buttons[i].patty = patties;
			buttons[i].select = picks;
			buttons[i].Btn1 = new GameObject("Btn1");
			buttons[i].Btn2 = start;
			buttons[i].ScrollerBg = frying[0];
			buttons[i].fire = frying[1];
			buttons[i].bubbles = frying[2];
			buttons[i].spoon = spoon;
		}
		buttons[4].lvlNumber = 1;
		SpoonDrag scoop = spoon.AddComponent<SpoonDrag>();
		scoop.Spoon = spoon;
		scoop.Plate = Sprite("Plate", 5f, -6f, 2f);
		scoop.PanPatty = patties;
		scoop.SpoonPatty = Objects("SpoonPatty", 4).Select(Hidden).ToArray();
		scoop.PlatePatty = Objects("PlatePatty", 4).Select(Hidden).ToArray();
		scoop.Next = Hidden(new GameObject("Next"));

		// Start, tapped before any patty is picked, shows no patty and leaves the fire off.
		Tap(0f, -4f);
		Assert.All(patties, patty => Assert.False(patty.activeSelf));
		Assert.False(frying[1].activeSelf);
		// Tapping pick 1 at (-6, 2) shows patty 1, with its animation paused, shows the start
		// button and hides Btn1.
		Tap(-6f, 2f);
		Assert.True(patties[1].activeSelf && start.activeSelf && !buttons[1].Btn1.activeSelf);
		Assert.Equal(0f, patties[1].GetComponent<Animator>().speed);
		// Start then shows the scroller, fire and bubbles, runs patty 1's animation at speed 1,
		// stops the start button's pulse, and turns every pick's collider off.
		Tap(0f, -4f);
		Assert.All(frying, shown => Assert.True(shown.activeSelf));
		Assert.Equal(1f, patties[1].GetComponent<Animator>().speed);
		Assert.Equal(0f, pulse.speed);
		Assert.All(picks, pick => Assert.False(pick.collider2D.enabled));
		// AnimFinished, called here as the frying animation's end event, shows the spoon, hides
		// the bubbles and stops the start button's sound.
		buttons[4].AnimFinished();
		Assert.True(spoon.activeSelf && !frying[2].activeSelf && !start.GetComponent<AudioSource>().isPlaying);

		// A spoon dropped at (9, 9) goes back to y 0.
		Drag(5f, 0f, 9f, 9f);
		Assert.Equal(0f, spoon.transform.position.y);
		// Moving the spoon over the pan picks up the patty that was chosen, index 1, and hides it
		// in the pan. Releasing over the plate at (5, -6) puts that patty on the plate, shows Next
		// and hides the spoon.
		Touch(5f, 0f, TouchPhase.Began);
		Touch(0f, 0f, TouchPhase.Moved);
		Assert.True(scoop.SpoonPatty[1].activeSelf && !patties[1].activeSelf);
		Touch(5f, -6f, TouchPhase.Moved);
		Touch(5f, -6f, TouchPhase.Ended);
		Assert.True(scoop.PlatePatty[1].activeSelf && scoop.Next.activeSelf);
		Assert.False(scoop.SpoonPatty[1].activeSelf || spoon.activeSelf);
	}

	[Fact]
	public void OvenTapFreezesTheOvenStartsItsAnimationAndHidesI()
	{
		// The oven tap with btnType 1 stops the oven's own Animator, shows OvenAnim and hides the
		// object in field i.
		GameObject oven = Sprite("Oven", 0f, 0f);
		Animator ovenAnim = oven.AddComponent<Animator>();
		Oven button = oven.AddComponent<Oven>();
		button.btnType = 1;
		button.OvenAnim = Hidden(new GameObject("OvenAnim"));
		button.i = new GameObject("i");
		Tap(0f, 0f);
		Assert.Equal(0f, ovenAnim.speed);
		Assert.True(button.OvenAnim.activeSelf);
		Assert.False(button.i.activeSelf);
	}

	[Fact]
	public void EachTabShowsItsScrollerAloneAndHidesTheSubScrollers()
	{
		GameObject[] scrollers = Objects("Scroller", 3);
		GameObject[] subScrollers = Objects("SubScroller", 2);
		// The three tabs sit at x 0, 2 and 4.
		for (int i = 0; i < 3; i++)
		{
			ActivateScroller tab = Sprite("Tab " + i, 2f * i, 0f).AddComponent<ActivateScroller>();
			tab.btnType = i;
			tab.Scrollers = scrollers;
			tab.SubScrollers = subScrollers;
		}
		for (int i = 0; i < 3; i++)
		{
			// Before each tap, one sub-scroller (0, then 1, then 0) is turned on, so the assert
			// shows the tab hiding it again.
			subScrollers[i % 2].SetActive(true);
			Tap(2f * i, 0f);
			Assert.Equal(Enumerable.Range(0, 3).Select(j => j == i), scrollers.Select(scroller => scroller.activeSelf));
			Assert.All(subScrollers, sub => Assert.False(sub.activeSelf));
		}
	}

	[Fact]
	public void IndexRecievedShowsThatListAndTheFiveHideTheOthers()
	{
		GameObject scroller = new GameObject("Scroller");
		GameObject[] lists = Objects("List", 3);
		PlateScrollerCategoryListener plate = scroller.AddComponent<PlateScrollerCategoryListener>();
		SourScrollerCategoryListener sour = scroller.AddComponent<SourScrollerCategoryListener>();
		SubScrollerCategoryListener sub = scroller.AddComponent<SubScrollerCategoryListener>();
		SweetScrollerCategoryListener sweet = scroller.AddComponent<SweetScrollerCategoryListener>();
		TableScrollerCategoryListener table = scroller.AddComponent<TableScrollerCategoryListener>();
		plate.accessoryScrollerList = sour.accessoryScrollerList = sub.accessoryScrollerList = sweet.accessoryScrollerList = table.accessoryScrollerList = lists;
		sub.Scroller = Objects("Category", 1);
		// Before each of the five listeners runs, all three lists are turned on. IndexRecieved(1)
		// must then leave only list 1 shown. SubScrollerCategoryListener also hides its Scroller
		// entry.
		foreach (Action<int> show in new Action<int>[] { plate.IndexRecieved, sour.IndexRecieved, sub.IndexRecieved, sweet.IndexRecieved, table.IndexRecieved })
		{
			foreach (GameObject list in lists)
			{
				list.SetActive(true);
			}
			show(1);
			Assert.Equal(new[] { false, true, false }, lists.Select(list => list.activeSelf));
		}
		Assert.False(sub.Scroller[0].activeSelf);

		// ScrollerCategoryListener works differently: the lists start as false, true, false from
		// the loop, and IndexRecieved(0) shows list 0 and Next while list 1 stays shown.
		ScrollerCategoryListener first = scroller.AddComponent<ScrollerCategoryListener>();
		first.accessoryScrollerList = lists;
		first.Next = Hidden(new GameObject("Next"));
		first.IndexRecieved(0);
		Assert.Equal(new[] { true, true, false }, lists.Select(list => list.activeSelf));
		Assert.True(first.Next.activeSelf);
	}
}
