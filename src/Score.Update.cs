/*
 * Runs the per-frame menu logic: it routes touches and the Escape key through modal states,
 * refreshes the digit fields of every on-screen counter, and drives a springy vertical scroll. The
 * input states are checked in a fixed priority: the purchase dialog (doyoumenu), then the quit
 * dialog (doyouquit), then the home menu, and otherwise the in-game menu flagged by black.
 * PlayerPrefs "currentmenu" records which of home or black a dialog should return to. Two timers
 * are shared across branches: stoptime gates most buttons to one press per second, and hittime
 * throttles character taps.
 */
using System;
using System.Text;
using UnityScript.Lang;
using Boo.Lang;
using UnityEngine;

public partial class score : MonoBehaviour
{
	// Update is called once per frame
	public virtual void Update ()
	{
		// stoptime counts seconds since the last accepted button press; most buttons below need it
		// above 1 and set it back to 0, which gives a one-second debounce.
		stoptime += UnityEngine.Time.deltaTime;
		TouchPhase touchPhase;
		TouchPhase touchPhase2;
		TouchPhase touchPhase3;
		TouchPhase touchPhase4;
		float deltaPosition;
		Touch[] doyouTouches;
		int i;
		Touch[] quitTouches;
		int j;
		Touch[] homeTouches;
		int k;
		Touch[] menuTouches;
		int l;
		// Only one of these nested branches runs per frame, so an open dialog blocks the home and
		// black menu input below it.
		if (doyoumenu) {
			// Escape cancels this dialog only on Android; the quit dialog below accepts Escape on
			// any platform.
			if (Application.platform == RuntimePlatform.Android && UnityEngine.Input.GetKeyDown (KeyCode.Escape)) {
				sC.click ();
				// The "currentmenu" string picks the menu to return to; the home-menu purchase
				// buttons store "home" before opening this dialog.
				if (PlayerPrefs.GetString ("currentmenu") == "home") {
					homemenu = true;
				} else {
					black = true;
				}
				doyoumenu = false;
				doyouscore = false;
				doyou.gameObject.active = false;
			}
			// Every touch is scanned, but only the Ended phase counts, so a button fires when the
			// finger lifts over it.
			doyouTouches = UnityEngine.Input.touches;
			i = 0;
			while (i < doyouTouches.Length) {
				touchPhase = doyouTouches [i].phase;
				if (touchPhase == TouchPhase.Ended) {
					if (yes.HitTest (doyouTouches [i].position)) {
						sC.click ();
						doyoumenu = false;
						buymenu = true;
						// Confirming hands off to the Buy coroutine with buymenu raised and the
						// dialog hidden.
						StartCoroutine (Buy ());
						doyouscore = false;
						doyou.gameObject.active = false;
					} else {
						if (no.HitTest (doyouTouches [i].position)) {
							sC.click ();
							if (PlayerPrefs.GetString ("currentmenu") == "home") {
								homemenu = true;
							} else {
								black = true;
							}
							doyoumenu = false;
							doyouscore = false;
							doyou.gameObject.active = false;
						}
					}
				}
				i++;
			}
		} else {
			if (doyouquit) {
				// Escape here works like the noquit button, except doyouquit is not cleared on
				// this path; the doquitSetfalse coroutine is started instead.
				if (UnityEngine.Input.GetKeyDown (KeyCode.Escape)) {
					sC.click ();
					if (PlayerPrefs.GetString ("currentmenu") == "home") {
						homemenu = true;
					} else {
						black = true;
					}
					doquit.gameObject.active = false;
					StartCoroutine (doquitSetfalse ());
				}
				quitTouches = UnityEngine.Input.touches;
				j = 0;
				while (j < quitTouches.Length) {
					touchPhase2 = quitTouches [j].phase;
					if (touchPhase2 == TouchPhase.Ended) {
						if (yesquit.HitTest (quitTouches [j].position)) {
							sC.click ();
							// A lifted touch over yesquit ends the application.
							Application.Quit ();
						} else {
							if (noquit.HitTest (quitTouches [j].position)) {
								sC.click ();
								if (PlayerPrefs.GetString ("currentmenu") == "home") {
									homemenu = true;
								} else {
									black = true;
								}
								doyouquit = false;
								doquit.gameObject.active = false;
							}
						}
					}
					j++;
				}
			} else {
				if (homemenu) {
					// From the home menu, Escape opens the quit confirmation through a coroutine
					// instead of setting doyouquit directly.
					if (UnityEngine.Input.GetKeyDown (KeyCode.Escape) && !doyouquit) {
						sC.click ();
						StartCoroutine (doyouquitactive ());
					}
					// hittime only advances while the home menu is up, and each character reaction
					// resets it, so a character reacts at most once per second.
					hittime += UnityEngine.Time.deltaTime;
					if (UnityEngine.Input.touches.Length > 0) {
						homeTouches = UnityEngine.Input.touches;
						k = 0;
						while (k < homeTouches.Length) {
							touchPhase3 = homeTouches [k].phase;
							if (touchPhase3 == TouchPhase.Began) {
								// On touch start the platform's current y angle and the touch
								// position are saved, so a later drag rotates relative to them;
								// swipeDirectionx is cleared so an unmoved tap stays under the
								// 10-pixel tap threshold.
								this.startlocalangle = this.platform.transform.localEulerAngles.y;
								this.startPos = homeTouches [k].position;
								this.swipeDirectionx = 0f;
								// Unlike the other home buttons, logout acts on Began, not Ended,
								// and does not check stoptime.
								if (this.logout.HitTest (homeTouches [k].position) && true == this.logout.active) {
									sC.click ();
									base.StartCoroutine (this.Home ());
									this.homeB = true;
									this.setoff ();
									this.stoptime = 0f;
								}
							} else {
								if (touchPhase3 == TouchPhase.Ended) {
									// A release counts as a tap only if the horizontal drag was
									// under 10 pixels; a longer drag was a platform swipe, so no
									// button fires and stoptime drops to 0.5, leaving half a
									// second before buttons respond again.
									if (Mathf.Abs (this.swipeDirectionx) < 10f) {
										if (this.settings.HitTest (homeTouches [k].position) && !this.settingon && this.stoptime > 1f) {
											sC.click ();
											this.seton ();
											this.stoptime = 0f;
										} else {
											if (this.buysallu.HitTest (homeTouches [k].position) && this.stoptime > 1f) {
												sC.click ();
												// The purchase needs the item flag at 0 and strictly
												// more gems than the price: 12500 gems gives
												// GemsscoreTemp 2500, but exactly 10000 falls to the
												// else branch. That branch also runs when the item
												// is already owned.
												if (PlayerPrefs.GetInt ("sallu") == 0 && PlayerPrefs.GetInt ("Gemsscore") > 10000) {
													PlayerPrefs.SetInt ("sallu", 1);
													this.check ();
													this.GemsscoreTemp = PlayerPrefs.GetInt ("Gemsscore") - 10000;
													this.saveScore ();
													this.stoptime = 0f;
												} else {
													// The purchase dialog is shown, the home menu is
													// switched off, and "home" is stored so cancelling
													// returns here.
													this.doyou.gameObject.active = true;
													this.homemenu = false;
													PlayerPrefs.SetString ("currentmenu", "home");
													this.doyoumenu = true;
													this.gameStart = false;
													this.stoptime = 0f;
												}
											} else {
												if (this.buyrajni.HitTest (homeTouches [k].position) && this.stoptime > 1f) {
													sC.click ();
													// Same purchase pattern with a price of 15000 and
													// the "boss" flag.
													if (PlayerPrefs.GetInt ("boss") == 0 && PlayerPrefs.GetInt ("Gemsscore") > 15000) {
														PlayerPrefs.SetInt ("boss", 1);
														this.check ();
														this.GemsscoreTemp = PlayerPrefs.GetInt ("Gemsscore") - 15000;
														this.saveScore ();
														this.stoptime = 0f;
													} else {
														this.doyou.gameObject.active = true;
														this.homemenu = false;
														PlayerPrefs.SetString ("currentmenu", "home");
														this.doyoumenu = true;
														this.gameStart = false;
														this.stoptime = 0f;
													}
												} else {
													if (this.buymonkey.HitTest (homeTouches [k].position) && this.stoptime > 1f) {
														sC.click ();
														// Same pattern with a price of 20000 and the
														// "monkey" flag; a successful purchase also calls
														// cageoff.
														if (PlayerPrefs.GetInt ("monkey") == 0 && PlayerPrefs.GetInt ("Gemsscore") > 20000) {
															PlayerPrefs.SetInt ("monkey", 1);
															this.check ();
															this.GemsscoreTemp = PlayerPrefs.GetInt ("Gemsscore") - 20000;
															this.saveScore ();
															this.cageoff ();
															this.stoptime = 0f;
														} else {
															this.doyou.gameObject.active = true;
															this.homemenu = false;
															this.doyoumenu = true;
															this.gameStart = false;
															PlayerPrefs.SetString ("currentmenu", "home");
															this.stoptime = 0f;
														}
													} else {
														// Each tutorial button responds only while it is the
														// visible one, so a tap swaps the pair; "tutorial"
														// is stored as 0 for off and 1 for on.
														if (this.tutorialOn.gameObject.active == true && this.tutorialOn.HitTest (homeTouches [k].position)) {
															sC.click ();
															PlayerPrefs.SetInt ("tutorial", 0);
															this.tutorialOn.gameObject.active = false;
															this.tutorialOff.gameObject.active = true;
														} else {
															if (this.tutorialOff.gameObject.active == true && this.tutorialOff.HitTest (homeTouches [k].position)) {
																sC.click ();
																PlayerPrefs.SetInt ("tutorial", 1);
																this.tutorialOff.gameObject.active = false;
																this.tutorialOn.gameObject.active = true;
															} else {
																if (this.audioon.gameObject.active == true && this.audioon.HitTest (homeTouches [k].position)) {
																	// Muting pauses the global AudioListener and passes
																	// the same state to the CarCamera component; no
																	// click sound is played on this button.
																	AudioListener.pause = true;
																	this.audioon.gameObject.active = false;
																	this.audiooff.gameObject.active = true;
																	((CarCamera)this.cam.GetComponent (typeof(CarCamera))).audiopause = true;
																} else {
																	if (this.audiooff.HitTest (homeTouches [k].position) && true == this.audiooff.gameObject.active) {
																		sC.click ();
																		AudioListener.pause = false;
																		this.audioon.gameObject.active = true;
																		this.audiooff.gameObject.active = false;
																		((CarCamera)this.cam.GetComponent (typeof(CarCamera))).audiopause = false;
																	} else {
																		// The info button toggles the credits panel
																		// according to whether inf is currently active.
																		if (this.info.HitTest (homeTouches [k].position)) {
																			sC.click ();
																			if (!this.inf.gameObject.active) {
																				this.credits ();
																			} else {
																				this.creditsoff ();
																			}
																		} else {
																			// A tap that hits none of the buttons closes the
																			// credits if they are open, and otherwise closes
																			// settings if they are on.
																			if (true == this.inf.gameObject.active) {
																				sC.click ();
																				this.creditsoff ();
																			} else {
																				if (true == this.settingon) {
																					sC.click ();
																					this.setoff ();
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									} else {
										this.stoptime = 0.5f;
									}
									// stabilizeplatform is started after every release, whether it
									// was a tap or a swipe.
									base.StartCoroutine (this.stabilizeplatform ());
								} else {
									// Dragging rotates the platform only once stoptime passes 1.
									// The angle is the start angle minus the horizontal drag
									// divided by 20, so a 200-pixel drag to the right turns it 10
									// degrees lower.
									if (touchPhase3 == TouchPhase.Moved && !(this.stoptime <= 1f)) {
										this.swipeDirectionx = homeTouches [k].position.x - this.startPos.x;
										this.smooStep = 1f;
																				Vector3 localEulerAngles = this.platform.transform.localEulerAngles;
										localEulerAngles.y = this.startlocalangle - this.swipeDirectionx / 20f;
										this.platform.transform.localEulerAngles = localEulerAngles;
									}
								}
							}
							k++;
						}
						// The raycast always uses the first touch, whatever its phase, and runs
						// every frame a finger is down, so holding on a character retries each
						// frame until hittime allows a reaction.
						if (Physics.Raycast (Camera.main.ScreenPointToRay (UnityEngine.Input.touches [0].position), out this.hit)) {
							if (this.hit.transform.name == "SardarCollider" && this.hittime > 1f && true == this.sardarselect) {
								// playing holds the hash of the idle state; a reaction starts only
								// while the character's animator is in that state.
								this.playing = Animator.StringToHash ("BaseLayer.IntroIdle");
								// Random.Range with ints excludes the upper bound, so ran is 1 to
								// 6; each value sets the matching "action" integer and plays a
								// fixed clip from sardar, and only action 1 also shows lassi.
								this.ran = UnityEngine.Random.Range (1, 7);
								if (this.anim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
									sC.click ();
									switch (this.ran) {
									case 1:
										if (this.anim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
											this.anim.SetInteger ("action", 1);
											this.lassi.SetActive (true);
											this.hittime = 0f;
											this.saraudio.clip = this.sardar [1];
											this.saraudio.Play ();
										}
										break;
									case 2:
										if (this.anim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
											this.anim.SetInteger ("action", 2);
											this.saraudio.clip = this.sardar [0];
											this.saraudio.Play ();
											this.hittime = 0f;
										}
										break;
									case 3:
										if (this.anim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
											this.anim.SetInteger ("action", 3);
											this.saraudio.clip = this.sardar [4];
											this.saraudio.Play ();
											this.hittime = 0f;
										}
										break;
									case 4:
										if (this.anim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
											this.anim.SetInteger ("action", 4);
											this.saraudio.clip = this.sardar [5];
											this.saraudio.Play ();
											this.hittime = 0f;
										}
										break;
									case 5:
										if (this.anim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
											this.anim.SetInteger ("action", 5);
											this.saraudio.clip = this.sardar [3];
											this.saraudio.Play ();
											this.hittime = 0f;
										}
										break;
									case 6:
										if (this.anim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
											this.anim.SetInteger ("action", 6);
											this.saraudio.clip = this.sardar [2];
											this.saraudio.Play ();
											this.hittime = 0f;
										}
										break;
									}
								}
							} else {
								if (this.hit.transform.name == "SalluCollider" && this.hittime > 1f && true == this.salluselect) {
									this.playing = Animator.StringToHash ("BaseLayer.IntroIdle");
									// Sran is 1 or 2 here, and each value plays its own action and
									// salman clip.
									this.Sran = UnityEngine.Random.Range (1, 3);
									if (this.Sran == 2 && this.Salanim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
										sC.click ();
										this.Salanim.SetInteger ("action", 2);
										this.hittime = 0f;
										this.salaudio.clip = this.salman [1];
										this.salaudio.Play ();
									} else {
										if (this.Sran == 1 && this.Salanim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
											sC.click ();
											this.Salanim.SetInteger ("action", 1);
											this.hittime = 0f;
											this.salaudio.clip = this.salman [0];
											this.salaudio.Play ();
										}
									}
								} else {
									if (this.hit.transform.name == "MonkeyCollider" && this.hittime > 1f && true == this.monkeyselect) {
										this.playing = Animator.StringToHash ("BaseLayer.IntroIdle");
										// Sran is 2 to 5 here; the click sound plays whenever the
										// animator is idle, before the value is checked.
										this.Sran = UnityEngine.Random.Range (2, 6);
										if (this.Monanim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
											sC.click ();
											if (this.Sran == 2) {
												this.Monanim.SetInteger ("action", 2);
												this.hittime = 0f;
												this.monaudio.clip = this.monkey [0];
												this.monaudio.Play ();
											} else {
												if (this.Sran == 3 && this.Monanim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
													this.Monanim.SetInteger ("action", 3);
													this.hittime = 0f;
													this.monaudio.clip = this.monkey [3];
													this.monaudio.Play ();
												} else {
													if (this.Sran == 4 && this.Monanim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
														this.Monanim.SetInteger ("action", 4);
														this.hittime = 0f;
														this.monaudio.clip = this.monkey [1];
														this.monaudio.Play ();
													} else {
														if (this.Sran == 5 && this.Monanim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
															this.Monanim.SetInteger ("action", 5);
															this.hittime = 0f;
															this.monaudio.clip = this.monkey [2];
															this.monaudio.Play ();
														}
													}
												}
											}
										}
									} else {
										// The cage check has no hittime or selection condition, so
										// the shake animation and rattle restart on every frame a
										// touch lies over the cage.
										if (this.hit.transform.name == "cage") {
											sC.click ();
											this.cage.animation.Play ("shake");
											sC.Rattle ();
										} else {
											if (this.hit.transform.name == "BossCollider" && this.hittime > 1f && true == this.bossselect) {
												this.playing = Animator.StringToHash ("BaseLayer.IntroIdle");
												// Sran is 1 to 4 here, and each value maps to an
												// action and a rajni clip.
												this.Sran = UnityEngine.Random.Range (1, 5);
												if (this.Sran == 2 && this.Bosanim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
													sC.click ();
													this.Bosanim.SetInteger ("action", 2);
													this.hittime = 0f;
													this.rajaudio.clip = this.rajni [1];
													this.rajaudio.Play ();
												} else {
													if (this.Sran == 1 && this.Bosanim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
														sC.click ();
														this.Bosanim.SetInteger ("action", 1);
														this.hittime = 0f;
														this.rajaudio.clip = this.rajni [3];
														this.rajaudio.Play ();
													} else {
														if (this.Sran == 3 && this.Bosanim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
															sC.click ();
															this.Bosanim.SetInteger ("action", 3);
															this.hittime = 0f;
															this.rajaudio.clip = this.rajni [0];
															this.rajaudio.Play ();
														} else {
															if (this.Sran == 4 && this.Bosanim.GetCurrentAnimatorStateInfo (0).nameHash == this.playing) {
																sC.click ();
																this.Bosanim.SetInteger ("action", 4);
																this.hittime = 0f;
																this.rajaudio.clip = this.rajni [2];
																this.rajaudio.Play ();
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					} else {
						// With no touches, every character's "action" is reset to 0; the monkey
						// animator is reset only while introMonkey is active in the hierarchy.
						this.Salanim.SetInteger ("action", 0);
						this.anim.SetInteger ("action", 0);
						this.Bosanim.SetInteger ("action", 0);
						if (this.introMonkey.gameObject.activeInHierarchy) {
							this.Monanim.SetInteger ("action", 0);
						}
					}
				} else {
					// In the black menu, Escape goes home the same way the home button does.
					if (UnityEngine.Input.GetKeyDown (KeyCode.Escape) && true == this.black) {
						sC.click ();
						base.StartCoroutine (this.Home ());
						this.homeB = true;
						this.setoff ();
						this.stoptime = 0f;
					}
					this.Salanim.SetInteger ("action", 0);
					this.anim.SetInteger ("action", 0);
					this.Bosanim.SetInteger ("action", 0);
					if (this.introMonkey.gameObject.activeInHierarchy) {
						this.Monanim.SetInteger ("action", 0);
					}
				}
			}
		}
		// pobutt mirrors pomenu every frame.
		this.pobutt = this.pomenu;
		// Until start is set, the multiplier digits are rebuilt every frame; after that they
		// change only when the multiplier rises above multi, the highest value seen. For example,
		// 1234 gives thousands 1, hundreds 2, tens 3 and ones 4.
		if (!this.start) {
			this.onesM = this.scorer.multiplier % 10;
			this.scoreOnesM = this.onesM;
			this.onesM = this.scorer.multiplier / 10;
			this.scoreTensM = this.onesM % 10;
			this.onesM = this.scorer.multiplier / 100;
			this.scorehundredsM = this.onesM % 10;
			this.onesM = this.scorer.multiplier / 1000;
			this.scorethousandsM = this.onesM % 10;
			this.updatexM (this.scorer.multiplier);
			this.multiboo = true;
		}
		if (this.scorer.multiplier > this.multi) {
			this.multi = this.scorer.multiplier;
			this.onesM = this.scorer.multiplier % 10;
			this.scoreOnesM = this.onesM;
			this.onesM = this.scorer.multiplier / 10;
			this.scoreTensM = this.onesM % 10;
			this.onesM = this.scorer.multiplier / 100;
			this.scorehundredsM = this.onesM % 10;
			this.onesM = this.scorer.multiplier / 1000;
			this.scorethousandsM = this.onesM % 10;
			this.updatexM (this.scorer.multiplier);
			this.multiboo = true;
		}
		// The score is split into six decimal digits, and anything above them is dropped from the
		// fields: 1234567 gives lakh 2, tenth 3, thousands 4, hundreds 5, tens 6 and ones 7.
		// updatex still receives the full value.
		this.ones = this.scorer.scoren % 10;
		this.scoreOnes = this.ones;
		this.ones = this.scorer.scoren / 10;
		this.scoreTens = this.ones % 10;
		this.ones = this.scorer.scoren / 100;
		this.scorehundreds = this.ones % 10;
		this.ones = this.scorer.scoren / 1000;
		this.scorethousands = this.ones % 10;
		this.ones = this.scorer.scoren / 10000;
		this.scoretenth = this.ones % 10;
		this.ones = this.scorer.scoren / 100000;
		this.scorelakh = this.ones % 10;
		this.updatex (this.scorer.scoren);
		// Distance is a float, so each step truncates on the cast: 345.8 gives ones 5, tens 4 and
		// hundreds 3, and updatexD receives 345.
		this.onesD = (int)(this.scorerD.dist % 10f);
		this.scoreOnesD = this.onesD;
		this.onesD = (int)(this.scorerD.dist / 10f);
		this.scoreTensD = this.onesD % 10;
		this.onesD = (int)(this.scorerD.dist / 100f);
		this.scorehundredsD = this.onesD % 10;
		this.onesD = (int)(this.scorerD.dist / 1000f);
		this.scorethousandsD = this.onesD % 10;
		this.onesD = (int)(this.scorerD.dist / 10000f);
		this.scoretenthD = this.onesD % 10;
		this.onesD = (int)(this.scorerD.dist / 100000f);
		this.scorelakhD = this.onesD % 10;
		this.updatexD ((int)this.scorerD.dist);
		// The gem digits come from GemsscoreTemp, which the purchase branches above lower by the
		// item price.
		this.onesDG = this.GemsscoreTemp % 10;
		this.scoreOnesDG = this.onesDG;
		this.onesDG = this.GemsscoreTemp / 10;
		this.scoreTensDG = this.onesDG % 10;
		this.onesDG = this.GemsscoreTemp / 100;
		this.scorehundredsDG = this.onesDG % 10;
		this.onesDG = this.GemsscoreTemp / 1000;
		this.scorethousandsDG = this.onesDG % 10;
		this.onesDG = this.GemsscoreTemp / 10000;
		this.scoretenthDG = this.onesDG % 10;
		this.onesDG = this.GemsscoreTemp / 100000;
		this.scorelakhDG = this.onesDG % 10;
		this.updatexDG (this.GemsscoreTemp);
		// The final score gets a seventh digit from the value divided by 1e6, in addition to the
		// six used for the score.
		this.onesF = (int)(this.scoreFinal % 10f);
		this.scoreOnesF = this.onesF;
		this.onesF = (int)(this.scoreFinal / 10f);
		this.scoreTensF = this.onesF % 10;
		this.onesF = (int)(this.scoreFinal / 100f);
		this.scorehundredsF = this.onesF % 10;
		this.onesF = (int)(this.scoreFinal / 1000f);
		this.scorethousandsF = this.onesF % 10;
		this.onesF = (int)(this.scoreFinal / 10000f);
		this.scoretenthF = this.onesF % 10;
		this.onesF = (int)(this.scoreFinal / 100000f);
		this.scorelakhF = this.onesF % 10;
		this.onesF = (int)(this.scoreFinal / 1E+06f);
		this.scorecroreF = this.onesF % 10;
		this.onesF = (int)(this.scoreFinal / 1E+06f);
		this.updatexF ((int)this.scoreFinal);
		// While scrolling is enabled, resistance falls and a spring force grows as scrollVector
		// moves into a margin. With scrollMax 100, scrollMargin 50 and scrollVector 125,
		// resistance is 0.5 and marginPressure pushes back by 0.5 times marginSpringiness times
		// deltaTime. Lerp clamps its factor, so resistance reaches 0 at the far edge of the
		// margin.
		if (this.hazSkrollin) {
			this.resistance = 1f;
			this.marginPressure = 0f;
			if (this.scrollVector >= this.scrollMax) {
				this.resistance = Mathf.Lerp (1f, 0f, Mathf.Abs ((Mathf.Abs (this.scrollVector) - this.scrollMax) / this.scrollMargin));
				this.marginPressure = -((1f - this.resistance) * this.marginSpringiness * UnityEngine.Time.deltaTime);
			}
			// The lower bound is -scrollMin, so scrollMin is a positive distance below zero, and
			// the pressure here pushes upward.
			if (this.scrollVector <= -this.scrollMin) {
				this.resistance = Mathf.Lerp (1f, 0f, Mathf.Abs ((Mathf.Abs (this.scrollVector) - this.scrollMin) / this.scrollMargin));
				this.marginPressure = (1f - this.resistance) * this.marginSpringiness * UnityEngine.Time.deltaTime;
			}
		}
		// The black menu takes touches only while neither dialog is open.
		if (true == this.black && !this.doyoumenu && !this.doyouquit) {
			menuTouches = UnityEngine.Input.touches;
			l = 0;
			while (l < menuTouches.Length) {
				touchPhase4 = menuTouches [l].phase;
				if (touchPhase4 == TouchPhase.Began) {
					this.swipeDirectionxB = 0f;
					// startTime marks the touch start; the coasting decay below measures from it.
					this.startTime = UnityEngine.Time.time;
					this.startPosB = menuTouches [l].position;
				} else {
					if (touchPhase4 == TouchPhase.Ended) {
						// Only horizontal movement is checked against the 10-pixel threshold, so a
						// vertical scroll drag still counts as a tap if it ends over a button.
						if (Mathf.Abs (this.swipeDirectionxB) < 10f) {
							if (this.logout.HitTest (menuTouches [l].position) && true == this.logout.active) {
								sC.click ();
								base.StartCoroutine (this.Home ());
								this.homeB = true;
								this.setoff ();
								this.stoptime = 0f;
							} else {
								// retryB and homeB block repeats of retry and home after one use,
								// and they are not cleared here; retry also needs its button
								// object active.
								if (this.retry.HitTest (menuTouches [l].position) && !this.retryB && true == this.retry.gameObject.active && this.stoptime > 1f) {
									sC.click ();
									this.FuRetry ();
									this.retryB = true;
									this.stoptime = 0f;
								} else {
									if (this.home.HitTest (menuTouches [l].position) && !this.homeB && this.stoptime > 1f) {
										sC.click ();
										base.StartCoroutine (this.Home ());
										this.homeB = true;
										this.setoff ();
										this.stoptime = 0f;
									} else {
										// Play switches settings off first when they are on, then
										// starts the playGame coroutine.
										if (this.play.HitTest (menuTouches [l].position) && this.stoptime > 1f && true == this.play.active) {
											if (true == this.settingon) {
												this.setoff ();
											}
											sC.click ();
											base.StartCoroutine (this.playGame ());
											this.stoptime = 0f;
										} else {
											if (this.gems.HitTest (menuTouches [l].position) && this.stoptime > 1f) {
												sC.click ();
												this.buymenu = true;
												base.StartCoroutine (this.Buy ());
												this.stoptime = 0f;
											} else {
												if (this.upgrade.HitTest (menuTouches [l].position) && this.stoptime > 1f) {
													base.StartCoroutine (this.upgradePower ());
													sC.click ();
													this.stoptime = 0f;
												} else {
													if (this.facefriend.HitTest (menuTouches [l].position) && this.stoptime > 1f) {
														base.StartCoroutine (this.facefriendPower ());
														sC.click ();
														this.stoptime = 0f;
													}
												}
											}
										}
									}
								}
							}
						}
						// Any release ends manual scrolling, so the coasting step below runs from
						// the next processing onward.
						this.izSkrollin = false;
					} else {
						if (touchPhase4 == TouchPhase.Moved) {
							deltaPosition = menuTouches [l].deltaPosition.y;
							this.swipeDirectionxB = menuTouches [l].position.x - this.startPosB.x;
							// Vertical finger movement is scaled by touchSpeed and by the current
							// resistance, and the result is clamped to the scroll range widened by
							// scrollMargin on both ends.
							this.deltaY = deltaPosition * this.touchSpeed * this.resistance;
							this.scrollVector = Mathf.Clamp (this.scrollVector + this.deltaY, -(this.scrollMin + this.scrollMargin), this.scrollMax + this.scrollMargin);
							this.izSkrollin = true;
						}
					}
				}
				l++;
			}
			if (!this.izSkrollin) {
				// Coasting lerps deltaY toward 0 with a factor that grows with time since the
				// touch began, reaching 0 once (time - startTime) × coastSpeed is 1 or more.
				// marginPressure is added after the clamp, so it can nudge the value slightly past
				// the clamped range.
				this.deltaY = Mathf.Lerp (this.deltaY, 0f, (UnityEngine.Time.time - this.startTime) * this.coastSpeed) * this.resistance;
				this.scrollVector = Mathf.Clamp (this.scrollVector + this.deltaY, -(this.scrollMin + this.scrollMargin), this.scrollMax + this.scrollMargin) + this.marginPressure;
			}
		}
	}
}
