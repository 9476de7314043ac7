// The host's part: loads the scenes the scripts ask for, runs frames at a fixed step, feeds
// touches and keys, fires the clips' animation events, and tells what the screen shows.
using System.Linq;
using UnityEngine;

public class Game
{
	/// <summary>
	/// Each Step advances the engine by this many seconds, so Wait(1) runs about 50 steps; the
	/// exact count can shift by one because the float sum 0.02 + 0.02 + ... is not exact.
	/// </summary>
	public const float Frame = 0.02f;
	public string level;

	/// <summary>
	/// Runs once for the type, not once per game, so the handler is attached only once even when
	/// several Game objects are made.
	/// </summary>
	static Game()
	{
		Animation.Ended += (anim, clip) =>
		{
			// Only clip names listed in Scenes.ClipEvents send a message. For example, the end of
			// "saveme" calls "waveEnable" on the object that played it; any other clip ends
			// without a message.
			if (Scenes.ClipEvents.TryGetValue(clip, out var message)) anim.gameObject.SendMessage(message);
		};
	}

	// A fresh install: empty PlayerPrefs, the first scene.
	public Game(int seed = 1, string scene = "Splash")
	{
		// Boot comes first and Load comes last: the globals below are reset between them, so the
		// first scene's scripts start from a blank install.
		Engine.Boot();
		Random.seed = seed;
		PlayerPrefs.DeleteAll();
		AudioListener.pause = false;
		AdMobPlugin.bannerShown = false;
		Application.quit = false;
		Load(scene);
	}

	public void Load(string name)
	{
		// The pending request is cleared before the scene is built. That way, Step loads another
		// scene only when a script asks for one during a frame.
		level = Application.loadedLevelName = name;
		Application.levelToLoad = null;
		Engine.Load(Scenes.All[name]);
	}

	public void Step()
	{
		Engine.Step(Frame);
		// A scene change takes effect between frames, right after the step whose scripts asked for
		// it.
		if (Application.levelToLoad != null) Load(Application.levelToLoad);
	}

	public void Wait(float seconds)
	{
		for (float t = 0; t < seconds; t += Frame) Step();
	}

	public void Touch(float x, float y)
	{
		// A tap takes two frames, Began and then Ended at the same point, so scripts that react on
		// either phase see it.
		Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2(x, y) } };
		Step();
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2(x, y) } };
		Step();
	}

	// A touch that begins and ends on the named GUITexture.
	public bool Tap(string name)
	{
		// Disabled textures, and objects with no GUITexture, are skipped. If two enabled textures
		// share a name, the first one returned by Engine.All wins.
		var g = Engine.All().Select(o => o.GetComponent<GUITexture>()).FirstOrDefault(t => t != null && t.name == name && t.enabled);
		if (g == null) return false;
		var p = g.transform.position;
		// The transform holds a viewport fraction, and the inset centre is added to it. With
		// Scenes.Gui's default inset Rect(-60, -40, 120, 80), the centre offset is 0, so the tap
		// lands at exactly p.x * Screen.width, p.y * Screen.height.
		Touch(p.x * Screen.width + g.pixelInset.x + g.pixelInset.width / 2, p.y * Screen.height + g.pixelInset.y + g.pixelInset.height / 2);
		return true;
	}

	// A finger moved across the screen from (x, y) by (dx, dy) over a few frames.
	public void Drag(float x, float y, float dx, float dy)
	{
		var start = new Vector2(x, y);
		Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = start } };
		Step();
		const int moves = 5;
		for (int i = 1; i <= moves; i++)
		{
			// Each of the five moves reports one fifth of the drag as its delta. For dx = -200,
			// that is -40 per frame, and the finger ends at x - 200.
			Input.touches = new[] { new Touch { phase = TouchPhase.Moved, position = new Vector2(x + dx * i / moves, y + dy * i / moves), deltaPosition = new Vector2(dx / moves, dy / moves) } };
			Step();
		}
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2(x + dx, y + dy) } };
		Step();
	}

	public void Swipe(string direction)
	{
		// Any word other than "left" or "right" is taken as an upward swipe.
		if (direction == "left") Drag(360, 400, -200, 0);
		else if (direction == "right") Drag(360, 400, 200, 0);
		else Drag(360, 400, 0, 200);
	}

	public void Key(KeyCode key)
	{
		Input.keysDown.Add(key);
		Step();
	}

	public string Menu
	{
		get
		{
			// The checks run in order and the first match wins. Dialogs come before the pause
			// screen, and the pause screen before the home, buy and power menus, because several
			// of these flags can be set at once.
			var s = Scenes.Score;
			if (level != "TheGame") return "splash";
			if (s.doyoumenu) return "do you want to buy";
			if (s.doyouquit) return "quit?";
			if (Scenes.UI.Save.gameObject.activeInHierarchy) return "save me";
			if (Scenes.UI.playB.gameObject.activeInHierarchy) return "paused";
			if (s.homemenu) return "home";
			if (s.buymenu) return "buy";
			if (s.pomenu) return "power";
			if (s.black && s.retry.gameObject.activeInHierarchy) return "board";
			if (s.gameStart && !s.black) return Time.timeScale < 0.5f ? "playing (slow motion)" : "playing";
			return "...";
		}
	}

	public string Status()
	{
		if (level != "TheGame") return $"level {level} | {Menu}";
		var s = Scenes.Score;
		// The first set flag in the order sardar, sallu, boss, monkey is reported, and "-" when
		// none is set.
		string selected = s.sardarselect ? "sardar" : s.salluselect ? "sallu" : s.bossselect ? "boss" : s.monkeyselect ? "monkey" : "-";
		var p = Scenes.Powers;
		string powers = string.Join(",", new[] { p.magnetPower ? "magnet" : null, p.supPower ? "super" : null, p.mulPower ? "multiplier" : null, p.rocketPower ? "rocket" : null }.Where(x => x != null));
		var sc = Scenes.Scooter;
		return $"level {level} | {Menu} | selected {selected} | rider {PlayerPrefs.GetString("char ")} | distance {(int)sc.dist} | lane {sc.strap} | fruit {Scenes.Fruit.scoren} | x{Scenes.Fruit.multiplier}" +
			$" | gems {PlayerPrefs.GetInt("Gemsscore")} | high score {PlayerPrefs.GetInt("HighScore")} | save-me {PlayerPrefs.GetInt("savecount")} | rockets {PlayerPrefs.GetInt("rocketcount")}" +
			$" | powers {(powers == "" ? "none" : powers)} | banner {(AdMobPlugin.bannerShown ? "shown" : "hidden")} | sound {(AudioListener.pause ? "off" : "on")}" +
			$" | tutorial {(PlayerPrefs.GetInt("tutorial") == 1 ? "on" : "off")} | levels magnet {PlayerPrefs.GetInt("magcount")} super {PlayerPrefs.GetInt("supcount")} multiplier {PlayerPrefs.GetInt("mulcount")}";
	}
}
