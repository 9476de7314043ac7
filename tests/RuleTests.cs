using System.Linq;
using UnityEngine;
using Xunit;

// The rules and branches the jobs rest on.
public class RuleTests
{
	[Fact]
	public void Counters_EachKindShowsItsDigitsAndMovesOverAsItGrows()
	{
		var g = Run.Home();
		var s = Run.Score;
		s.scorer.scoren = 1234;
		s.scorerD.dist = 56789;
		s.scorer.multiplier = 12;
		s.GemsscoreTemp = 345;
		s.scoreFinal = 1234567;
		g.Step();
		Assert.Equal(new[] { 0.4f, 0.3f, 0.2f, 0.1f, 0, 0 }, new[] { s.numberOnes, s.numberTens, s.numberhundreds, s.numberthousands, s.numbertenths, s.numberlakhs }.Select(f => (float)System.Math.Round(f, 3)));
		Assert.Equal(new[] { 0.9f, 0.8f, 0.7f, 0.6f, 0.5f }, new[] { s.numberOnesD, s.numberTensD, s.numberhundredsD, s.numberthousandsD, s.numbertenthsD }.Select(f => (float)System.Math.Round(f, 3)));
		Assert.Equal(new[] { 0.2f, 0.1f, 0 }, new[] { s.numberOnesM, s.numberTensM, s.numberhundredsM }.Select(f => (float)System.Math.Round(f, 3)));
		Assert.Equal(new[] { 0.5f, 0.4f, 0.3f, 0 }, new[] { s.numberOnesDG, s.numberTensDG, s.numberhundredsDG, s.numberthousandsDG }.Select(f => (float)System.Math.Round(f, 3)));
		Assert.Equal(new[] { 0.7f, 0.6f, 0.1f }, new[] { s.numberOnesF, s.numberTensF, s.numbercroresF }.Select(f => (float)System.Math.Round(f, 3)));
		Assert.Equal((20, 30, 0, 10, 75), (s.xpos, s.xposD, s.xposM, s.xposDG, s.xposF));
		s.scorer.scoren = 7;
		g.Step();
		Assert.Equal(0, s.xpos);
	}

	[Fact]
	public void Fruit_CountsOnceAndTimesTheMultiplierOnlyWhileItsPowerIsOn()
	{
		var g = Run.Riding();
		var fruit = Run.Score.scorer;
		fruit.multiplier = 3;
		Run.Score.poolMag.mulPower = false;
		int before = fruit.scoren;
		var apple = Run.Ahead(Run.Score.poolAp.fruitpool);
		g.Wait(0.1f);
		Assert.Equal(before + 1, fruit.scoren);
		Assert.False(apple.activeSelf);
		Run.Score.poolMag.mulPower = true;
		Run.Ahead(Run.Score.poolO.fruitpool);
		g.Step();
		Assert.Equal(before + 4, fruit.scoren);
	}

	[Fact]
	public void Truck_WithSuperPowerIsSmashedForFiveHundred()
	{
		var g = Run.Riding();
		var sc = Run.Scooter;
		Run.Score.poolMag.supPower = true;
		var truck = Run.Ahead(Run.Score.poolV.coinPoolVehicles, 12);
		truck.transform.rotation = sc.transform.rotation;
		truck.transform.position = new Vector3(sc.scoodum.position.x, 0, truck.transform.position.z);
		float before = sc.dist;
		g.Until(() => sc.dist > before + 500, 2);
		Assert.False(sc.colf.hit);
		g.Until(() => !truck.activeSelf, 2);
	}

	[Fact]
	public void SaveMe_NeedsASavedCount()
	{
		var g = Run.Riding();
		PlayerPrefs.SetInt("savecount", 0);
		g.Until(() => g.Menu == "save me", 45);
		g.Tap("Save");
		Assert.True(Run.Scooter.GameOver);
		Assert.Equal("save me", g.Menu);
		PlayerPrefs.SetInt("savecount", 5);
		Run.Ahead(Run.Score.poolMag.coinPoolSa);
		g.Step();
		Assert.Equal(5, PlayerPrefs.GetInt("savecount"));
	}

	[Fact]
	public void StartPiece_LeftBehindDuringACrash_GoesOnceTheRideIsSaved()
	{
		var g = Run.Riding(seed: 7);
		g.Until(() => g.Menu == "save me", 45);
		Assert.True(Run.Score.first.activeSelf);
		g.Tap("Save");
		g.Wait(1);
		Assert.False(Run.Score.first.activeSelf);
	}

