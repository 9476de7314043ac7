/*
 * Runs three menu transitions on the score component, each as a hand-driven state machine whose
 * MoveNext switches on _state. Yield and YieldDefault record the next state and hand Unity
 * something to wait on: a WaitForSeconds, or nothing for a single frame. Returning false ends the
 * run. The upgrade and face-friend routines move from the home screen into a black-screen menu;
 * the home routine moves back and also clears the object pools and resets scoring. All three read
 * and write the same played flags on score, and those flags are how one routine knows which panels
 * another left on screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class score : UnityEngine.MonoBehaviour
{
    internal sealed partial class UpgradePowerGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal sealed partial class UpgradePowerEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Reached first with the default state. The states are: 2, one frame after the retry
            /// button starts animating; 3, after the 0.7 second wait; and 1, finished. A typical
            /// run lasts about 0.7 seconds, plus one frame when the retry animation has to start.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    default:
                    {
                        // Leaves every other menu mode (credits, buy menu, home menu, game over)
                        // and resets time, before any panel is animated away.
                        owner.creditsoff();
                        owner.buymenu = false;
                        owner.black = true;
                        owner.scorerD.GameOver = false;
                        owner.gemsscore.gameObject.active = true;
                        owner.homemenu = false;
                        owner.time = 0;
                        // Each reverse animation is guarded by its played flag, so a panel that is
                        // not showing is not animated out. Clearing the flag lets the home routine
                        // play the panel's forward animation again next time.
                        if (owner.faceplayed == true)
                        {
                            owner.facefriend.animation.Play("facefriendReverse");
                            owner.faceplayed = false;
                        }
                        if (owner.buys)
                        {
                            owner.buysallu.animation.Play("homeReverse");
                            owner.buys = false;
                        }
                        if (owner.buyr)
                        {
                            owner.buyrajni.animation.Play("homeReverse");
                            owner.buyr = false;
                        }
                        if (owner.buym)
                        {
                            owner.buymonkey.animation.Play("homeReverse");
                            owner.buym = false;
                        }
                        // Slides the home screen out and resets hometime. menudis and menudish go
                        // to 1, the opposite of the -1 the home routine sets on entry.
                        if (owner.homescreenplayed == true)
                        {
                            owner.homeScreen.animation.Play("BlackScreenLeft");
                            owner.homescreenplayed = false;
                            owner.hometime = 0;
                            owner.menudis = 1;
                            owner.menudish = 1;
                        }
                        // The upgrade panel is reversed without checking upgradeplayed, unlike the
                        // panels above.
                        owner.upgradeplayed = false;
                        owner.upgrade.animation.Play("UpgradepowerReverse");
                        if (owner.settingsplayed == true)
                        {
                            owner.settings.animation.Play("settings");
                            owner.settingsplayed = false;
                        }
                        owner.blackScreen.gameObject.active = true;
                        // The first entry plays BlackScreenFront and sets blackscreenplayed. A
                        // repeat entry clears scortoupgrade instead. The home routine resets
                        // blackscreenplayed to false, so the next menu opened after a visit home
                        // plays the front animation again.
                        if (!owner.blackscreenplayed)
                        {
                            owner.blackScreen.animation.Play("BlackScreenFront");
                            owner.blackscreenplayed = true;
                        }
                        else
                            owner.scortoupgrade = false;
                        // pomenu and pobutt are set true here. The face-friend routine sets pomenu
                        // false and leaves pobutt alone, so these flags record which of the two
                        // menus was opened.
                        owner.pomenu = true;
                        if (!owner.home.gameObject.active)
                            owner.home.gameObject.active = true;
                        owner.pobutt = true;
                        owner.begin = true;
                        // If the home/retry button is not yet showing, it starts the retry
                        // animation and yields one frame, so its played flag is set only in state
                        // 2. Otherwise the break skips straight to the 0.7 second wait.
                        if (!owner.homeplayed)
                        {
                            owner.home.animation.Play("retry");
                            return YieldDefault(2);
                        }
                        break;
                    }

                    case 2:
                    {
                        // Falls through to the shared 0.7 second wait below.
                        owner.homeplayed = true;
                        break;
                    }

                    case 3:
                    {
                        // Runs 0.7 seconds after the transition began. homeB is cleared only at
                        // this point, so it stays set for the whole animation.
                        owner.homeB = false;
                        // Moving the state to 1 means any further MoveNext call lands in case 1
                        // and returns false as well.
                        YieldDefault(1);
                        return false;
                    }

                    case 1:
                    {
                        return false;
                    }
                }
                // Reached from the default branch when homeplayed was already true, or from state
                // 2. Either way the routine pauses 0.7 seconds before state 3.
                return Yield(3, new UnityEngine.WaitForSeconds(0.7F));
            }
        }
    }
    /// <summary>
    /// Wraps a score reference so the face-friend transition can be enumerated. Each GetEnumerator
    /// call builds a fresh enumerator starting at the default state, so enumerating twice runs the
    /// whole transition twice.
    /// </summary>
    [Serializable]
    internal sealed class FacefriendPowerGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        [Serializable]
        internal sealed class FacefriendPowerEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// The score instance whose fields this transition reads and writes; it is set once in
            /// the constructor.
            /// </summary>
            internal score self_;
            
            public FacefriendPowerEnumerator(score self_)
            {
                this.self_ = self_;
            }
            
            /// <summary>
            /// Uses the same state layout as the upgrade transition: default, then 2 after the
            /// retry frame, then 3 after 0.7 seconds, then 1 when finished.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    default:
                    {
                        self_.creditsoff();
                        self_.buymenu = false;
                        self_.black = true;
                        self_.scorerD.GameOver = false;
                        self_.gemsscore.gameObject.active = true;
                        self_.homemenu = false;
                        self_.upgradeplayed = false;
                        self_.upgrade.animation.Play("UpgradepowerReverse");
                        // menuDown -1 and gemScoreReverse are the opposite of the home routine's
                        // menuDown 1 and gemsScore. Clearing gemscoreplayed lets the home routine
                        // show the gem score again on its next run.
                        self_.menuDown = -1;
                        self_.gemsscore.animation.Play("gemScoreReverse");
                        self_.gemscoreplayed = false;
                        if (self_.buys)
                        {
                            self_.buysallu.animation.Play("homeReverse");
                            self_.buys = false;
                        }
                        if (self_.buyr)
                        {
                            self_.buyrajni.animation.Play("homeReverse");
                            self_.buyr = false;
                        }
                        if (self_.buym)
                        {
                            self_.buymonkey.animation.Play("homeReverse");
                            self_.buym = false;
                        }
                        // Unlike the upgrade path, time is reset only when the home screen was
                        // showing.
                        if (self_.homescreenplayed == true)
                        {
                            self_.homeScreen.animation.Play("BlackScreenLeft");
                            self_.homescreenplayed = false;
                            self_.time = 0;
                            self_.hometime = 0;
                            self_.menudis = 1;
                            self_.menudish = 1;
                        }
                        self_.upgradeplayed = false;
                        if (self_.settingsplayed == true)
                        {
                            self_.settings.animation.Play("settings");
                            self_.settingsplayed = false;
                        }
                        self_.blackScreen.gameObject.active = true;
                        if (!self_.blackscreenplayed)
                        {
                            self_.blackScreen.animation.Play("BlackScreenFront");
                            self_.blackscreenplayed = true;
                        }
                        else
                            self_.scortoupgrade = false;
                        // The face-friend panel is always reversed and its flag cleared, so the
                        // home routine's !faceplayed check replays its entry animation.
                        self_.facefriend.animation.Play("facefriendReverse");
                        self_.faceplayed = false;
                        // pomenu false marks the face-friend menu, as opposed to the upgrade menu,
                        // which sets it true. pobutt is not touched here.
                        self_.pomenu = false;
                        if (!self_.home.gameObject.active)
                            self_.home.gameObject.active = true;
                        self_.begin = true;
                        // Same one-frame wait for the retry animation as the upgrade path, with
                        // homeplayed set in state 2.
                        if (!self_.homeplayed)
                        {
                            self_.home.animation.Play("retry");
                            return YieldDefault(2);
                        }
                        break;
                    }

                    case 2:
                    {
                        self_.homeplayed = true;
                        break;
                    }

                    case 3:
                    {
                        self_.homeB = false;
                        YieldDefault(1);
                        return false;
                    }

                    case 1:
                    {
                        return false;
                    }
                }
                // Waits 0.7 seconds before state 3 clears homeB and ends the run.
                return Yield(3, new UnityEngine.WaitForSeconds(0.7F));
            }
        }
        
        /// <summary>
        /// The score passed to each new enumerator.
        /// </summary>
        internal score self_;
        
        public FacefriendPowerGenerator(score self_)
        {
            this.self_ = self_;
        }
        
        /// <summary>
        /// Hands the stored score to a new enumerator, so each enumeration has its own _state.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new FacefriendPowerGenerator.FacefriendPowerEnumerator(self_);
        }
    }
    /// <summary>
    /// Wraps a score reference for the return-to-home transition. This is the longest sequence:
    /// about one frame per step for states 3 to 10, then 0.5 seconds before the final state.
    /// </summary>
    [Serializable]
    internal sealed class HomeGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        [Serializable]
        internal sealed class HomeEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Holds the current item and iterator for each pool sweep in state 9. Every sweep
            /// finishes within that single MoveNext call.
            /// </summary>
            internal UnityEngine.GameObject coinA;
            internal System.Collections.IEnumerator coinAIterator;
            internal UnityEngine.GameObject hill;
            internal System.Collections.IEnumerator hillIterator;
            internal UnityEngine.GameObject vehicle;
            internal System.Collections.IEnumerator vehicleIterator;
            internal UnityEngine.GameObject hillD;
            internal System.Collections.IEnumerator hillDIterator;
            internal UnityEngine.GameObject fruitM;
            internal System.Collections.IEnumerator fruitMIterator;
            internal UnityEngine.GameObject fruitO;
            internal System.Collections.IEnumerator fruitOIterator;
            internal UnityEngine.GameObject fruitAp;
            internal System.Collections.IEnumerator fruitApIterator;
            internal UnityEngine.GameObject coinF;
            internal System.Collections.IEnumerator coinFIterator;
            internal UnityEngine.GameObject coinM;
            internal System.Collections.IEnumerator coinMIterator;
            internal UnityEngine.GameObject coinS;
            internal System.Collections.IEnumerator coinSIterator;
            internal UnityEngine.GameObject coinX;
            internal System.Collections.IEnumerator coinXIterator;
            internal UnityEngine.GameObject coinSAgain;
            internal System.Collections.IEnumerator coinSAgainIterator;
            /// <summary>
            /// The score instance this transition acts on; it is set once in the constructor.
            /// </summary>
            internal score self_;
            
            public HomeEnumerator(score self_)
            {
                this.self_ = self_;
            }
            
            /// <summary>
            /// The default state sets up the camera and HUD. The block after the switch, reached
            /// from default or from state 2, restores the home-screen objects. States 3 to 9 each
            /// do one step per frame, state 10 resets scoring, and state 11 runs 0.5 seconds later
            /// and ends the run.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    default:
                    {
                        // Level camera rotation and menu direction -1 undo the values that the
                        // upgrade and face-friend routines leave behind.
                        self_.time = 0;
                        self_.cam.transform.localEulerAngles = new UnityEngine.Vector3(0, 0, 0);
                        self_.menudis = -1;
                        self_.menudish = -1;
                        self_.menuDown = 1;
                        self_.black = true;
                        // The gem score animates in only if a menu routine has cleared
                        // gemscoreplayed.
                        if (!self_.gemscoreplayed)
                        {
                            self_.gemsscore.animation.Play("gemsScore");
                            self_.gemscoreplayed = true;
                        }
                        // PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install
                        // the tutorialOff toggle is shown and tutorialOn is hidden.
                        if (UnityEngine.PlayerPrefs.GetInt("tutorial") == 0)
                        {
                            self_.tutorialOn.gameObject.SetActive(false);
                            self_.tutorialOff.gameObject.SetActive(true);
                        }
                        self_.lit.light.intensity = 0.9F;
                        self_.doyoumenu = false;
                        // If the retry/home button is showing, it plays the reverse animation and
                        // waits one frame; state 2 then clears homeplayed. If the button is not
                        // showing, the break goes straight to the block after the switch in this
                        // same call.
                        if (self_.homeplayed)
                        {
                            self_.home.animation.Play("retryReverse");
                            return YieldDefault(2);
                        }
                        break;
                    }

                    case 2:
                    {
                        self_.homeplayed = false;
                        break;
                    }

                    // Runs one frame after the block after the switch. The platform-stabilising
                    // coroutine is started alongside this one, and the monkey animator is reset
                    // only when the monkey preference is 1.
                    case 3:
                    {
                        self_.StartCoroutine_Auto(self_.stabilizeplatform());
                        if (UnityEngine.PlayerPrefs.GetInt("monkey") == 1)
                            self_.Monanim.SetInteger("acc", 0);
                        // The play button is activated and animated only when PlayOn is set and
                        // the button is currently inactive.
                        if (!self_.play.gameObject.active && self_.PlayOn)
                        {
                            self_.play.gameObject.active = true;
                            self_.play.animation.Play("home");
                        }
                        if (!self_.homeScreen.gameObject.active)
                            self_.homeScreen.gameObject.active = true;
                        self_.homeScreen.animation.Play("BlackScreenRight");
                        self_.blackScreen.animation.Play("BlackScreenReverse");
                        self_.homescreenplayed = true;
                        // The upgrade and face-friend panels animate in only when their flags show
                        // they were taken down, which the two menu routines do.
                        if (!self_.upgradeplayed)
                        {
                            self_.upgrade.animation.Play("upgradePower");
                            self_.upgradeplayed = true;
                        }
                        if (!self_.faceplayed)
                        {
                            self_.facefriend.animation.Play("facefriend");
                            self_.faceplayed = true;
                        }
                        // Each intro character is parented in one state and zeroed the next, one
                        // frame apart. For example, introSardar is parented in state 3 and snapped
                        // to sardarPos's origin in state 4. The four characters occupy states 3 to
                        // 7.
                        self_.introSardar.transform.parent = self_.sardarPos.transform;
                        return YieldDefault(4);
                    }

                    case 4:
                    {
                        self_.introSardar.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
                        self_.introSallu.transform.parent = self_.salluPos.transform;
                        return YieldDefault(5);
                    }

                    case 5:
                    {
                        self_.introSallu.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
                        self_.introBoss.transform.parent = self_.bossPos.transform;
                        return YieldDefault(6);
                    }

                    case 6:
                    {
                        self_.introBoss.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
                        self_.introMonkey.transform.parent = self_.monkeyPos.transform;
                        return YieldDefault(7);
                    }

                    case 7:
                    {
                        self_.introMonkey.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
                        // Field of view 35 is set together with the last character placement, one
                        // frame before the fixed rotations.
                        self_.cam.camera.fieldOfView = 35;
                        return YieldDefault(8);
                    }

                    case 8:
                    {
                        // Fixed local rotations applied only after all four characters sit at
                        // their markers.
                        self_.introSardar.transform.localEulerAngles = new UnityEngine.Vector3(359.9226F, 357.33F, 359.7833F);
                        self_.introSallu.transform.localEulerAngles = new UnityEngine.Vector3(359.511F, 191.1523F, 359.8378F);
                        self_.introMonkey.transform.localEulerAngles = new UnityEngine.Vector3(359.511F, 318, 359.8378F);
                        self_.introBoss.transform.localEulerAngles = new UnityEngine.Vector3(0, 42, 0);
                        return YieldDefault(9);
                    }

                    case 9:
                    {
                        {
                            // Each sweep enumerates a pool through the UnityScript runtime,
                            // coerces the item to GameObject, deactivates it and writes it back
                            // with Update. For poolA, poolH, poolHD and poolF, the matching
                            // counter is also reset to 0.
                            coinAIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolA.coinPoola);
                            while (coinAIterator.MoveNext())
                            {
                                coinA = ((UnityEngine.GameObject)RuntimeServices.Coerce(coinAIterator.Current, typeof(UnityEngine.GameObject)));
                                coinA.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(coinAIterator, coinA);
                            }
                        }
                        self_.poolA.count = 0;
                        {
                            hillIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolH.coinPoolb);
                            while (hillIterator.MoveNext())
                            {
                                hill = ((UnityEngine.GameObject)RuntimeServices.Coerce(hillIterator.Current, typeof(UnityEngine.GameObject)));
                                hill.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(hillIterator, hill);
                            }
                        }
                        self_.poolH.counthill = 0;
                        {
                            vehicleIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolV.coinPoolVehicles);
                            while (vehicleIterator.MoveNext())
                            {
                                vehicle = ((UnityEngine.GameObject)RuntimeServices.Coerce(vehicleIterator.Current, typeof(UnityEngine.GameObject)));
                                vehicle.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(vehicleIterator, vehicle);
                            }
                        }
                        // The poolHD counter is reset before its pool is swept; the order does not
                        // matter here, since the sweep does not read the counter.
                        self_.poolHD.counthill = 0;
                        {
                            hillDIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolHD.coinPoolb);
                            while (hillDIterator.MoveNext())
                            {
                                hillD = ((UnityEngine.GameObject)RuntimeServices.Coerce(hillDIterator.Current, typeof(UnityEngine.GameObject)));
                                hillD.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(hillDIterator, hillD);
                            }
                        }
                        {
                            fruitMIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolM.fruitpool);
                            while (fruitMIterator.MoveNext())
                            {
                                fruitM = ((UnityEngine.GameObject)RuntimeServices.Coerce(fruitMIterator.Current, typeof(UnityEngine.GameObject)));
                                fruitM.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(fruitMIterator, fruitM);
                            }
                        }
                        {
                            fruitOIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolO.fruitpool);
                            while (fruitOIterator.MoveNext())
                            {
                                fruitO = ((UnityEngine.GameObject)RuntimeServices.Coerce(fruitOIterator.Current, typeof(UnityEngine.GameObject)));
                                fruitO.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(fruitOIterator, fruitO);
                            }
                        }
                        {
                            fruitApIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolAp.fruitpool);
                            while (fruitApIterator.MoveNext())
                            {
                                fruitAp = ((UnityEngine.GameObject)RuntimeServices.Coerce(fruitApIterator.Current, typeof(UnityEngine.GameObject)));
                                fruitAp.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(fruitApIterator, fruitAp);
                            }
                        }
                        {
                            coinFIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolF.coinPoolf);
                            while (coinFIterator.MoveNext())
                            {
                                coinF = ((UnityEngine.GameObject)RuntimeServices.Coerce(coinFIterator.Current, typeof(UnityEngine.GameObject)));
                                coinF.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(coinFIterator, coinF);
                            }
                        }
                        self_.poolF.count = 0;
                        {
                            coinMIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolMag.coinPoolM);
                            while (coinMIterator.MoveNext())
                            {
                                coinM = ((UnityEngine.GameObject)RuntimeServices.Coerce(coinMIterator.Current, typeof(UnityEngine.GameObject)));
                                coinM.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(coinMIterator, coinM);
                            }
                        }
                        {
                            coinSIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolMag.coinPoolS);
                            while (coinSIterator.MoveNext())
                            {
                                coinS = ((UnityEngine.GameObject)RuntimeServices.Coerce(coinSIterator.Current, typeof(UnityEngine.GameObject)));
                                coinS.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(coinSIterator, coinS);
                            }
                        }
                        {
                            coinXIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolMag.coinPoolX);
                            while (coinXIterator.MoveNext())
                            {
                                coinX = ((UnityEngine.GameObject)RuntimeServices.Coerce(coinXIterator.Current, typeof(UnityEngine.GameObject)));
                                coinX.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(coinXIterator, coinX);
                            }
                        }
                        {
                            coinSAgainIterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolMag.coinPoolS);
                            while (coinSAgainIterator.MoveNext())
                            {
                                coinSAgain = ((UnityEngine.GameObject)RuntimeServices.Coerce(coinSAgainIterator.Current, typeof(UnityEngine.GameObject)));
                                coinSAgain.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(coinSAgainIterator, coinSAgain);
                            }
                        }
                        // The three poolMag timer methods are called only after all of poolMag's
                        // pools are deactivated.
                        self_.poolMag.magtimeF();
                        self_.poolMag.suptimeF();
                        self_.poolMag.multtimeF();
                        return YieldDefault(10);
                    }

                    case 10:
                    {
                        // Scoring is reset one frame after the pool sweep: score and distance go
                        // to 0, and every multiplier field goes to 1 or off.
                        self_.scorer.scoren = 0;
                        self_.scorerD.dist = 0;
                        self_.multi = 1;
                        self_.multiboo = false;
                        self_.scorer.multiplier = 1;
                        self_.poolMag.mulPower = false;
                        self_.poolMag.multtime = 0;
                        self_.scorer.mul = true;
                        // The retry button is reversed only if retryplayed shows it is up.
                        if (self_.retryplayed == true)
                        {
                            self_.retry.animation.Play("homeReverse");
                            self_.retryplayed = false;
                        }
                        self_.powerMenu.gameObject.active = false;
                        self_.retryB = false;
                        // uiControl.savebool and afterwindows are cleared together with retryB
                        // before the half-second wait.
                        self_.uiControl.savebool = false;
                        self_.afterwindows = false;
                        // A 0.5 second pause before the home menu is flagged active.
                        return Yield(11, new UnityEngine.WaitForSeconds(0.5F));
                    }

                    case 11:
                    {
                        // Setting homemenu true last means the flag appears only once the whole
                        // transition has finished; the upgrade and face-friend routines clear it
                        // at their start.
                        self_.dish = 0;
                        self_.homemenu = true;
                        YieldDefault(1);
                        return false;
                    }

                    case 1:
                    {
                        return false;
                    }
                }
                // Loads the stored high score, which is 0 if none has been saved, and restores the
                // settings button. The button plays settingsReverse here, while the menu routines
                // play settings when settingsplayed is true.
                self_.scoreFinal = UnityEngine.PlayerPrefs.GetInt("HighScore");
                self_.hometime = 0;
                if (!self_.settings.gameObject.active)
                    self_.settings.gameObject.active = true;
                if (!self_.settingsplayed)
                {
                    self_.settings.animation.Play("settingsReverse");
                    self_.settingsplayed = true;
                }
                // Reset so the next menu routine plays BlackScreenFront again instead of clearing
                // scortoupgrade.
                self_.blackscreenplayed = false;
                self_.introSardar.SetActive(true);
                self_.introSallu.SetActive(true);
                self_.introMonkey.SetActive(true);
                self_.introBoss.SetActive(true);
                // Shows the intro characters, shadow and platform, and hides the handles. All
                // three character animators go back to acc 0, matching the monkey reset in state
                // 3.
                self_.scooacc.SetActive(false);
                self_.scortoupgrade = false;
                self_.sardarshadow.SetActive(true);
                self_.platformM.SetActive(true);
                self_.hide.SetActive(true);
                self_.begin = true;
                self_.handle.SetActive(false);
                self_.shandle.SetActive(false);
                self_.monHandle.SetActive(false);
                self_.rajhandle.SetActive(false);
                self_.scorerD.GameOver = false;
                self_.anim.SetInteger("acc", 0);
                self_.Salanim.SetInteger("acc", 0);
                self_.Bosanim.SetInteger("acc", 0);
                // Resumes one frame later in state 3, where the home-screen panels animate in.
                return YieldDefault(3);
            }
        }
        
        /// <summary>
        /// The score passed to each new enumerator.
        /// </summary>
        internal score self_;
        
        public HomeGenerator(score self_)
        {
            this.self_ = self_;
        }
        
        /// <summary>
        /// Builds a new enumerator on the stored score, so each enumeration starts fresh at the
        /// default state.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new HomeGenerator.HomeEnumerator(self_);
        }
    }
}
