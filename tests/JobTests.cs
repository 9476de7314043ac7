using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// One test for each of the sixteen jobs, through the example's scenes.
public class JobTests
{
	[Fact]
	public void StartUp_SplashAndLoadingScreensEndInTheGame()
	{
		Debug.quiet = true;
		var g = new Game();
		g.Wait(5.5f);
		Assert.Equal("Splash", g.level);
		Assert.True(GameObject.Find("loading").activeInHierarchy);
		g.Wait(1.5f);
		Assert.Equal("TheGame", g.level);
		Assert.Equal(1, PlayerPrefs.GetInt("installed"));
		Assert.Equal(1, PlayerPrefs.GetInt("tutorial"));
		Assert.Equal(1, PlayerPrefs.GetInt("savecount"));
		PlayerPrefs.SetInt("Gemsscore", 500);
		PlayerPrefs.SetInt("sallu", 1);
		g.Load("Loading");
		Assert.Equal(0, PlayerPrefs.GetInt("Gemsscore"));
		Assert.Equal(0, PlayerPrefs.GetInt("sallu"));
		g.Wait(1.1f);
		Assert.Equal("TheGame", g.level);
		g = new Game(scene: "Logo");
		g.Wait(1.1f);
		Assert.Equal("TheGame", g.level);
	}

	[Fact]
	public void HomeMenu_SettingsAudioTutorialCreditsQuitAndHighScore()
	{
		var g = Run.Home();
		var s = Run.Score;
		Assert.Equal("home", g.Menu);
		PlayerPrefs.SetInt("HighScore", 4321);
		g.Tap("gems"); g.Wait(1.5f);
		g.Tap("home"); g.Wait(2.5f);
		Assert.Equal(4321, s.scoreFinal);
		Assert.Equal(0.1f, s.numberOnesF, 3);
		Assert.Equal(0.4f, s.numberthousandsF, 3);
		g.Tap("settings"); g.Wait(1.1f);
		Assert.True(s.settingon);
		g.Tap("audioon"); g.Wait(0.5f);
		Assert.True(AudioListener.pause);
		Assert.True(s.cam.GetComponent<CarCamera>().audiopause);
		g.Tap("tutorialOn"); g.Wait(0.5f);
		Assert.Equal(0, PlayerPrefs.GetInt("tutorial"));
		g.Tap("info"); g.Wait(0.5f);
		Assert.True(s.inf.gameObject.activeSelf);
		g.Key(KeyCode.Escape); g.Wait(0.5f);
		Assert.Equal("quit?", g.Menu);
		g.Tap("yesquit");
		Assert.True(Application.quit);
	}

	[Fact]
	public void CharacterSelect_DragTurnsAndSelectsTapPlaysAnAction()
	{
		var g = Run.Home();
		var s = Run.Score;
		g.Drag(360, 700, -720, 0);
		g.Wait(1.5f);
		Assert.True(s.salluselect);
		Assert.Equal(72, s.platform.transform.localEulerAngles.y, 0);
		Assert.False(s.playplayed);
		Assert.True(s.buys);
		g.Drag(360, 700, 720, 0);
		g.Wait(1.5f);
		Assert.True(s.sardarselect);
		Assert.True(s.playplayed);
		Assert.False(s.buys);
		g.Touch(360, 600);
		Assert.InRange(s.anim.GetInteger("action"), 1, 6);
		Assert.True(s.saraudio.isPlaying);
	}

	[Fact]
	public void BuyingCharacters_WithGemsOrTheBuyScreen()
	{
		var g = Run.Home();
		var s = Run.Score;
		PlayerPrefs.SetInt("Gemsscore", 10000);
		g.Tap("buysallu"); g.Wait(0.5f);
		Assert.Equal(0, PlayerPrefs.GetInt("sallu"));
		Assert.Equal("do you want to buy", g.Menu);
		g.Tap("no"); g.Wait(1.1f);
		PlayerPrefs.SetInt("Gemsscore", 10001);
		g.Tap("buysallu"); g.Wait(1.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("sallu"));
		Assert.Equal(1, PlayerPrefs.GetInt("Gemsscore"));
		g.Tap("buyrajni"); g.Wait(0.5f);
		Assert.Equal(0, PlayerPrefs.GetInt("boss"));
		Assert.Equal("do you want to buy", g.Menu);
		g.Tap("yes"); g.Wait(1.1f);
		Assert.Equal("buy", g.Menu);
		Assert.True(s.buymenu);
	}

