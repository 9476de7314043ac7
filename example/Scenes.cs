// The scenes as the Unity editor would have held them, built in code: objects, components and the
// fields the scripts leave for the scene to fill. Textures, clips and materials are blank placeholders.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each scene is built by a parameterless method. Score, UI, Scooter, Fruit and Powers are set only
/// when TheGame is built, and they are replaced on every rebuild.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Game.Load indexes this table directly, so a scene name that is not listed throws
	/// KeyNotFoundException.
	/// </summary>
	public static readonly Dictionary<string, Action> All = new Dictionary<string, Action>
	{
		["Splash"] = Splash, ["Logo"] = Logo, ["Loading"] = Loading, ["TheGame"] = TheGame,
	};

	// The animation events the clips fire when they end.
	public static readonly Dictionary<string, string> ClipEvents = new Dictionary<string, string>
	{
		["saveme"] = "waveEnable", ["fade"] = "deactivate", ["smash"] = "destroy", ["ready"] = "inactive",
	};

	// The scooter's lanes lie 190 of its units apart: at its scale, 7.32 m, as the half curve's placer
	// sets the two-lane forest half a lane (3.66 m) aside, and its jump then tops the fruit arcs (7 m).
	// The curves' radius is the 190 m that scooterScr takes on a hill it enters without a curve.
	const float Scale = 0.0385f, Lane = 190 * Scale, W = 1.5f * Lane, L = 100, R = 190;
	/// <summary>
	/// This is the parent of every GUI texture. Each scene builder first replaces it with a fresh
	/// "GUI" object, so Gui calls must come after that line.
	/// </summary>
	static Transform hud;

	// what the host reads for its status line
	public static score Score;
	public static UIControler UI;
	public static scooterScr Scooter;
	public static fruitcollection Fruit;
	public static pool_Magnet Powers;

	/// <summary>
	/// The parent is set before the local values, so x, y, z and yaw are relative to the parent.
	/// Rotation turns only about the vertical axis. The object is activated or deactivated last,
	/// once it is in place.
	/// </summary>
	static GameObject Obj(string name, Transform parent = null, float x = 0, float y = 0, float z = 0, float yaw = 0, bool active = true)
	{
		var go = new GameObject(name);
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, z);
		go.transform.localRotation = Quaternion.Euler(0, yaw, 0);
		go.transform.localScale = Vector3.one;
		go.SetActive(active);
		return go;
	}

	static T Add<T>(GameObject go) where T : Component => go.AddComponent<T>();

	/// <summary>
	/// Center and size are in the object's local units. Under the scooter, which is scaled to
	/// 0.0385, a size of 100 means 3.85 m.
	/// </summary>
	static BoxCollider Box(GameObject go, Vector3 center, Vector3 size, bool trigger = false)
	{
		var box = Add<BoxCollider>(go);
		box.center = center;
		box.size = size;
		box.isTrigger = trigger;
		return box;
	}

	/// <summary>
	/// An Animation already on the object is reused, so calling this twice does not add a second
	/// one. Naming a clip makes it play automatically with the given length, and when it ends,
	/// Scenes.ClipEvents may send a message: "fade" sends "deactivate".
	/// </summary>
	static Animation Anim(GameObject go, string clip = null, float length = 1)
	{
		var a = go.GetComponent<Animation>() ?? Add<Animation>(go);
		if (clip != null) { a.clip = clip; a[clip].length = length; a.playAutomatically = true; }
		return a;
	}

	/// <summary>
	/// vx and vy are viewport fractions. The inset is centred on that point: the default w = 120, h
	/// = 80 gives Rect(-60, -40, 120, 80), which is why Game.Tap aims at the transform point
	/// itself. Every GUI also gets an Animation component, which later code indexes by clip name.
	/// </summary>
	static GUITexture Gui(string name, float vx, float vy, bool active = true, Transform parent = null, float w = 120, float h = 80)
	{
		var go = Obj(name, parent ?? hud, active: active);
		// The world position is set after parenting and overrides the zero local position from
		// Obj. A GUI nested under another one still keeps its own viewport coordinates.
		go.transform.position = new Vector3(vx, vy, 0);
		var g = Add<GUITexture>(go);
		g.pixelInset = new Rect(-w / 2, -h / 2, w, h);
		Anim(go);
		return g;
	}

	/// <summary>
	/// The clips are named clip0 to clip(n-1); Clips(5) gives five, clip0 to clip4.
	/// </summary>
	static AudioClip[] Clips(int n)
	{
		var clips = new AudioClip[n];
		for (int i = 0; i < n; i++) clips[i] = new AudioClip { name = "clip" + i };
		return clips;
	}

	static void Splash()
	{
		hud = Obj("GUI").transform;
		var title = Gui("Title", 0.5f, 0.6f);
		// The alpha is 0, so the title starts fully transparent.
		title.color = new Color(1, 1, 1, 0);
		var l = Add<load>(title.gameObject);
		l.balleballe = Gui("balleballe", 0.5f, 0.45f, false);
		l.ride = Gui("ride", 0.5f, 0.35f, false);
		l.loading = Gui("loading", 0.5f, 0.2f, false);
		var blink = Add<letter>(l.loading.gameObject);
		// The letters stay active themselves but sit under the hidden "loading" GUI, so they show
		// only when "loading" is activated.
		blink.letter1 = Gui("letter1", 0.45f, 0.2f, true, l.loading.transform);
		blink.letter2 = Gui("letter2", 0.55f, 0.2f, true, l.loading.transform);
	}

	static void Logo()
	{
		hud = Obj("GUI").transform;
		var company = Gui("company", 0.5f, 0.5f);
		Add<loadsecondscene>(Obj("logo")).company = company;
	}

	static void Loading()
	{
		hud = Obj("GUI").transform;
		Gui("loading", 0.5f, 0.2f);
		var loader = Obj("loader");
		// Both scripts sit on the same loader object in this scene.
		Add<Playerprefs>(loader);
		Add<loadgame>(loader);
	}

	static void TheGame()
	{
		hud = Obj("GUI").transform;
		var ob = Obj("UIControlerOB");
		// Score and UIControler share one object, and the AdMobPlugin added next goes on it as
		// well.
		var s = Score = Add<score>(ob);
		var ui = UI = Add<UIControler>(ob);
		ob.AddComponent<AdMobPlugin>();
		// One plugin instance is handed to both scripts, so a banner state changed by one of them
		// is seen by the other.
		s.admob = ui.admob = ob.GetComponent<AdMobPlugin>();

		// camera, light, the grabber of power counts
		var camGo = Obj("Main Camera", null, 0, 1.5f, 0);
		// The MainCamera tag is set on this camera object.
		camGo.tag = "MainCamera";
		var camera = Add<Camera>(camGo);
		var carCam = Add<CarCamera>(camGo);
		s.cam = camGo;
		ui.cam1 = camera;
		var lit = Obj("Directional light");
		Add<Light>(lit);
		s.lit = lit;
		Add<powerGrabber>(Obj("fruitBenefits"));
		Add<bgcam>(Obj("BackgroundCamera")).cam = camGo.transform;

		// sound
		var sc = Add<SoundController>(Obj("SoundController"));
		sc.backgroundmusics = Clips(5);
		s.sC = ui.sC = sc;

		// the scooter and its riders
		var scooterGo = Obj("Scooter", null, active: false);
		// Once scaled, the scooter's child offsets are in scooter units. For example, the seat 60
		// units up sits 60 × 0.0385 = 2.31 m above the dummy. The scooter starts inactive.
		scooterGo.transform.localScale = new Vector3(Scale, Scale, Scale);
		var scoot = Scooter = Add<scooterScr>(scooterGo);
		scoot.control = Add<CharacterController>(scooterGo);
		var dummy = Obj("Scooter_Dummy", scooterGo.transform);
		var group6 = Obj("group6", dummy.transform);
		Anim(group6);
		var banko = Obj("polySurface1", group6.transform);
		var seat = Obj("SardarPos", banko.transform, 0, 60, 0);
		var scooterO = Obj("ScooterO", group6.transform);
		var rocketO = Obj("RocketO", group6.transform, active: false);
		var scootpart = Obj("ScootPart", group6.transform);
		var rocketpart = Obj("RocketPart", group6.transform, active: false);
		var front = Obj("ScooterFrontCollider", dummy.transform);
		front.tag = "frontcollider";
		// The front trigger's centre is 100 units ahead (3.85 m), and it is 150 units long (about
		// 5.8 m). The collision and fruit scripts both sit on this trigger.
		Box(front, new Vector3(0, 50, 100), new Vector3(100, 100, 150), true);
		var col = Add<collision>(front);
		var fruit = Fruit = Add<fruitcollection>(front);
		var camTargetGo = Obj("Scooter_CamTarget", scooterGo.transform);
		var shadowT = Obj("Scooter_Shadow", dummy.transform).transform;
		// Two indicator lights, one per side, each with its own material and a reference back to
		// the scooter script.
		foreach (var side in new[] { "light_R", "light_L" })
		{
			var ind = Add<Indicator>(Obj(side, dummy.transform));
			ind.scoot = scoot;
			ind.mat = new Material();
		}
		scoot.scoodum = dummy.transform;
		scoot.camTarget = camTargetGo.transform;
		scoot.cam = camGo;
		scoot.scooanim = group6;
		scoot.Sc = sc;
		scoot.particle = Obj("particle", null, active: false);
		var wreck = Obj("ScooterWreck", null, active: false);
		Anim(Obj("Scooter_Dummy", wreck.transform));
		scoot.deadReplacement = wreck;
		var explosion = Obj("Explosion", null, active: false);
		Add<Renderer>(explosion);
		var blast = Add<active>(explosion);
		blast.cam = camGo;
		scoot.explod = explosion;
		scoot.sardaracc = Obj("sardaracc", null, active: false);
		scoot.salluacc = Obj("salluacc", null, active: false);
		scoot.bossacc = Obj("bossacc", null, active: false);
		scoot.monkeyacc = Obj("monkeyacc", null, active: false);
		scoot.scooterCol = Obj("scooterCol", null, active: false);
		// Four riders are built in the same order as riderNames, and the arrays keep that order:
		// index 0 is sardar, 1 sallu, 2 boss, 3 monkey. The later assignments and the home-menu
		// code depend on this order.
		var riders = new GameObject[4];
		var capes = new GameObject[4];
		string[] riderNames = { "sardar", "sallu", "boss", "monkey" };
		for (int i = 0; i < 4; i++)
		{
			var rider = riders[i] = Obj(riderNames[i], null, active: false);
			Add<Animator>(rider);
			var ss = Add<sardarscript>(rider);
			ss.sardarpos = seat;
			var cape = capes[i] = Obj(riderNames[i] + "kape", rider.transform, active: false);
			Add<cap>(cape).mat = new Material();
			ss.kape = cape;
			var rag = Add<ragdoll>(rider);
			rag.handle = Obj(riderNames[i] + "handle", null, active: false);
			rag.deadReplacement = Obj(riderNames[i] + "Dead", null, active: false);
			Add<Animator>(rag.deadReplacement);
			// The head sits 2 units above the dead replacement, and the birdies object gets this
			// head.
			var head = Obj("Head", rag.deadReplacement.transform, 0, 2, 0);
			Add<flyingbirdies>(Obj("birdies", rag.deadReplacement.transform)).head = head;
			rag.target = scooterGo;
			rag.sC = sc;
			rag.diesounds = Clips(5);
		}
		// sar and sardar both point to riders[0]. The active cape, kape, starts as sardar's cape.
		scoot.sar = riders[0]; scoot.sallu = riders[1]; scoot.boss = riders[2]; scoot.monkey = riders[3];
		scoot.sardar = riders[0];
		scoot.sardarkape = capes[0]; scoot.sallukape = capes[1]; scoot.rajnikape = capes[2]; scoot.monkeykape = capes[3];
		scoot.kape = capes[0];
		scoot.thumb = Gui("thumb", 0.5f, 0.3f, false);
		scoot.swipeR = Gui("swipeR", 0.7f, 0.4f, false);
		scoot.swipeL = Gui("swipeL", 0.3f, 0.4f, false);
		scoot.swipeU = Gui("swipeU", 0.5f, 0.45f, false);
		var ready = scoot.ready = Gui("ready", 0.5f, 0.55f, false);
		// The ready sign plays a one-second "ready" clip; when it ends, ClipEvents sends
		// "inactive".
		Anim(ready.gameObject, "ready");
		Add<readyinactive>(ready.gameObject);
		// A single pause GUI is shared by the scooter, score and UI scripts, so each of them shows
		// or hides the same texture.
		var pauseB = scoot.pause = s.pauseB = ui.pauseB = Gui("pauseB", 0.92f, 0.95f, false);
		Add<Position>(Obj("Sky", scooterGo.transform));
		Add<camTarget>(Obj("CamFollow")).camtarget = camTargetGo.transform;

		// the crash: the flying score, the light, the debris
		var flyscore = Obj("flyscore");
		Add<Renderer>(flyscore);
		// The collision and fruit scripts both get this flying score and its one Animation.
		var flyanim = Anim(flyscore);
		var logs = Obj("logs", null, active: false);
		// The logs and the rock debris each play "fade" on their own. Its end sends "deactivate"
		// through ClipEvents.
		Anim(logs, "fade");
		Add<activefalse>(logs);
		var debris = Obj("rockdebris", null, active: false);
		Anim(debris, "fade");
		Add<activefalse>(debris);
		col.target = scooterGo;
		col.lit = lit;
		col.explode = explosion;
		col.shadow = shadowT;
		col.scoreD = scoot;
		col.flyscore = flyscore;
		col.flyanim = flyanim;
		col.tex = new Texture2D();
		col.sC = sc;
		col.rock = debris;
		col.log1 = logs;
		col.scoodum = dummy.transform;
		fruit.vehicle = scoot;
		fruit.flyanim = flyanim;
		fruit.flyscore = flyscore;
		fruit.texture = new Texture[20];
		for (int i = 0; i < 20; i++) fruit.texture[i] = new Texture2D();
		fruit.particle = Obj("fruitparticle", null, active: false);
		var glowGo = Obj("glow", null, active: false);
		Add<glow_01>(glowGo);
		fruit.glow = glowGo;
		sc.scooter = scoot;
		sc.fruitco = fruit;
		sc.collide = col;

		// the powers
		var spawner = Obj("RoadSpawner");
		// All the pools sit on the one RoadSpawner object, which the black screen later receives
		// as roadspawn.
		var poolA = Add<pool_A>(spawner);
		var poolH = Add<pool_Hill>(spawner);
		var poolHD = Add<pool_Hill_Down>(spawner);
		var poolF = Add<pool_F>(spawner);
		var poolV = Add<pool_Vehicles>(spawner);
		var poolBol = Add<pool_Bolder>(spawner);
		var poolApple = Add<pool_Apple>(spawner);
		var poolOrange = Add<pool_Orange>(spawner);
		var poolMango = Add<pool_Mango>(spawner);
		var poolJack = Add<pool_Jack>(spawner);
		var mag = Powers = Add<pool_Magnet>(spawner);
		mag.capemat = new Material();
		mag.magmat = new Material();
		mag.mulicon = Gui("mulicon", 0.2f, 0.9f, false);
		mag.RocketO = rocketO; mag.ScooterO = scooterO; mag.scootpart = scootpart; mag.rocketpart = rocketpart;
		mag.scoo = scoot;
		mag.group = group6;
		mag.sC = sc;
		var magEffect = Obj("mageffect", null, active: false);
		var me = Add<mageffect>(magEffect);
		me.scoo = scooterGo.transform;
		me.mat = mag.magmat;
		mag.mag = magEffect;
		// Three copies of each power pickup are made: magnet, super, multiplier and save-me. All
		// of them start inactive, parked 500 below the road.
		for (int i = 0; i < 3; i++)
		{
			var m = Obj("Magnet", null, 0, -500, 0, active: false);
			Add<glow>(Obj("MagnetGlow", m.transform));
			var ms = Add<magnetscript>(m);
			ms.target = dummy; ms.score = fruit; ms.sC = sc; ms.mageffect = magEffect;
			mag.coinPoolM.Add(m);
			var sup = Obj("Super", null, 0, -500, 0, active: false);
			// The wings' superrotate gets a dir value of 1.
			Add<superrotate>(Obj("Wings", sup.transform)).dir = 1;
			var sp = Add<supcript>(sup);
			sp.score = fruit; sp.scooter = scoot; sp.sC = sc;
			mag.coinPoolS.Add(sup);
			var x = Obj("Multiplier", null, 0, -500, 0, active: false);
			Add<NewBehaviourScript>(x);
			var ml = Add<MultiplierLoop>(x);
			ml.target = dummy; ml.score = fruit; ml.sC = sc;
			mag.coinPoolX.Add(x);
			var sa = Obj("SaveMe", null, 0, -500, 0, active: false);
			Add<rotate>(sa);
			Add<Saveme>(sa).sC = sc;
			mag.coinPoolSa.Add(sa);
		}

		// fruit
		var fruitPools = new (List<GameObject> pool, string name, int n)[] { (poolApple.fruitpool, "apple", 40), (poolOrange.fruitpool, "orange", 40), (poolMango.fruitpool, "mango", 40), (poolJack.fruitpool, "jack", 2) };
		foreach (var (pool, name, n) in fruitPools)
			for (int i = 0; i < n; i++)
			{
				var f = Obj(name, null, 0, -500, 0, active: false);
				var a = Add<applescript>(f);
				a.target = dummy; a.score = fruit;
				pool.Add(f);
			}

		// traffic: trucks, and boulders that carry the Truck script
		for (int i = 0; i < 8; i++) poolV.coinPoolVehicles.Add(Vehicle(i % 2 == 0 ? "Truck" : "Car", col, false));
		// Three boulders go into their own pool.
		for (int i = 0; i < 3; i++) poolBol.coinPoolVehicles.Add(Vehicle("Bolder", col, true));

		// the road
		GameObject Straight(string name, Type script, float length = L, bool straight = true)
		{
			var p = Obj(name, null, 0, -500, 0, active: false);
			if (straight)
			{
				var road = Obj("Road", p.transform);
				road.layer = 30;
				Box(road, new Vector3(0, -0.5f, length / 2), new Vector3(2 * W, 1, length));
			}
			// "Child" marks the far end of the piece. Curve later moves it to the end of the
			// curve.
			Obj("Child", p.transform, 0, 0, length);
			// The three vehicle spots face back toward the scooter (yaw 180). The outer lanes are
			// at 0.8 of the length and the middle lane at 0.9. On a 100 piece, that is z = 80 and
			// z = 90.
			Obj("vehiclePos", p.transform, -Lane, 0, length * 0.8f, 180);
			Obj("vehiclePos1", p.transform, 0, 0, length * 0.9f, 180);
			Obj("vehiclePos2", p.transform, Lane, 0, length * 0.8f, 180);
			// FruitPlace1, 2 and 3 sit at x = -Lane, 0 and +Lane, halfway along the piece.
			for (int i = 1; i <= 3; i++) Obj("FruitPlace" + i, p.transform, (i - 2) * Lane, 0, length / 2);
			Obj("Left_Hill", p.transform, -20, 0, length / 2);
			Obj("Right_Hill", p.transform, 20, 0, length / 2);
			// A piece built with a null script gets no script, and Wire is not called for it.
			if (script != null) Wire(p.AddComponent(script), scoot, scooterGo, col);
			return p;
		}
		// The ground object sits at side * R, the centre of the curve. Its box, taken for side = 1
		// and a full curve, spans local x from -(190 + 10.97) to 0, which is world -10.97 to 190,
		// and z from 0 to 200.97. For a half curve, inner = 0.5, so the two boxes reach 0.5 past
		// the middle and overlap there by 1.
		void Curve(GameObject p, string ground, float side, bool half)
		{
			var g = Obj(ground, p.transform, side * R, 0, 0);
			g.layer = 30;
			// the box ends where the curve does and the next piece begins; a half curve's two boxes meet,
			// a little overlapped, on its middle line
			float inner = half ? 0.5f : W;
			// The top of the box lies at -0.01, just under the top of the straight road box at 0.
			Box(g, new Vector3(-side * (R + inner) / 2, -0.51f, (R + W) / 2), new Vector3(R + inner, 1, R + W));
			// The end marker moves to (side * 190, 0, 190) and turns 90 degrees toward the side.
			// For example, a right curve ends facing +x.
			var end = half ? p.transform.Find(side < 0 ? "Child_Left" : "Child_Right") : p.transform.Find("Child");
			end.localPosition = new Vector3(side * R, 0, R);
			end.localRotation = Quaternion.Euler(0, side * 90, 0);
			// On a curve, the vehicle spots move to z = 5 near the start but keep their lane x.
			foreach (var v in new[] { "vehiclePos", "vehiclePos1", "vehiclePos2" }) { var t = p.transform.Find(v); t.localPosition = new Vector3(t.localPosition.x, 0, 5); }
		}
		GameObject HighWay(string name)
		{
			// Only names starting with "HighWay_Curve" skip the straight road box. "Highway_Road"
			// and "HighWay_UpDown" keep it.
			var p = Straight(name, typeof(AppleInstantiate), L, !name.StartsWith("HighWay_Curve"));
			var fa = Add<fruit_apple_instantiate>(p);
			fa.poolA = poolApple; fa.poolB = poolOrange; fa.poolC = poolMango; fa.poolD = poolJack;
			if (name == "HighWay_Curve_Left") Curve(p, "HighWay_Curve", -1, false);
			if (name == "HighWay_Curve_Right") Curve(p, "HighWay_Curve", 1, false);
			return p;
		}
		GameObject HalfCurve()
		{
			// Child_Left and Child_Right are made before the Curve calls, because Curve looks them
			// up by name to place each branch's end.
			var p = Straight("HighWay_Half_Curve", typeof(HalfCurve_Instantiate), L, false);
			p.tag = "rock";
			Obj("Child_Left", p.transform);
			Obj("Child_Right", p.transform);
			Curve(p, "HighWay_Curve_L", -1, true);
			Curve(p, "HighWay_Curve_R", 1, true);
			// the rock stands in the middle lane at the fork's start, met before the rider is on the fork;
			// lanes -1 and +1 pass it
			var rockGo = Obj("Rock", p.transform, 0, 1, 1.5f);
			rockGo.tag = "rock";
			Box(rockGo, Vector3.zero, new Vector3(3, 3, 3), true);
			var sh = Add<suphalfcollide>(rockGo);
			sh.halfcurve = p.GetComponent<HalfCurve_Instantiate>();
			sh.sC = sc;
			sh.rock = debris;
			sh.coleffect = Obj("coleffect", null, active: false);
			// Its "smash" clip sends "destroy" through ClipEvents when it ends.
			Anim(sh.coleffect, "smash");
			Add<cx>(sh.coleffect);
			return p;
		}
		// A null entry here builds a half curve instead of a highway piece.
		string[] highways = { "Highway_Road", "HighWay_UpDown", "Highway_Road", "HighWay_Curve_Left", "Highway_Road", "HighWay_Curve_Right", null, "Highway_Road", "HighWay_UpDown" };
		// If the list starts empty, the highway pieces take these indices: 0 and 7 are half
		// curves, 10 is a road, 11 is the piece before the tunnel, 12 the tunnel, 13 a road, 14
		// the up curve, and 15 to 20 the last six.
		poolA.coinPoola.Add(HalfCurve());
		foreach (var name in highways) poolA.coinPoola.Add(name == null ? HalfCurve() : HighWay(name));
		poolA.coinPoola.Add(HighWay("Highway_Road"));
		// Despite its curve-like name, this piece uses Straight's default and so gets a straight
		// road box.
		var before = Straight("HighWay_Curve_Right_x", typeof(beforetunnel));
		poolA.coinPoola.Add(before);
		var tunnel = Straight("Tunnel", typeof(tunnelafterInstantiate));
		var ta = Add<fruit_apple_instantiate_Tunnel>(tunnel);
		ta.poolA = poolApple; ta.poolB = poolOrange; ta.poolC = poolMango; ta.poolD = poolJack;
		// The entry and exit triggers span the full road width, at z = 5 and z = L - 5 = 95, and
		// carry the Finish and Respawn tags.
		var inTunnel = Obj("TunnelIn", tunnel.transform, 0, 1, 5);
		inTunnel.tag = "Finish";
		Box(inTunnel, Vector3.zero, new Vector3(2 * W, 4, 2), true);
		var outTunnel = Obj("TunnelOut", tunnel.transform, 0, 1, L - 5);
		outTunnel.tag = "Respawn";
		Box(outTunnel, Vector3.zero, new Vector3(2 * W, 4, 2), true);
		tunnel.GetComponent<tunnelafterInstantiate>().othertunnel = Obj("TunnelMouth", tunnel.transform);
		poolA.coinPoola.Add(tunnel);
		poolA.coinPoola.Add(HighWay("Highway_Road"));
		poolA.coinPoola.Add(Straight("HighWay_Up_Curve", typeof(upcurveInstantiate)));
		foreach (var name in new[] { "Highway_Road", "HighWay_UpDown", "HighWay_Curve_Left", "HighWay_Curve_Right", "Highway_Road", "HighWay_UpDown" }) poolA.coinPoola.Add(HighWay(name));

		// the forest, two lanes wide, with its trees and rocks
		for (int i = 0; i < 8; i++)
		{
			var p = Straight(i % 2 == 0 ? "Foreststraightroad" : "Forest_UpDown", typeof(forestInstantiate));
			var ff = Add<fruit_apple_instantiate_forest>(p);
			ff.poolA = poolApple; ff.poolB = poolOrange; ff.poolC = poolMango; ff.poolD = poolJack;
			// the forest's two lanes lie half a lane either side of its middle
			var tree = Obj("Tree", p.transform, i % 4 < 2 ? -Lane / 2 : Lane / 2, 0, 70);
			var trunk = Obj("Trunk", tree.transform, 0, 2, 0);
			trunk.tag = "tree";
			Box(trunk, Vector3.zero, new Vector3(2, 4, 2), true);
			var rockGo = Obj("ForestRock", p.transform, i % 4 < 2 ? Lane / 2 : -Lane / 2, 1, i % 3 == 0 ? 40 : -1000);
			rockGo.tag = "forest_rock";
			Box(rockGo, Vector3.zero, new Vector3(2, 2, 2), true);
			var shadow = Obj("RockShadow", p.transform);
			// Each rock's shadow follows the rock, and the hide script on the rock gets that
			// shadow.
			Add<RockShadow>(shadow).Rock = rockGo.transform;
			Add<hide>(rockGo).shadow = shadow;
			poolF.coinPoolf.Add(p);
		}

		// the hill: up, curves and planes in turn, then down again and back to the highway
		GameObject HillPiece(string name, Type script, string ground, float side)
		{
			// A hill piece has either a straight box (when ground is null) or a curve ground,
			// never both.
			var p = Straight(name, script, L, ground == null);
			if (ground != null) Curve(p, ground, side, false);
			// Only the plain uphill road pieces get fruit_apple_instantiate1.
			if (script == typeof(AppleInstantiate_Hill) && name == "Highway_Road_Hill")
			{
				var fa = Add<fruit_apple_instantiate1>(p);
				fa.poolA = poolApple; fa.poolB = poolOrange; fa.poolC = poolMango; fa.poolD = poolJack;
			}
			return p;
		}
		// The up pool gets ten pieces in order: the entry, 3 roads, 2 right curves, 2 left curves,
		// a road, and the first downhill road. The down pool gets eight: 3 roads, 2 right, 2 left,
		// and the exit curve.
		var up = HillPiece("HighWay_Up_Curve", typeof(AppleInstantiate_Hill), null, 0);
		poolH.coinPoolb.Add(up);
		for (int i = 0; i < 3; i++) poolH.coinPoolb.Add(HillPiece("Highway_Road_Hill", typeof(AppleInstantiate_Hill), null, 0));
		for (int i = 0; i < 2; i++) poolH.coinPoolb.Add(HillPiece("Hill_Curve_R", typeof(AppleInstantiate_Hill), "Hill_Curve", 1));
		for (int i = 0; i < 2; i++) poolH.coinPoolb.Add(HillPiece("Hill_Curve_L", typeof(AppleInstantiate_Hill), "Hill_Curve", -1));
		poolH.coinPoolb.Add(HillPiece("Highway_Road_Hill", typeof(AppleInstantiate_Hill), null, 0));
		poolH.coinPoolb.Add(HillPiece("Highway_Road_Hill_Down", typeof(AppleInstantiate_Hill_Down), null, 0));
		for (int i = 0; i < 3; i++) poolHD.coinPoolb.Add(HillPiece("Highway_Road_Hill_Down", typeof(AppleInstantiate_Hill_Down), null, 0));
		for (int i = 0; i < 2; i++) poolHD.coinPoolb.Add(HillPiece("Hill_Curve_Down_R", typeof(AppleInstantiate_Hill_Down), "Hill_Curve_Down", 1));
		for (int i = 0; i < 2; i++) poolHD.coinPoolb.Add(HillPiece("Hill_Curve_Down_L", typeof(AppleInstantiate_Hill_Down), "Hill_Curve_Down", -1));
		poolHD.coinPoolb.Add(HillPiece("HighWay_Down_Curve", typeof(AppleInstantiate_Hill_Down), null, 0));
		// The tunnel is handed the hill's entry piece.
		tunnel.GetComponent<tunnelafterInstantiate>().coin = up;
		scoot.upcurve = poolH;

		// the start pieces, plain and with the tutorial
		var hudScore = Gui("hudscore", 0.15f, 0.95f, false);
		var hudGems = Gui("hudgems", 0.85f, 0.88f, false);
		var hudMul = Gui("hudmul", 0.3f, 0.95f, false);
		AppleInstantiateFirst Start(string name, float length)
		{
			var p = Straight(name, typeof(AppleInstantiateFirst), length);
			// Both start pieces are moved from the -500 parking height to the origin. The scooter
			// spot is 2 along and 0.3 up.
			p.transform.position = Vector3.zero;
			Obj("ScootPosition", p.transform, 0, 0.3f, 2);
			var f = p.GetComponent<AppleInstantiateFirst>();
			f.pooa = poolA; f.poovehicles = poolV; f.pooc = poolHD; f.poob = poolH;
			f.scoodummy = dummy;
			f.score = hudScore; f.mul = hudMul; f.gemscount = hudGems;
			f.scor = s;
			f.cam = carCam;
			f.training = Gui("training", 0.5f, 0.7f, false);
			f.suppower = Obj("suppower", p.transform, active: false);
			f.bgmatte = Obj("bgmatte", p.transform);
			f.Box = Obj("Box", p.transform);
			return f;
		}
		var first = Start("HighWay_Start", L);
		var firstT = Start("HighWay_UpDownTutorial", 200);
		// Under the indexing noted above, this is the road straight after the tunnel.
		firstT.coin = poolA.coinPoola[13];
		// the tutorial's traffic rides ahead of the scooter: the lessons steer past it and jump the middle one
		var tutorialTrucks = new[] { ("vehiclePos", 0f, 60f), ("vehiclePos1", -Lane, 110f), ("vehiclePos2", Lane, 140f) };
		foreach (var (name, x, z) in tutorialTrucks)
		{
			var t = firstT.transform.Find(name);
			t.localPosition = new Vector3(x, 0, z);
			t.localRotation = Quaternion.identity;
		}
		var tsup = Add<Tsupcript>(firstT.suppower);
		tsup.score = fruit; tsup.scooter = scoot; tsup.sC = sc; tsup.ready = ready;
		GUITexture thumbR = Gui("thumbR", 0.5f, 0.3f, false), swipeTraining = Gui("trainingswipe", 0.5f, 0.75f, false);
		// Each lesson is a trigger as wide as the road, at height 1, placed z along the 200-long
		// tutorial piece.
		T Lesson<T>(string name, float z) where T : MonoBehaviour
		{
			var go = Obj(name, firstT.transform, 0, 1, z);
			Box(go, Vector3.zero, new Vector3(2 * W, 4, 2), true);
			return Add<T>(go);
		}
		var left = Lesson<takeleft>("takeleft", 20);
		left.thumbR = thumbR; left.scoot = scoot; left.training = first.training; left.trainingswipeL = swipeTraining; left.pause = pauseB;
		var right = Lesson<takeright>("takeright", 70);
		right.thumbR = thumbR; right.scoot = scoot; right.training = first.training; right.trainingswipeR = swipeTraining; right.pause = pauseB;
		var jump = Lesson<takejump>("takejump", 110);
		jump.thumbR = thumbR; jump.scoot = scoot; jump.training = first.training; jump.trainingswipeU = swipeTraining; jump.pause = pauseB; jump.vehicles = firstT;
		s.first = first.gameObject;
		s.firstT = firstT.gameObject;

		// the home menu: the turning platform and the four characters
		var platform = s.platform = Obj("platform", null, 0, 0, 12, 36);
		s.platformM = Obj("platformM");
		string[] posNames = { "sardarPos", "salluPos", "bossPos", "monkeyPos" };
		string[] colliders = { "SardarCollider", "SalluCollider", "BossCollider", "MonkeyCollider" };
		var intros = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			var pos = Obj(posNames[i], platform.transform);
			pos.transform.localPosition = Quaternion.Euler(0, -36 * (i + 1), 0) * new Vector3(0, 0, -5);
			intros[i] = Obj("intro" + riderNames[i]);
			// All four intro characters start in the IntroIdle state.
			Add<Animator>(intros[i]).Play("BaseLayer.IntroIdle");
			Box(Obj(colliders[i], intros[i].transform), new Vector3(0, 1.5f, 0), new Vector3(2, 3, 2));
		}
		s.sardarPos = platform.transform.Find("sardarPos").gameObject; s.introSardar = intros[0]; s.anim = intros[0].GetComponent<Animator>();
		s.salluPos = platform.transform.Find("salluPos").gameObject; s.introSallu = intros[1]; s.Salanim = intros[1].GetComponent<Animator>();
		s.bossPos = platform.transform.Find("bossPos").gameObject; s.introBoss = intros[2]; s.Bosanim = intros[2].GetComponent<Animator>();
		s.monkeyPos = platform.transform.Find("monkeyPos").gameObject; s.introMonkey = intros[3]; s.Monanim = intros[3].GetComponent<Animator>();
		var cage = s.cage = Obj("cage", intros[3].transform);
		// The cage's box is a 0.2-thick panel, offset 1.2 along the monkey intro's -z.
		Box(cage, new Vector3(0, 1.5f, -1.2f), new Vector3(2.4f, 3, 0.2f));
		Anim(cage);
		s.sardarshadow = Obj("sardarshadow");
		Add<shadow>(s.sardarshadow).knee1 = intros[0].transform;
		s.scooacc = Obj("scooacc", null, active: false);
		s.hide = Obj("hide");
		// The menu handles are the same objects as the riders' ragdoll handles.
		s.handle = riders[0].GetComponent<ragdoll>().handle; s.shandle = riders[1].GetComponent<ragdoll>().handle;
		s.rajhandle = riders[2].GetComponent<ragdoll>().handle; s.monHandle = riders[3].GetComponent<ragdoll>().handle;
		s.lassi = Obj("lassi", intros[0].transform, active: false);
		s.Slassi = Obj("Slassi", intros[1].transform, active: false);
		s.sardarM = Obj("sardarM", null, active: false); s.salluM = Obj("salluM", null, active: false);
		s.bossM = Obj("bossM", null, active: false); s.monkeyM = Obj("monkeyM", null, active: false);
		s.sallubuyM = Obj("sallubuyM", null, active: false); s.bossbuyM = Obj("bossbuyM", null, active: false); s.monkeybuyM = Obj("monkeybuyM", null, active: false);
		s.face = Obj("face", null, active: false);
		s.off = Obj("off", null, active: false);
		s.target = Obj("scoretarget");
		s.left = Obj("leftArrow", hud).transform;
		s.right = Obj("rightArrow", hud).transform;
		s.round = Gui("round", 0.5f, 0.3f);

		// the menus
		s.play = Gui("play", 0.5f, 0.12f, w: 200, h: 100);
		s.buysallu = Gui("buysallu", 0.25f, 0.12f);
		s.buyrajni = Gui("buyrajni", 0.5f, 0.22f);
		s.buymonkey = Gui("buymonkey", 0.75f, 0.12f);
		s.upgrade = Gui("upgrade", 0.15f, 0.04f);
		s.facefriend = Gui("facefriend", 0.85f, 0.04f);
		s.gems = Gui("gems", 0.85f, 0.97f);
		s.gemsscore = Gui("gemsscore", 0.7f, 0.97f);
		s.homeScreen = Gui("homeScreen", 0.5f, 0.5f, w: 0, h: 0);
		var settingsT = s.settings = Gui("settings", 0.08f, 0.97f, w: 80);
		Add<settings>(settingsT.gameObject);
		s.audioon = Gui("audioon", 0.08f, 0.89f, w: 80);
		s.audiooff = Gui("audiooff", 0.08f, 0.89f, false, w: 80);
		s.info = Gui("info", 0.08f, 0.82f, w: 80);
		s.inf = Gui("credits", 0.5f, 0.5f, false, w: 0, h: 0);
		s.tutorialOn = Gui("tutorialOn", 0.08f, 0.75f, w: 80);
		s.tutorialOff = Gui("tutorialOff", 0.08f, 0.75f, false, w: 80);
		s.logout = Gui("logout", 0.92f, 0.89f, false, w: 80);
		s.doyou = Gui("doyou", 0.5f, 0.5f, false, w: 400, h: 300);
		// yes and no stay active but sit under the hidden dialog, so activeInHierarchy is true for
		// them only while the dialog is shown.
		s.yes = Gui("yes", 0.35f, 0.45f, true, s.doyou.transform);
		s.no = Gui("no", 0.65f, 0.45f, true, s.doyou.transform);
		s.doquit = Gui("doquit", 0.5f, 0.5f, false, w: 400, h: 300);
		s.yesquit = Gui("yesquit", 0.35f, 0.45f, true, s.doquit.transform);
		s.noquit = Gui("noquit", 0.65f, 0.45f, true, s.doquit.transform);
		s.retry = Gui("retry", 0.3f, 0.06f, false);
		s.home = Gui("home", 0.7f, 0.06f, false);
		s.powerMenu = Gui("powerMenu", 0.5f, 0.5f, false, w: 0, h: 0);
		s.powerButton = Gui("powerButton", 0.5f, 0.5f, false, w: 0, h: 0);
		var blackT = s.blackScreen = Gui("blackScreen", 0.5f, 0.5f, false, w: 0, h: 0);
		var bs = Add<blackscreen>(blackT.gameObject);
		// The black screen is linked to the score, the UI, the spawner of all pools, the HUD texts
		// and the scooter object.
		bs.scor = s; bs.UIControl = ui; bs.roadspawn = spawner; bs.jewel = hudGems; bs.scorE = hudScore; bs.mul = hudMul; bs.scoot = scooterGo;
		var fade = s.blakfade = Gui("blakfade", 0.5f, 0.5f, false, w: 0, h: 0);
		Add<fadeaway>(fade.gameObject);
		s.thumb = Gui("thumbtutorial", 0.5f, 0.3f, false);
		s.tutorial = Gui("tutorial", 0.5f, 0.5f, false, w: 0, h: 0);
		s.tutorial1 = Gui("tutorial1", 0.5f, 0.5f, false, w: 0, h: 0);
		s.tutorial2 = Gui("tutorial2", 0.5f, 0.5f, false, w: 0, h: 0);
		s.tutorial3 = Gui("tutorial3", 0.5f, 0.5f, false, w: 0, h: 0);
		s.tutorial4 = Gui("tutorial4", 0.5f, 0.5f, false, w: 0, h: 0);
		s.playB = ui.playB = Gui("playB", 0.5f, 0.6f, false);
		s.pauseHome = ui.home = Gui("pauseHome", 0.5f, 0.45f, false);
		s.reload = ui.restart = Gui("reload", 0.5f, 0.35f, false);
		s.scorer = fruit;
		s.scorerD = s.scootScr = scoot;
		s.scoot = scooterGo;
		s.poolH = poolH; s.poolV = poolV; s.poolHD = poolHD; s.poolA = poolA; s.poolM = poolMango; s.poolO = poolOrange; s.poolAp = poolApple; s.poolF = poolF; s.poolMag = mag;
		s.gSkin = new GUISkin(); s.skin = new GUISkin();
		// The scroll window sits at (100, 20) and is 400 × 540.
		s.buttonsWindowRect = new Rect(100, 20, 400, 540);
		s.scrollMinButtons = 100; s.scrollMargin = 50; s.touchSpeed = 1; s.coastSpeed = 1; s.marginSpringiness = 100;
		s.sardar = Clips(6); s.salman = Clips(2); s.rajni = Clips(4); s.monkey = Clips(4);

		// the rocket, save me and its countdown to the board
		ui.scoot = scoot;
		ui.scooter = scooterGo;
		ui.scor = s;
		ui.group = group6;
		ui.RocketO = rocketO; ui.ScooterO = scooterO; ui.scootpart = scootpart; ui.rocketpart = rocketpart;
		ui.cape = capes[0];
		ui.Rocket = Gui("Rocket", 0.9f, 0.3f, false);
		// The Save clip "saveme" is given 4 seconds through the Animation that Gui added. When it
		// ends, ClipEvents sends "waveEnable".
		var save = ui.Save = Gui("Save", 0.5f, 0.5f, false, w: 200, h: 120);
		save.animation["saveme"].length = 4;
		var sm = Add<saveme>(save.gameObject);
		sm.UIControl = ui;
		var wave = ui.ButtWav = Obj("ButtWav", hud, active: false);
		var wv = Add<waves>(wave);
		// The wave pieces have zero-size insets and share the one point (0.5, 0.6).
		wv.a = Gui("wave3", 0.5f, 0.6f, true, wave.transform, 0, 0); wv.b = Gui("wave2", 0.5f, 0.6f, true, wave.transform, 0, 0);
		wv.c = Gui("wave1", 0.5f, 0.6f, true, wave.transform, 0, 0); wv.d = Gui("hand", 0.5f, 0.6f, true, wave.transform, 0, 0);
		wv.g = Gui("wave0", 0.5f, 0.6f, true, wave.transform, 0, 0);
		sm.wave = wave;
		// Two next links are set: hand4 on the wave group points to drop, and drop's next and
		// next1 point to the Save button.
		var dropGo = Obj("drop", hud, active: false);
		var dr = Add<drop>(dropGo);
		dr.next = save.gameObject; dr.next1 = save; dr.blackS = blackT; dr.blackF = fade;
		Add<hand4>(wave).next = dropGo;
	}

	// A truck, or a boulder rolling with the same script.
	static GameObject Vehicle(string name, collision scooterCollision, bool boulder)
	{
		// Every vehicle starts inactive, parked 500 below the road.
		var v = Obj(name, null, 0, -500, 0, active: false);
		var t = Add<Truck>(v);
		t.scoocol = scooterCollision;
		t.matl = new Material();
		var group = Obj("TruckGroup", v.transform, 0, 1.5f, 0);
		group.tag = "truck";
		// The truck trigger is 2.5 wide, 3 high and 6 long, raised 1.5 so that it rests on the
		// ground. It carries the "truck" tag.
		Box(group, Vector3.zero, new Vector3(2.5f, 3, 6), true);
		Add<collide>(group);
		Anim(group);
		Anim(Obj("TruckCollide", group.transform));
		// A boulder's rolling rock is given the same Truck script; other vehicles get a wheel
		// instead.
		if (boulder) Add<bolderroll>(Obj("Rock", group.transform)).truck = t;
		else Add<wheel>(Obj("Wheel", group.transform));
		return v;
	}

	// The fields every road piece's script leaves for the scene.
	static void Wire(Component script, scooterScr scoot, GameObject scooterGo, collision col)
	{
		// The switch matches the component's runtime type. A script type not listed here gets
		// nothing, and each case sets only the fields that its type is given.
		switch (script)
		{
			case AppleInstantiate a: a.target = scoot; a.scoot = scooterGo; a.hitscript = col; break;
			case AppleInstantiateFirst f: f.target = scoot; f.scoot = scooterGo; f.hitscript = col; break;
			case HalfCurve_Instantiate h: h.scoot = scoot; break;
			case beforetunnel b: b.target = scoot; b.hitscript = col; break;
			case upcurveInstantiate u: u.target = scoot; break;
			case tunnelafterInstantiate t: t.target = scoot; break;
			case forestInstantiate f: f.target = scoot; f.hitscript = col; break;
			case AppleInstantiate_Hill h: h.target = scoot; h.hitscript = col; break;
			case AppleInstantiate_Hill_Down d: d.target = scoot; d.hitscript = col; break;
		}
	}
}