	[Fact]
	public void ForkRock_InTheMiddleLane_CrashesOrIsSmashed_AndARoadTakesTheForksPlace()
	{
		// a piece that is on, not the fork, under the rider where the fork stood
		bool InItsPlace(GameObject fork)
		{
			var on = Run.Scooter.ground.transform.root;
			return on.gameObject != fork && on.gameObject.activeSelf && on.position == fork.transform.position;
		}
		var g = Run.Riding();
		var sc = Run.Scooter;
		g.Until(() => sc.colf.hit, 30);
		var fork = sc.colf.hittruck;
		Assert.Equal("HighWay_Half_Curve", fork.name);
		g.Until(() => g.Menu == "save me", 10);
		g.Tap("Save");
		g.Until(() => InItsPlace(fork), 10);
		Assert.False(fork.activeSelf);

		g = Run.Riding();
		sc = Run.Scooter;
		var pm = Run.Score.poolMag;
		var rocks = Run.Score.poolA.coinPoola.Where(p => p.name == "HighWay_Half_Curve").Select(p => p.transform.Find("Rock").GetComponent<suphalfcollide>()).ToList();
		g.Until(() => { pm.supPower = true; pm.suptime = 0; return rocks.Any(r => r.coleffect.activeSelf); }, 45);
		fork = rocks.First(r => r.coleffect.activeSelf).transform.root.gameObject;
		Assert.False(fork.activeSelf);
		Assert.False(sc.colf.hit);
		g.Until(() => InItsPlace(fork), 2);
		Run.NoErrors();
	}

	[Fact]
	public void HighScore_OnlyRises()
	{
		var g = Run.Riding();
		PlayerPrefs.SetInt("HighScore", 99999);
		g.Until(() => g.Menu == "board", 60);
		g.Wait(3);
		Assert.Equal(99999, PlayerPrefs.GetInt("HighScore"));
		Assert.True(Run.Score.finalto < 99999);
	}

	[Fact]
	public void PowerWindow_RefusesTooFewGemsAndStopsAtEachCap()
	{
		var g = Run.PowerMenu(500);
		var s = Run.Score;
		g.Touch(365, 1030);
		Assert.Equal(0, PlayerPrefs.GetInt("magcount"));
		Assert.Equal(500, s.GemsscoreTemp);
		s.GemsscoreTemp = 99999;
		PlayerPrefs.SetInt("magcount", 4);
		PlayerPrefs.SetInt("savecount", 4);
		g.Touch(365, 1030);
		g.Touch(365, 430);
		Assert.Equal(4, PlayerPrefs.GetInt("magcount"));
		Assert.Equal(5, PlayerPrefs.GetInt("savecount"));
		Assert.Equal(99999 - 20000, PlayerPrefs.GetInt("Gemsscore"));
		g.Touch(365, 430);
		Assert.Equal(5, PlayerPrefs.GetInt("savecount"));
		Assert.Equal((4, 5), (s.magcountV, s.savecountV));
		g.Step();
		var grabbed = GameObject.Find("fruitBenefits").GetComponent<powerGrabber>();
		Assert.Equal((4, 5), (grabbed.magcount, grabbed.savecount));
	}

	[Fact]
	public void BoughtMagnet_LastsLongerInTheNextRun()
	{
		var g = Run.PowerMenu(1000);
		g.Touch(365, 1030);
		g.Tap("home"); g.Wait(2.5f);
		g.Tap("tutorialOn"); g.Wait(1.5f);
		g.Tap("play");
		g.Until(() => Run.Scooter.delaystart > 2.3f, 8);
		Run.Ahead(Run.Score.poolMag.coinPoolM);
		g.Wait(9);
		Assert.True(Run.Score.poolMag.magnetPower);
		g.Wait(1.5f);
		Assert.False(Run.Score.poolMag.magnetPower);
	}

	[Fact]
	public void Pools_PickOnlyFreePiecesOfTheRightName()
	{
		Run.Home();
		var s = Run.Score;
		var tunnel = s.poolA.coinPoola.Find(s.poolA.isCoinTunnelFree);
		Assert.Equal("Tunnel", tunnel.name);
		tunnel.SetActive(true);
		Assert.Null(s.poolA.coinPoola.Find(s.poolA.isCoinTunnelFree));
		string[] highway = { "Highway_Road", "HighWay_UpDown", "HighWay_Curve_Left", "HighWay_Curve_Right" };
		Assert.All(s.poolA.coinPoola.FindAll(s.poolA.IsCoinHFree), p => Assert.Contains(p.name, highway));
		Assert.Equal("HighWay_Down_Curve", s.poolHD.coinPoolb.Find(s.poolHD.isCoindownFree).name);
		Assert.All(s.poolHD.coinPoolb.FindAll(s.poolHD.isCoinCurveLFree), p => Assert.Equal("Hill_Curve_Down_L", p.name));
		s.poolF.Update();
		Assert.All(s.poolF.coinPoolf.FindAll(s.poolF.IsCoinFree), p => Assert.Equal(s.poolF.randomforestname, p.name));
	}

