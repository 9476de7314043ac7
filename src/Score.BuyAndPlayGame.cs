/*
 * Drives the game's menu-to-play transitions as Unity coroutines over a large shared set of flags
 * and objects on the score behaviour. Buy and playGame each build a fresh generator whose
 * enumerator is a switch over _state: each case runs one slice of work, then Yield or YieldDefault
 * records the next state and hands Unity a value. A null value waits one frame; a WaitForSeconds
 * waits that long. Buy sends the screen toward the upgrade view. playGame stores the chosen
 * character, resets scoring, switches the UI to play mode, then cycles every object pool on and
 * off before starting play. Both read and write the same owner flags, such as homeplayed,
 * blackscreenplayed and menudis, so each one's outcome depends on what ran before it.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class score : MonoBehaviour
{
	/// <summary>
	/// Returns a new enumerator that starts at state 0. The yields only pause as intended when the
	/// caller passes it to StartCoroutine; stepping it by hand would not wait.
	/// </summary>
	public System.Collections.IEnumerator Buy()
	{
		return new BuyGenerator(this).GetEnumerator();
	}

	/// <summary>
	/// Returns a fresh play-start sequence at state 0. Each call starts independently of any
	/// sequence already running.
	/// </summary>
	public System.Collections.IEnumerator playGame()
	{
		return new PlayGameGenerator(this).GetEnumerator();
	}

	/// <summary>
	/// Runs pauseretry as a coroutine on this behaviour and returns at once, without waiting for it
	/// to finish.
	/// </summary>
	public void FuRetry()
	{
		StartCoroutine(pauseretry());
	}

	[System.Serializable]
	internal sealed partial class BuyGenerator : GenericGenerator<object>
	{
		internal score owner;

		/// <summary>
		/// Keeps the score instance that every step of the Buy sequence reads and writes.
		/// </summary>
		public BuyGenerator(score self_)
		{
			owner = self_;
		}

		/// <summary>
		/// Each call hands out a new BuyEnumerator, so the same generator can be started more than
		/// once, each run from state 0.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			return new BuyEnumerator(owner);
		}

		[System.Serializable]
		internal sealed partial class BuyEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal score owner;

			public BuyEnumerator(score self_)
			{
				owner = self_;
			}

			/// <summary>
			/// Runs either one or two slices. If homeplayed is already true, the default case falls
			/// straight into the shared tail and the sequence ends in one call. Otherwise it plays
			/// "retry", yields one frame, and finishes the tail on the next call from state 2.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					// State 1 is the finished state that the tail sets, so any later MoveNext
					// reports that the sequence is over.
					case 1:
						return false;
					case 2:
						// Marks the home animation as played once its frame has passed, so a later
						// Buy skips the extra frame.
						owner.homeplayed = true;
						break;
					default:
						// Closes every open buy panel (buys, buyr, buym) with "homeReverse" and
						// clears its flag, so a second call does not reverse an already-closed
						// panel.
						owner.creditsoff();
						if (owner.buys == true)
						{
							owner.buysallu.animation.Play("homeReverse");
							owner.buys = false;
						}
						if (owner.buyr == true)
						{
							owner.buyrajni.animation.Play("homeReverse");
							owner.buyr = false;
						}
						if (owner.buym == true)
						{
							owner.buymonkey.animation.Play("homeReverse");
							owner.buym = false;
						}
						// The home object must be active before its animation is played below.
						if (!owner.home.gameObject.active)
						{
							owner.home.gameObject.active = true;
						}
						if (!owner.homeplayed)
						{
							owner.home.animation.Play("retry");
							// Waits one frame after starting "retry" and resumes in case 2, which
							// sets homeplayed before running the shared tail.
							return YieldDefault(2);
						}
						break;
				}
				// From here on, both paths run the same steps. If the settings animation has been
				// played, playing "settings" again and clearing the flag puts it back in its other
				// state.
				if (owner.settingsplayed == true)
				{
					owner.settings.animation.Play("settings");
					owner.settingsplayed = false;
				}
				// Raises scortoupgrade and uiControl.savebool on every Buy, whichever panels were
				// open.
				owner.scortoupgrade = true;
				owner.uiControl.savebool = true;
				// If the home black screen was shown, it slides left and the menu timers and
				// directions reset. Time and hometime go to 0, and menudis and menudish go to 1.
				if (owner.homescreenplayed == true)
				{
					owner.homeScreen.animation.Play("BlackScreenLeft");
					owner.homescreenplayed = false;
					owner.time = 0;
					owner.hometime = 0;
					owner.menudis = 1;
					owner.menudish = 1;
				}
				// The black screen is turned on and plays "BlackScreenFront" only once.
				// blackscreenplayed stops the intro from replaying until playGame reverses it and
				// clears the flag.
				if (!owner.blackScreen.gameObject.active)
				{
					owner.blackScreen.gameObject.active = true;
				}
				if (!owner.blackscreenplayed)
				{
					owner.blackScreen.animation.Play("BlackScreenFront");
					owner.blackscreenplayed = true;
				}
				// menudis and menudish are set to 1 here even when the block above was skipped, so
				// both paths end with the same menu direction.
				owner.begin = false;
				owner.black = true;
				owner.menudis = 1;
				owner.menudish = 1;
				// The upgrade panel is activated and animated only the first time; playGame clears
				// upgradeplayed so the next Buy shows it again.
				if (!owner.upgradeplayed)
				{
					owner.upgrade.gameObject.active = true;
					owner.upgrade.animation.Play("upgradePower");
					owner.upgradeplayed = true;
				}
				if (owner.faceplayed == true)
				{
					owner.facefriend.animation.Play("facefriendReverse");
					owner.faceplayed = false;
				}
				// Shows the gem counter and sets menuDown to 1. playGame sets menuDown to -1, the
				// opposite direction.
				owner.pomenu = false;
				owner.gemsscore.gameObject.active = true;
				owner.menuDown = 1;
				owner.homemenu = false;
				owner.homeB = false;
				// Records state 1 so that any later MoveNext returns false, then ends this call
				// with false.
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// Same generator shape as Buy, but typed to WaitForSeconds, so its steps can pause for whole
	/// seconds as well as single frames.
	/// </summary>
	[System.Serializable]
	internal sealed class PlayGameGenerator : GenericGenerator<WaitForSeconds>
	{
		internal score owner;

		public PlayGameGenerator(score self_)
		{
			owner = self_;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new PlayGameEnumerator(owner);
		}

		[System.Serializable]
		internal sealed class PlayGameEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Each loop variable and its iterator are fields rather than locals. A step's loops
			/// finish inside one MoveNext, but keeping them on the enumerator holds them across
			/// yields. Each pool pass has its own pair.
			/// </summary>
			internal GameObject coinAOn;

			internal System.Collections.IEnumerator coinAOnIterator;

			internal GameObject coinAOff;

			internal System.Collections.IEnumerator coinAOffIterator;

			internal GameObject hillOn;

			internal System.Collections.IEnumerator hillOnIterator;

			internal GameObject hillOff;

			internal System.Collections.IEnumerator hillOffIterator;

			internal GameObject vehicleOn;

			internal System.Collections.IEnumerator vehicleOnIterator;

			internal GameObject vehicleOff;

			internal System.Collections.IEnumerator vehicleOffIterator;

			internal GameObject hillDOn;

			internal System.Collections.IEnumerator hillDOnIterator;

			internal GameObject hillDOff;

			internal System.Collections.IEnumerator hillDOffIterator;

			internal GameObject fruitMOn;

			internal System.Collections.IEnumerator fruitMOnIterator;

			internal GameObject fruitOOn;

			internal System.Collections.IEnumerator fruitOOnIterator;

			internal GameObject fruitApOn;

			internal System.Collections.IEnumerator fruitApOnIterator;

			internal GameObject coinSOn;

			internal System.Collections.IEnumerator coinSOnIterator;

			internal GameObject coinFOn;

			internal System.Collections.IEnumerator coinFOnIterator;

			internal GameObject coinFOff;

			internal System.Collections.IEnumerator coinFOffIterator;

			internal GameObject coinMOn;

			internal System.Collections.IEnumerator coinMOnIterator;

			internal GameObject coinMOff;

			internal System.Collections.IEnumerator coinMOffIterator;

			internal GameObject coinXOn;

			internal System.Collections.IEnumerator coinXOnIterator;

			internal GameObject coinXOff;

			internal System.Collections.IEnumerator coinXOffIterator;

			internal GameObject coinSOnAgain;

			internal System.Collections.IEnumerator coinSOnAgainIterator;

			internal GameObject coinSOff;

			internal System.Collections.IEnumerator coinSOffIterator;

			internal GameObject fruitMOff;

			internal System.Collections.IEnumerator fruitMOffIterator;

			internal GameObject fruitOOff;

			internal System.Collections.IEnumerator fruitOOffIterator;

			internal GameObject fruitApOff;

			internal System.Collections.IEnumerator fruitApOffIterator;

			internal GameObject coinSOffAgain;

			internal System.Collections.IEnumerator coinSOffAgainIterator;

			internal score owner;

			public PlayGameEnumerator(score self_)
			{
				owner = self_;
			}

			/// <summary>
			/// Runs a fixed chain of 23 states. Adding up the waits gives about 5 seconds plus five
			/// single-frame pauses (after states 0, 2, 3, 12 and 21). WaitForSeconds is scaled by
			/// Time.timeScale. For example: 0.2 + 1 + the pool waits totalling 1.8 + the final 2 =
			/// 5.0.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				// The first step turns blakfade on, enables it and hides the AdMob banner. It then
				// waits a frame before any game state changes.
				default:
					owner.blakfade.active = true;
					owner.blakfade.enabled = true;
					AdMobPlugin.HideBannerView();
					return YieldDefault(2);
				// State 1 is only reached after state 23 has finished.
				case 1:
					return false;
				case 2:
					// Picks the first character that is both unlocked (its PlayerPrefs int equals
					// 1) and selected, checking sallu, boss and then monkey. If none matches,
					// sardar is stored. For example, with sallu unlocked but not selected and boss
					// unlocked and selected, "boss" is saved. A missing unlock key reads as 0, so
					// it counts as locked.
					if (PlayerPrefs.GetInt("sallu") == 1 && owner.salluselect == true)
					{
						// The key is exactly "char " with a trailing space; any reader must use
						// that same string.
						PlayerPrefs.SetString("char ", "sallu");
					}
					else if (PlayerPrefs.GetInt("boss") == 1 && owner.bossselect == true)
					{
						PlayerPrefs.SetString("char ", "boss");
					}
					else if (PlayerPrefs.GetInt("monkey") == 1 && owner.monkeyselect == true)
					{
						PlayerPrefs.SetString("char ", "monkey");
					}
					else
					{
						PlayerPrefs.SetString("char ", "sardar");
					}
					// Waits one frame after storing the choice before the reset step.
					return YieldDefault(3);
				case 3:
					// Calls playB and bmMstop on sC and starts bmStart as its own coroutine, so
					// bmStart runs alongside this sequence and is not awaited.
					owner.sC.playB();
					owner.StartCoroutine_Auto(owner.sC.bmStart());
					owner.sC.bmMstop();
					owner.gemscoreplayed = true;
					// Resets the run. Score and distance go to 0, the multiplier goes back to 1,
					// and multiplier power and time are cleared. The game-over flag is cleared so
					// the new run does not end at once.
					owner.scorer.scoren = 0;
					owner.retryB = false;
					owner.scorerD.dist = 0;
					owner.multi = 1;
					owner.multiboo = false;
					owner.scorer.multiplier = 1;
					owner.poolMag.mulPower = false;
					owner.poolMag.multtime = 0;
					// turnoffR and turnoffS are started as coroutines, while turnoffM and turnoff
					// run synchronously. Later steps do not wait for the two coroutines.
					owner.StartCoroutine_Auto(owner.poolMag.turnoffR());
					owner.poolMag.turnoffM();
					owner.StartCoroutine_Auto(owner.poolMag.turnoffS());
					owner.poolMag.turnoff();
					owner.scorer.mul = false;
					owner.scorerD.GameOver = false;
					return YieldDefault(4);
				case 4:
					// A short 0.2 second pause before the UI switches to play mode.
					return Yield(5, new WaitForSeconds(0.2f));
				case 5:
					// Swaps the play button for the pause button. It also clears homescreenplayed,
					// upgradeplayed and faceplayed, so the next Buy replays those panels.
					owner.pauseB.gameObject.active = true;
					owner.playB.gameObject.active = false;
					owner.creditsoff();
					owner.homescreenplayed = false;
					owner.upgradeplayed = false;
					owner.faceplayed = false;
					owner.settings.animation.Play("settings");
					owner.settingsplayed = false;
					owner.PlayOn = true;
					owner.uiControl.checkRocket();
					owner.introSardar.SetActive(false);
					owner.introSallu.SetActive(false);
					owner.introBoss.SetActive(false);
					owner.introMonkey.SetActive(false);
					owner.platformM.SetActive(false);
					owner.hide.SetActive(false);
					owner.sardarshadow.SetActive(false);
					// Each intro character is detached from its parent before its localPosition is
					// zeroed. Once it has no parent, local position is world position, so all four
					// end at the world origin.
					owner.introSardar.transform.parent = null;
					owner.introSallu.transform.parent = null;
					owner.introMonkey.transform.parent = null;
					owner.introBoss.transform.parent = null;
					owner.introSardar.transform.localPosition = new Vector3(0f, 0f, 0f);
					owner.introSallu.transform.localPosition = new Vector3(0f, 0f, 0f);
					owner.introMonkey.transform.localPosition = new Vector3(0f, 0f, 0f);
					owner.introBoss.transform.localPosition = new Vector3(0f, 0f, 0f);
					// Sets the field of view to 70 degrees for play.
					owner.cam.camera.fieldOfView = 70;
					owner.play.animation.Play("homeReverse");
					// The retry panel is reversed only if it was shown; the other panels are
					// reversed unconditionally.
					if (owner.retryplayed == true)
					{
						owner.retry.animation.Play("homeReverse");
					}
					owner.upgrade.animation.Play("UpgradepowerReverse");
					owner.facefriend.animation.Play("facefriendright");
					owner.homeScreen.animation.Play("BlackScreenReverse");
					owner.begin = false;
					owner.gemsscore.animation.Play("gemScoreReverse");
					owner.time = 0;
					owner.hometime = 0;
					// Sets menudis and menuDown to -1, the opposite of the 1 that Buy sets, with
					// menudish kept at 1.
					owner.menudis = -1;
					owner.menudish = 1;
					owner.menuDown = -1;
					// A tutorial value of 1 activates firstT; any other value activates first.
					// State 22 makes the same check to signal the object activated here.
					if (PlayerPrefs.GetInt("tutorial") == 1)
					{
						owner.firstT.SetActive(true);
					}
					else
					{
						owner.first.SetActive(true);
					}
					owner.homeB = false;
					owner.uiControl.saveWin = false;
					// The black screen and home panels are reversed only if their flags show them
					// on screen. Their flags are then cleared so Buy can show them again.
					if (owner.blackscreenplayed == true)
					{
						owner.blackScreen.animation.Play("BlackScreenReverse");
						owner.blackscreenplayed = false;
					}
					if (owner.homeplayed == true)
					{
						owner.home.animation.Play("retryReverse");
						owner.homeplayed = false;
					}
					owner.gemsscore.animation.Play("gemScoreReverse");
					// Waits one second so the reverse animations started above can play before the
					// pool work begins.
					return Yield(6, new WaitForSeconds(1f));
				case 6:
					// Activates every object in poolA.coinPoola, then resets poolA.count to 0.
					// Elements that are not already GameObject are converted through
					// RuntimeServices.Coerce.
					coinAOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolA.coinPoola);
					while (coinAOnIterator.MoveNext())
					{
						object current = coinAOnIterator.Current;
						coinAOn = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinAOn.SetActive(true);
						UnityRuntimeServices.Update(coinAOnIterator, (object)coinAOn);
					}
					owner.poolA.count = 0;
					return Yield(7, new WaitForSeconds(0.2f));
				case 7:
				{
					// Deactivates the same poolA objects after 0.2 seconds, so each was active for
					// that long.
					coinAOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolA.coinPoola);
					while (coinAOffIterator.MoveNext())
					{
						object current = coinAOffIterator.Current;
						coinAOff = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinAOff.SetActive(false);
						UnityRuntimeServices.Update(coinAOffIterator, (object)coinAOff);
					}
					return Yield(8, new WaitForSeconds(0.1f));
				}
				case 8:
				{
					// Turns poolH objects on and then off within this single step, with no yield
					// between the two loops. The counter is reset only after both loops have run.
					hillOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolH.coinPoolb);
					while (hillOnIterator.MoveNext())
					{
						object current = hillOnIterator.Current;
						hillOn = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						hillOn.SetActive(true);
						UnityRuntimeServices.Update(hillOnIterator, (object)hillOn);
					}
					hillOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolH.coinPoolb);
					while (hillOffIterator.MoveNext())
					{
						object current = hillOffIterator.Current;
						hillOff = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						hillOff.SetActive(false);
						UnityRuntimeServices.Update(hillOffIterator, (object)hillOff);
					}
					owner.poolH.counthill = 0;
					return Yield(9, new WaitForSeconds(0.1f));
				}
				case 9:
				{
					// Activates all poolV vehicle objects for 0.2 seconds; the next state turns
					// them off again.
					vehicleOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolV.coinPoolVehicles);
					while (vehicleOnIterator.MoveNext())
					{
						object current = vehicleOnIterator.Current;
						vehicleOn = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						vehicleOn.SetActive(true);
						UnityRuntimeServices.Update(vehicleOnIterator, (object)vehicleOn);
					}
					return Yield(10, new WaitForSeconds(0.2f));
				}
				case 10:
				{
					vehicleOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolV.coinPoolVehicles);
					while (vehicleOffIterator.MoveNext())
					{
						object current = vehicleOffIterator.Current;
						vehicleOff = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						vehicleOff.SetActive(false);
						UnityRuntimeServices.Update(vehicleOffIterator, (object)vehicleOff);
					}
					return Yield(11, new WaitForSeconds(0.1f));
				}
				case 11:
					// The poolHD counter is reset before its objects are turned on, unlike poolH,
					// where the reset follows the loops.
					owner.poolHD.counthill = 0;
					hillDOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolHD.coinPoolb);
					while (hillDOnIterator.MoveNext())
					{
						object current = hillDOnIterator.Current;
						hillDOn = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						hillDOn.SetActive(true);
						UnityRuntimeServices.Update(hillDOnIterator, (object)hillDOn);
					}
					return Yield(12, new WaitForSeconds(0.2f));
				case 12:
					hillDOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolHD.coinPoolb);
					while (hillDOffIterator.MoveNext())
					{
						object current = hillDOffIterator.Current;
						hillDOff = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						hillDOff.SetActive(false);
						UnityRuntimeServices.Update(hillDOffIterator, (object)hillDOff);
					}
					// Waits one frame rather than a timed pause before the fruit and coinPoolS
					// pools start.
					return YieldDefault(13);
				case 13:
				{
					// Activates the poolM, poolO and poolAp fruit pools together with
					// poolMag.coinPoolS. All four stay on until state 21 turns them off.
					fruitMOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolM.fruitpool);
					while (fruitMOnIterator.MoveNext())
					{
						object current = fruitMOnIterator.Current;
						fruitMOn = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						fruitMOn.SetActive(true);
						UnityRuntimeServices.Update(fruitMOnIterator, (object)fruitMOn);
					}
					fruitOOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolO.fruitpool);
					while (fruitOOnIterator.MoveNext())
					{
						object current = fruitOOnIterator.Current;
						fruitOOn = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						fruitOOn.SetActive(true);
						UnityRuntimeServices.Update(fruitOOnIterator, (object)fruitOOn);
					}
					fruitApOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolAp.fruitpool);
					while (fruitApOnIterator.MoveNext())
					{
						object current = fruitApOnIterator.Current;
						fruitApOn = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						fruitApOn.SetActive(true);
						UnityRuntimeServices.Update(fruitApOnIterator, (object)fruitApOn);
					}
					coinSOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolS);
					while (coinSOnIterator.MoveNext())
					{
						object current = coinSOnIterator.Current;
						coinSOn = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinSOn.SetActive(true);
						UnityRuntimeServices.Update(coinSOnIterator, (object)coinSOn);
					}
					return Yield(14, new WaitForSeconds(0.1f));
				}
				case 14:
				{
					// Turns the poolF coins on for 0.2 seconds; state 15 turns them off and then
					// resets poolF.count to 0.
					coinFOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolF.coinPoolf);
					while (coinFOnIterator.MoveNext())
					{
						object current = coinFOnIterator.Current;
						coinFOn = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinFOn.SetActive(true);
						UnityRuntimeServices.Update(coinFOnIterator, (object)coinFOn);
					}
					return Yield(15, new WaitForSeconds(0.2f));
				}
				case 15:
				{
					coinFOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolF.coinPoolf);
					while (coinFOffIterator.MoveNext())
					{
						object current = coinFOffIterator.Current;
						coinFOff = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinFOff.SetActive(false);
						UnityRuntimeServices.Update(coinFOffIterator, (object)coinFOff);
					}
					owner.poolF.count = 0;
					return Yield(16, new WaitForSeconds(0.1f));
				}
				case 16:
				{
					// Turns poolMag.coinPoolM on, and state 17 turns it off after 0.1 seconds.
					// States 18 and 19 do the same for coinPoolX.
					coinMOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolM);
					while (coinMOnIterator.MoveNext())
					{
						object current = coinMOnIterator.Current;
						coinMOn = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinMOn.SetActive(true);
						UnityRuntimeServices.Update(coinMOnIterator, (object)coinMOn);
					}
					return Yield(17, new WaitForSeconds(0.1f));
				}
				case 17:
				{
					coinMOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolM);
					while (coinMOffIterator.MoveNext())
					{
						object current = coinMOffIterator.Current;
						coinMOff = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinMOff.SetActive(false);
						UnityRuntimeServices.Update(coinMOffIterator, (object)coinMOff);
					}
					return Yield(18, new WaitForSeconds(0.1f));
				}
				case 18:
				{
					coinXOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolX);
					while (coinXOnIterator.MoveNext())
					{
						object current = coinXOnIterator.Current;
						coinXOn = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinXOn.SetActive(true);
						UnityRuntimeServices.Update(coinXOnIterator, (object)coinXOn);
					}
					return Yield(19, new WaitForSeconds(0.1f));
				}
				case 19:
				{
					coinXOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolX);
					while (coinXOffIterator.MoveNext())
					{
						object current = coinXOffIterator.Current;
						coinXOff = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinXOff.SetActive(false);
						UnityRuntimeServices.Update(coinXOffIterator, (object)coinXOff);
					}
					return Yield(20, new WaitForSeconds(0.1f));
				}
				case 20:
				{
					// Turns coinPoolS on again; it has been active since state 13, so this mainly
					// runs SetActive(true) once more on the same objects.
					coinSOnAgainIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolS);
					while (coinSOnAgainIterator.MoveNext())
					{
						object current = coinSOnAgainIterator.Current;
						coinSOnAgain = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinSOnAgain.SetActive(true);
						UnityRuntimeServices.Update(coinSOnAgainIterator, (object)coinSOnAgain);
					}
					return Yield(21, new WaitForSeconds(0.1f));
				}
				case 21:
				{
					// Turns off everything still active from states 13 and 20: coinPoolS first,
					// then the three fruit pools, then coinPoolS a second time.
					coinSOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolS);
					while (coinSOffIterator.MoveNext())
					{
						object current = coinSOffIterator.Current;
						coinSOff = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinSOff.SetActive(false);
						UnityRuntimeServices.Update(coinSOffIterator, (object)coinSOff);
					}
					fruitMOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolM.fruitpool);
					while (fruitMOffIterator.MoveNext())
					{
						object current = fruitMOffIterator.Current;
						fruitMOff = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						fruitMOff.SetActive(false);
						UnityRuntimeServices.Update(fruitMOffIterator, (object)fruitMOff);
					}
					fruitOOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolO.fruitpool);
					while (fruitOOffIterator.MoveNext())
					{
						object current = fruitOOffIterator.Current;
						fruitOOff = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						fruitOOff.SetActive(false);
						UnityRuntimeServices.Update(fruitOOffIterator, (object)fruitOOff);
					}
					fruitApOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolAp.fruitpool);
					while (fruitApOffIterator.MoveNext())
					{
						object current = fruitApOffIterator.Current;
						fruitApOff = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						fruitApOff.SetActive(false);
						UnityRuntimeServices.Update(fruitApOffIterator, (object)fruitApOff);
					}
					coinSOffAgainIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolS);
					while (coinSOffAgainIterator.MoveNext())
					{
						object current = coinSOffAgainIterator.Current;
						coinSOffAgain = (GameObject)(current is GameObject ? current : RuntimeServices.Coerce(current, typeof(GameObject)));
						coinSOffAgain.SetActive(false);
						UnityRuntimeServices.Update(coinSOffAgainIterator, (object)coinSOffAgain);
					}
					return YieldDefault(22);
				}
				case 22:
					// Calls fade on the owner, then signals the first-section object activated in
					// state 5 by setting go on its AppleInstantiateFirst component. The tutorial
					// value is read again, so both checks pick the same object only if the
					// preference has not changed between the two steps.
					owner.fade();
					if (PlayerPrefs.GetInt("tutorial") == 1)
					{
						((AppleInstantiateFirst)owner.firstT.GetComponent(typeof(AppleInstantiateFirst))).go = true;
					}
					else
					{
						((AppleInstantiateFirst)owner.first.GetComponent(typeof(AppleInstantiateFirst))).go = true;
					}
					// Sets scootScr.go, then puts dish at -720 and scoreFinal back to 0 for the
					// new run.
					owner.scootScr.go = true;
					owner.homemenu = false;
					owner.dish = -720;
					owner.scoreFinal = 0;
					// Deactivates every menu object: home screen, black screen, play, upgrade,
					// facefriend, home, gem counter and settings. It also clears the menu flags,
					// so none of them stays on screen during play.
					owner.homeScreen.gameObject.active = false;
					owner.blackScreen.gameObject.active = false;
					owner.pomenu = false;
					owner.play.gameObject.active = false;
					owner.upgrade.active = false;
					owner.facefriend.active = false;
					owner.black = false;
					owner.home.gameObject.active = false;
					owner.buymenu = false;
					owner.gemsscore.gameObject.active = false;
					owner.settings.gameObject.active = false;
					owner.sC.reset();
					// Keeps blakfade on for two more seconds after the reset, then the last step
					// turns it off.
					return Yield(23, new WaitForSeconds(2f));
				case 23:
					owner.blakfade.active = false;
					// Records state 1 so any later MoveNext returns false, and ends the sequence.
					YieldDefault(1);
					return false;
				}
			}
		}
	}

	[System.Serializable]
	internal sealed partial class UpgradePowerGenerator : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// Holds the score instance for the upgrade-power sequence.
		/// </summary>
		internal score owner;

		public UpgradePowerGenerator(score self_)
		{
			owner = self_;
		}

		/// <summary>
		/// Each call returns a new UpgradePowerEnumerator bound to the same owner, starting from
		/// its initial state.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new UpgradePowerEnumerator(owner);
		}

		[System.Serializable]
		internal sealed partial class UpgradePowerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal score owner;

			public UpgradePowerEnumerator(score self_)
			{
				owner = self_;
			}
		}
	}
}
