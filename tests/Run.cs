using System.Linq;
using UnityEngine;
using Xunit;

// The engine is one static world: the tests take turns in it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Run
{
	// A fresh install, through the splash screen to the home menu.
	public static Game Home(int seed = 1)
	{
		Debug.quiet = true;
		var g = new Game(seed);
		g.Wait(8.5f);
		Assert.Equal("TheGame", g.level);
		return g;
	}

	// Home (where `atHome` is done first), the tutorial turned off, Play, and the scooter under way.
	public static Game Riding(System.Action<Game> atHome = null, int seed = 1)
	{
		var g = Home(seed);
		atHome?.Invoke(g);
		Assert.True(g.Tap("tutorialOn"));
		g.Wait(1.5f);
		Assert.True(g.Tap("play"));
		g.Until(() => Scooter.delaystart > 2.3f, 8);
		Assert.Equal("playing", g.Menu);
		return g;
	}

	// Home with saved gems, then the power menu.
	public static Game PowerMenu(int gems)
	{
		var g = Home();
		PlayerPrefs.SetInt("Gemsscore", gems);
		Score.GemsscoreTemp = gems;
		g.Tap("upgrade");
		g.Wait(1.5f);
		Assert.Equal("power", g.Menu);
		return g;
	}

	// A pooled road piece set going during a ride, its Start run.
	public static T Piece<T>(GameObject piece) where T : Component
	{
		piece.SetActive(true);
		Engine.Step(Game.Frame);
		return piece.GetComponent<T>();
	}

	public static score Score => Scenes.Score;
	public static scooterScr Scooter => Scenes.Scooter;

	// Steps until `done` holds, or fails after `seconds`.
	public static void Until(this Game g, System.Func<bool> done, float seconds)
	{
		// done is checked before every step, so a condition that already holds takes no step at
		// all. There are at most seconds / Game.Frame steps, rounded up.
		for (float t = 0; t < seconds && !done(); t += Game.Frame) g.Step();
		// Checked once more so a condition met by the last step still passes. On failure the
		// message carries the game status.
		Assert.True(done(), "not within " + seconds + " s: " + g.Status());
	}

	// A pooled pick-up or fruit put just ahead of the scooter, as the fruit placers put them.
	public static GameObject Ahead(System.Collections.Generic.List<GameObject> pool, float distance = 1)
	{
		// First throws when every pooled object is already active, so asking for more than the
		// pool holds fails here.
		var o = pool.First(p => !p.activeSelf);
		o.SetActive(true);
		o.transform.position = Scooter.scoodum.position + Scooter.transform.forward * distance;
		return o;
	}

	public static void NoErrors() => Assert.Empty(Engine.errors);
}