	[Fact]
	public void PowerUpgrades_WindowFacefriendAndHome()
	{
		var g = Run.PowerMenu(3000);
		var s = Run.Score;
		g.Touch(365, 1030);
		Assert.Equal(1, PlayerPrefs.GetInt("magcount"));
		Assert.Equal(2000, PlayerPrefs.GetInt("Gemsscore"));
		Assert.Equal(1, s.magcountV);
		g.Tap("facefriend"); g.Wait(1.1f);
		Assert.False(s.pomenu);
		Assert.False(s.gemscoreplayed);
		g.Tap("home"); g.Wait(2.5f);
		Assert.Equal("home", g.Menu);
		Assert.Equal(10, s.poolMag.plrprefmagtime);
	}

	[Fact]
	public void StartingARun_TheChosenRiderRidesWithTheHud()
	{
		Run.Riding(home =>
		{
			PlayerPrefs.SetInt("sallu", 1);
			home.Drag(360, 700, -720, 0);
			home.Wait(1.5f);
		});
		var s = Run.Score;
		Assert.Equal("sallu", PlayerPrefs.GetString("char "));
		Assert.Same(Run.Scooter.sallu, Run.Scooter.sardar);
		Assert.True(Run.Scooter.sallu.activeSelf);
		Assert.False(Run.Scooter.sar.activeSelf);
		Assert.True(s.gameStart);
		Assert.True(GameObject.Find("hudscore").activeSelf);
		Assert.False(s.platformM.activeSelf);
		Assert.Equal(0, s.scorer.scoren);
		Run.NoErrors();
	}

	[Fact]
	public void Riding_LaneChangeJumpDistanceAndTheCameraBehind()
	{
		var g = Run.Riding();
		var sc = Run.Scooter;
		float start = sc.dist;
		g.Drag(360, 400, -30, 0); // a short swipe; the jump's swipe after it still counts
		g.Wait(0.5f);
		Assert.Equal(-1, sc.strap);
		Assert.Equal(-190, sc.scoodum.localPosition.x, 0);
		g.Swipe("up");
		g.Wait(0.1f);
		Assert.True(sc.scoodum.localPosition.y > 20);
		g.Wait(1);
		Assert.True(sc.dist > start + 20);
		var cam = Run.Score.cam.transform;
		var target = sc.transform.Find("Scooter_CamTarget");
		Assert.Equal(0, (cam.position - (target.position - target.forward * 6 + Vector3.up * 3)).magnitude, 2);
		Assert.Equal(sc.sardar.transform.position, sc.transform.Find("Scooter_Dummy/group6/polySurface1/SardarPos").position);
		Run.NoErrors();
	}

	[Fact]
	public void EndlessRoad_HighwayForestTunnelHillAndBack()
	{
		var g = Run.Riding();
		g.Swipe("left"); // in a side lane, a branch of each fork, not the rock between them
		var ridden = new List<string>();
		for (float t = 0; t < 200 && !(ridden.Contains("HighWay_Down_Curve") && ridden.Last() == "Highway_Road"); t += Game.Frame)
		{
			Run.Score.poolMag.supPower = true;
			Run.Score.poolMag.suptime = 0;
			g.Step();
			string on = Run.Scooter.ground.transform.root.name;
			if (ridden.Count == 0 || ridden.Last() != on) ridden.Add(on);
		}
		Assert.True(ridden.Count(Run.Score.poolA.coinPoola.Select(p => p.name).Contains) > Run.Score.poolA.coinPoola.Count, "pieces are recycled");
		string[] order = { "HighWay_Curve_Right_x", "HighWay_Up_Curve", "HighWay_Half_Curve", "Foreststraightroad", "Tunnel", "Highway_Road_Hill", "Highway_Road_Hill_Down", "HighWay_Down_Curve", "Highway_Road" };
		int at = ridden.IndexOf("HighWay_Curve_Right_x");
		foreach (var name in order)
		{
			int next = ridden.IndexOf(name, at);
			Assert.True(next >= at, name + " after " + ridden[at] + " in " + string.Join(",", ridden));
			at = next;
		}
		Run.NoErrors();
	}