	[Fact]
	public void ForestPiece_PlacesForestUntilTheLimitThenTheTunnel()
	{
		Run.Riding();
		var poolF = Run.Score.poolF;
		var piece = poolF.coinPoolf[0];
		var forest = Run.Piece<forestInstantiate>(piece);
		poolF.count = 0;
		forest.InstantiateCoin();
		Assert.Contains(forest.coin.name, new[] { "Foreststraightroad", "Forest_UpDown" });
		Assert.True(forest.coin.activeSelf);
		Assert.Equal(0, forest.coin.GetComponent<forestInstantiate>().g);
		Assert.Equal(piece.transform.Find("Child").position, forest.coin.transform.position);
		poolF.count = 24;
		forest.InstantiateCoin();
		Assert.Equal("Tunnel", forest.coin.name);
		Assert.True(forest.coin.activeSelf);
	}

	[Fact]
	public void DownhillPiece_PlacesCurvesAndPlanesThenTheWayBack()
	{
		Run.Riding();
		var pooc = Run.Score.poolHD;
		var down = Run.Piece<AppleInstantiate_Hill_Down>(pooc.coinPoolb[0]);
		pooc.counthill = 0;
		down.prev = 3;
		down.InstantiateCoin();
		Assert.Equal("Hill_Curve_Down_R", down.coin.name);
		Assert.Equal(2, down.coin.GetComponent<AppleInstantiate_Hill_Down>().prev);
		Assert.Equal(1, pooc.counthill);
		down.prev = 1;
		down.InstantiateCoin();
		Assert.Equal("Highway_Road_Hill_Down", down.coin.name);
		pooc.counthill = 20;
		down.InstantiateCoin();
		Assert.Equal("HighWay_Down_Curve", down.coin.name);
		Assert.Equal(6, down.coin.GetComponent<AppleInstantiate_Hill_Down>().prev);
		Assert.Equal(0, pooc.counthill);
		down.prev = 6;
		down.InstantiateCoin();
		Assert.Contains(down.coin.name, new[] { "Highway_Road", "HighWay_UpDown", "HighWay_Curve_Left", "HighWay_Curve_Right" });
		Assert.Equal(0, down.coin.GetComponent<AppleInstantiate>().g);
	}

	[Fact]
	public void TunnelAndUpCurve_PutTrucksInBothLanesAndTakeAFreeFork()
	{
		Run.Riding();
		var pooa = Run.Score.poolA;
		var tunnel = Run.Piece<tunnelafterInstantiate>(pooa.coinPoola.Find(pooa.isCoinTunnelFree));
		var lanes = new System.Collections.Generic.HashSet<int>();
		for (int i = 0; i < 20; i++) { tunnel.gameObject.SetActive(false); tunnel.gameObject.SetActive(true); lanes.Add(tunnel.ran); }
		Assert.Equal(new[] { -1, 0 }, lanes.OrderBy(l => l));
		var forks = pooa.coinPoola.Where(p => p.name == "HighWay_Half_Curve").ToList();
		forks[0].SetActive(true);
		var at = forks[0].transform.position;
		var up = Run.Piece<upcurveInstantiate>(pooa.coinPoola.Find(p => p.name == "HighWay_Up_Curve"));
		up.InstantiateCoin();
		Assert.Same(forks[1], up.coin);
		Assert.Equal(at, forks[0].transform.position);
	}

	[Fact]
	public void AudioSetting_SurvivesPauseAndResume()
	{
		var g = Run.Riding(home => { home.Tap("audioon"); home.Wait(1.1f); });
		g.Tap("pauseB");
		g.Tap("playB");
		Assert.True(AudioListener.pause);
	}

	[Fact]
	public void Rocket_IsOfferedOnlyWhileOneIsLeft()
	{
		var g = Run.Riding(home => PlayerPrefs.SetInt("rocketcount", 0));
		g.Wait(6);
		Assert.False(Scenes.UI.StartRocket);
		Assert.False(Scenes.UI.Rocket.gameObject.activeSelf);
	}

	[Fact]
	public void Effects_RunOnTheirTimersAndClipEvents()
	{
		Debug.quiet = true;
		var g = new Game();
		g.Wait(5.5f);
		var blink = GameObject.Find("loading").GetComponent<letter>();
		Assert.False(blink.letter1.gameObject.activeSelf);
		Assert.True(blink.letter2.gameObject.activeSelf);
		g = Run.Riding();
		var glow = Run.Score.scorer.glow;
		Run.Ahead(Run.Score.poolMag.coinPoolX);
		g.Wait(0.1f);
		Assert.True(glow.activeSelf);
		g.Wait(0.7f);
		Assert.False(glow.activeSelf);
		var logs = Run.Scooter.colf.log1;
		logs.SetActive(true);
		g.Wait(1.1f);
		Assert.False(logs.activeSelf);
	}
}