	[Fact]
	public void Traffic_ATruckStopsTheScooterAndItsWheelsTurn()
	{
		var g = Run.Riding(seed: 3); // with seed 1, the first thing met in the middle lane is the fork's rock
		var sc = Run.Scooter;
		var wheel = Run.Score.poolV.coinPoolVehicles.First(v => v.activeSelf).transform.Find("TruckGroup/Wheel");
		var turned = wheel.localRotation;
		g.Until(() => sc.colf.hit, 40);
		Assert.NotEqual(turned, wheel.localRotation);
		var truck = sc.colf.hittruck.GetComponent<Truck>();
		Assert.NotNull(truck);
		Assert.True(truck.hit || truck.colid);
		float at = sc.dist;
		g.Wait(1);
		Assert.Equal(at, sc.dist);
	}

	[Fact]
	public void FruitAndScore_PickUpIntoTheHudCounters()
	{
		var g = Run.Riding();
		var s = Run.Score;
		g.Until(() => s.scorer.scoren > 0, 30);
		g.Step();
		Assert.Equal(s.scorer.scoren % 10 * 0.1f, s.numberOnes, 3);
		Assert.True(Run.Score.poolAp.fruitpool.Concat(Run.Score.poolO.fruitpool).Concat(Run.Score.poolM.fruitpool).Any(f => f.activeSelf));
		Assert.Equal(s.scorer.scoren / 10 % 10 * 0.1f, s.numberTens, 3);
	}

	[Fact]
	public void PowerUps_MagnetSuperMultiplierSaveMeAndRocket()
	{
		var g = Run.Riding(seed: 3);
		var mag = Run.Score.poolMag;
		var sc = Run.Scooter;
		// the placers' timers brought forward: the next piece's placer floats both 6 m over the middle lane
		mag.time = 26; mag.suptime = 36;
		g.Until(() => mag.coinPoolM.Concat(mag.coinPoolS).Count(p => p.activeSelf && Vector3.Dot(p.transform.position - sc.scoodum.position, sc.transform.forward) is > 0 and < 12) == 2, 10);
		g.Swipe("up");
		g.Wait(0.3f);
		Assert.True(mag.magnetPower);
		Assert.True(mag.supPower);
		Assert.True(Run.Scooter.kape.activeSelf);
		Run.Ahead(mag.coinPoolX); g.Step();
		Assert.Equal(2, Run.Score.scorer.multiplier);
		Assert.True(mag.mulPower);
		Run.Ahead(mag.coinPoolSa); g.Step();
		Assert.Equal(2, PlayerPrefs.GetInt("savecount"));
		g.Until(() => Scenes.UI.Rocket.gameObject.activeSelf, 5);
		g.Tap("Rocket");
		Assert.True(mag.rocketPower);
		Assert.Equal(0, PlayerPrefs.GetInt("rocketcount"));
		g.Wait(5.5f);
		Assert.False(mag.magnetPower);
	}

	[Fact]
	public void CrashSaveMeAndTheBoard()
	{
		var g = Run.Riding();
		var sc = Run.Scooter;
		g.Until(() => g.Menu == "save me", 45);
		Assert.True(sc.GameOver);
		Assert.True(g.Tap("Save"));
		Assert.False(sc.GameOver);
		Assert.False(sc.colf.hit);
		Assert.Equal(0, PlayerPrefs.GetInt("savecount"));
		float at = sc.dist;
		g.Wait(3);
		Assert.True(sc.dist > at);
		g.Until(() => g.Menu == "save me", 60);
		g.Until(() => g.Menu == "board", 8);
		g.Wait(3);
		int fruit = Run.Score.scorer.scoren;
		Assert.Equal(fruit, PlayerPrefs.GetInt("Gemsscore"));
		Assert.Equal((int)(sc.dist + fruit * Run.Score.scorer.multiplier), PlayerPrefs.GetInt("HighScore"));
		g.Tap("retry");
		g.Wait(3);
		Assert.Equal("playing", g.Menu);
		Assert.True(sc.dist < at);
	}

	[Fact]
	public void PauseMenu_PauseResumeRestartAndHome()
	{
		var g = Run.Riding();
		var sc = Run.Scooter;
		g.Tap("pauseB");
		Assert.Equal("paused", g.Menu);
		Assert.True(Time.timeScale < 0.001f);
		Assert.True(AdMobPlugin.bannerShown);
		float at = sc.dist;
		g.Wait(1);
		Assert.Equal(at, sc.dist, 1);
		g.Tap("playB");
		Assert.Equal(1, Time.timeScale);
		g.Wait(1);
		Assert.True(sc.dist > at);
		g.Tap("pauseB");
		g.Tap("reload");
		g.Wait(1);
		Assert.Equal("playing", g.Menu);
		Assert.True(sc.dist < at);
		g.Tap("pauseB");
		g.Tap("pauseHome");
		g.Wait(2);
		Assert.Equal("board", g.Menu);
		Assert.False(sc.gameObject.activeSelf);
	}

	[Fact]
	public void Tutorial_SlowMotionUntilTheAskedSwipe()
	{
		var g = Run.Home();
		var sc = Run.Scooter;
		g.Tap("play");
		foreach (var (lesson, swipe) in new[] { (0, "left"), (1, "right"), (2, "up") })
		{
			g.Until(() => Time.timeScale < 0.5f, 10);
			Assert.Equal(lesson, sc.Tlorr);
			g.Wait(0.5f);
			Assert.True(Time.timeScale < 0.5f);
			g.Swipe(swipe);
			Assert.Equal(1, Time.timeScale);
		}
		g.Until(() => PlayerPrefs.GetInt("tutorial") == 0, 5);
		Assert.True(sc.ready.gameObject.activeSelf);
	}

	[Fact]
	public void Sound_MusicFadesClicksPointsAndCrash()
	{
		var g = Run.Riding(home => Assert.True(Run.Score.sC.backgroundMusicM.isPlaying));
		var sC = Run.Score.sC;
		g.Wait(1);
		Assert.False(sC.backgroundMusicM.isPlaying);
		Assert.True(sC.backgroundMusic.isPlaying);
		Assert.Equal(0.3f, sC.backgroundMusic.volume, 2);
		g.Until(() => Run.Score.scorer.scoren > 0, 30);
		g.Step();
		Assert.Equal(Run.Score.scorer.scoren, sC.point);
		g.Until(() => sC.dieaudio.isPlaying, 40);
		Assert.True(sC.crasht);
	}

	[Fact]
	public void SmallEffects_FromTheCrashToTheBoard()
	{
		var g = Run.Riding();
		var sc = Run.Scooter;
		var explosion = sc.explod;
		g.Until(() => explosion.activeSelf, 45);
		g.Step();
		Assert.Null(Run.Score.cam.GetComponent<CarCamera>().target);
		g.Wait(1.1f);
		Assert.False(explosion.activeSelf);
		g.Until(() => g.Menu == "save me", 5);
		var wave = Scenes.UI.ButtWav;
		g.Until(() => wave.activeSelf, 4.5f);
		Assert.True(wave.transform.Find("hand").gameObject.activeSelf);
		Assert.False(wave.transform.Find("wave3").gameObject.activeSelf);
		g.Wait(0.5f);
		Assert.False(wave.activeSelf);
		g.Until(() => !Scenes.UI.Save.gameObject.activeSelf, 1.5f);
		Assert.Equal("board", g.Menu);
		Assert.True(Run.Score.blackScreen.gameObject.activeSelf);
	}
}
