using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class score : MonoBehaviour
{
	public System.Collections.IEnumerator Buy()
	{
		return new bz(this).GetEnumerator();
	}

	public System.Collections.IEnumerator playGame()
	{
		return new cb(this).GetEnumerator();
	}

	public void FuRetry()
	{
		StartCoroutine(pauseretry());
	}

	[System.Serializable]
	internal sealed partial class bz : GenericGenerator<object>
	{
		internal score nh;

		public bz(score self_)
		{
			nh = self_;
		}

		public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			return new ca(nh);
		}

		[System.Serializable]
		internal sealed partial class ca : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal score nh;

			public ca(score self_)
			{
				nh = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						nh.homeplayed = true;
						break;
					default:
						nh.creditsoff();
						if (nh.buys == true)
						{
							nh.buysallu.animation.Play("homeReverse");
							nh.buys = false;
						}
						if (nh.buyr == true)
						{
							nh.buyrajni.animation.Play("homeReverse");
							nh.buyr = false;
						}
						if (nh.buym == true)
						{
							nh.buymonkey.animation.Play("homeReverse");
							nh.buym = false;
						}
						if (!nh.home.gameObject.active)
						{
							nh.home.gameObject.active = true;
						}
						if (!nh.homeplayed)
						{
							nh.home.animation.Play("retry");
							return YieldDefault(2);
						}
						break;
				}
				if (nh.settingsplayed == true)
				{
					nh.settings.animation.Play("settings");
					nh.settingsplayed = false;
				}
				nh.scortoupgrade = true;
				nh.uiControl.savebool = true;
				if (nh.homescreenplayed == true)
				{
					nh.homeScreen.animation.Play("BlackScreenLeft");
					nh.homescreenplayed = false;
					nh.time = 0;
					nh.hometime = 0;
					nh.menudis = 1;
					nh.menudish = 1;
				}
				if (!nh.blackScreen.gameObject.active)
				{
					nh.blackScreen.gameObject.active = true;
				}
				if (!nh.blackscreenplayed)
				{
					nh.blackScreen.animation.Play("BlackScreenFront");
					nh.blackscreenplayed = true;
				}
				nh.begin = false;
				nh.black = true;
				nh.menudis = 1;
				nh.menudish = 1;
				if (!nh.upgradeplayed)
				{
					nh.upgrade.gameObject.active = true;
					nh.upgrade.animation.Play("upgradePower");
					nh.upgradeplayed = true;
				}
				if (nh.faceplayed == true)
				{
					nh.facefriend.animation.Play("facefriendReverse");
					nh.faceplayed = false;
				}
				nh.pomenu = false;
				nh.gemsscore.gameObject.active = true;
				nh.menuDown = 1;
				nh.homemenu = false;
				nh.homeB = false;
				YieldDefault(1);
				return false;
			}
		}
	}

	[System.Serializable]
	internal sealed class cb : GenericGenerator<WaitForSeconds>
	{
		internal score owner;

		public cb(score self_)
		{
			owner = self_;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new cc(owner);
		}

		[System.Serializable]
		internal sealed class cc : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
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

			public cc(score self_)
			{
				owner = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
				default:
					owner.blakfade.active = true;
					owner.blakfade.enabled = true;
					AdMobPlugin.HideBannerView();
					return YieldDefault(2);
				case 1:
					return false;
				case 2:
					if (PlayerPrefs.GetInt("sallu") == 1 && owner.salluselect == true)
					{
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
					return YieldDefault(3);
				case 3:
					owner.sC.playB();
					owner.StartCoroutine_Auto(owner.sC.bmStart());
					owner.sC.bmMstop();
					owner.gemscoreplayed = true;
					owner.scorer.scoren = 0;
					owner.retryB = false;
					owner.scorerD.dist = 0;
					owner.multi = 1;
					owner.multiboo = false;
					owner.scorer.multiplier = 1;
					owner.poolMag.mulPower = false;
					owner.poolMag.multtime = 0;
					owner.StartCoroutine_Auto(owner.poolMag.turnoffR());
					owner.poolMag.turnoffM();
					owner.StartCoroutine_Auto(owner.poolMag.turnoffS());
					owner.poolMag.turnoff();
					owner.scorer.mul = false;
					owner.scorerD.GameOver = false;
					return YieldDefault(4);
				case 4:
					return Yield(5, new WaitForSeconds(0.2f));
				case 5:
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
					owner.introSardar.transform.parent = null;
					owner.introSallu.transform.parent = null;
					owner.introMonkey.transform.parent = null;
					owner.introBoss.transform.parent = null;
					owner.introSardar.transform.localPosition = new Vector3(0f, 0f, 0f);
					owner.introSallu.transform.localPosition = new Vector3(0f, 0f, 0f);
					owner.introMonkey.transform.localPosition = new Vector3(0f, 0f, 0f);
					owner.introBoss.transform.localPosition = new Vector3(0f, 0f, 0f);
					owner.cam.camera.fieldOfView = 70;
					owner.play.animation.Play("homeReverse");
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
					owner.menudis = -1;
					owner.menudish = 1;
					owner.menuDown = -1;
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
					return Yield(6, new WaitForSeconds(1f));
				case 6:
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
					coinAOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolA.coinPoola);
					while (coinAOffIterator.MoveNext())
					{
						object current3 = coinAOffIterator.Current;
						coinAOff = (GameObject)(current3 is GameObject ? current3 : RuntimeServices.Coerce(current3, typeof(GameObject)));
						coinAOff.SetActive(false);
						UnityRuntimeServices.Update(coinAOffIterator, (object)coinAOff);
					}
					return Yield(8, new WaitForSeconds(0.1f));
				}
				case 8:
				{
					hillOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolH.coinPoolb);
					while (hillOnIterator.MoveNext())
					{
						object current4 = hillOnIterator.Current;
						hillOn = (GameObject)(current4 is GameObject ? current4 : RuntimeServices.Coerce(current4, typeof(GameObject)));
						hillOn.SetActive(true);
						UnityRuntimeServices.Update(hillOnIterator, (object)hillOn);
					}
					hillOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolH.coinPoolb);
					while (hillOffIterator.MoveNext())
					{
						object current6 = hillOffIterator.Current;
						hillOff = (GameObject)(current6 is GameObject ? current6 : RuntimeServices.Coerce(current6, typeof(GameObject)));
						hillOff.SetActive(false);
						UnityRuntimeServices.Update(hillOffIterator, (object)hillOff);
					}
					owner.poolH.counthill = 0;
					return Yield(9, new WaitForSeconds(0.1f));
				}
				case 9:
				{
					vehicleOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolV.coinPoolVehicles);
					while (vehicleOnIterator.MoveNext())
					{
						object current8 = vehicleOnIterator.Current;
						vehicleOn = (GameObject)(current8 is GameObject ? current8 : RuntimeServices.Coerce(current8, typeof(GameObject)));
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
						object current10 = vehicleOffIterator.Current;
						vehicleOff = (GameObject)(current10 is GameObject ? current10 : RuntimeServices.Coerce(current10, typeof(GameObject)));
						vehicleOff.SetActive(false);
						UnityRuntimeServices.Update(vehicleOffIterator, (object)vehicleOff);
					}
					return Yield(11, new WaitForSeconds(0.1f));
				}
				case 11:
					owner.poolHD.counthill = 0;
					hillDOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolHD.coinPoolb);
					while (hillDOnIterator.MoveNext())
					{
						object current12 = hillDOnIterator.Current;
						hillDOn = (GameObject)(current12 is GameObject ? current12 : RuntimeServices.Coerce(current12, typeof(GameObject)));
						hillDOn.SetActive(true);
						UnityRuntimeServices.Update(hillDOnIterator, (object)hillDOn);
					}
					return Yield(12, new WaitForSeconds(0.2f));
				case 12:
					hillDOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolHD.coinPoolb);
					while (hillDOffIterator.MoveNext())
					{
						object current14 = hillDOffIterator.Current;
						hillDOff = (GameObject)(current14 is GameObject ? current14 : RuntimeServices.Coerce(current14, typeof(GameObject)));
						hillDOff.SetActive(false);
						UnityRuntimeServices.Update(hillDOffIterator, (object)hillDOff);
					}
					return YieldDefault(13);
				case 13:
				{
					fruitMOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolM.fruitpool);
					while (fruitMOnIterator.MoveNext())
					{
						object current16 = fruitMOnIterator.Current;
						fruitMOn = (GameObject)(current16 is GameObject ? current16 : RuntimeServices.Coerce(current16, typeof(GameObject)));
						fruitMOn.SetActive(true);
						UnityRuntimeServices.Update(fruitMOnIterator, (object)fruitMOn);
					}
					fruitOOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolO.fruitpool);
					while (fruitOOnIterator.MoveNext())
					{
						object current17 = fruitOOnIterator.Current;
						fruitOOn = (GameObject)(current17 is GameObject ? current17 : RuntimeServices.Coerce(current17, typeof(GameObject)));
						fruitOOn.SetActive(true);
						UnityRuntimeServices.Update(fruitOOnIterator, (object)fruitOOn);
					}
					fruitApOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolAp.fruitpool);
					while (fruitApOnIterator.MoveNext())
					{
						object current18 = fruitApOnIterator.Current;
						fruitApOn = (GameObject)(current18 is GameObject ? current18 : RuntimeServices.Coerce(current18, typeof(GameObject)));
						fruitApOn.SetActive(true);
						UnityRuntimeServices.Update(fruitApOnIterator, (object)fruitApOn);
					}
					coinSOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolS);
					while (coinSOnIterator.MoveNext())
					{
						object current19 = coinSOnIterator.Current;
						coinSOn = (GameObject)(current19 is GameObject ? current19 : RuntimeServices.Coerce(current19, typeof(GameObject)));
						coinSOn.SetActive(true);
						UnityRuntimeServices.Update(coinSOnIterator, (object)coinSOn);
					}
					return Yield(14, new WaitForSeconds(0.1f));
				}
				case 14:
				{
					coinFOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolF.coinPoolf);
					while (coinFOnIterator.MoveNext())
					{
						object current21 = coinFOnIterator.Current;
						coinFOn = (GameObject)(current21 is GameObject ? current21 : RuntimeServices.Coerce(current21, typeof(GameObject)));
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
						object current23 = coinFOffIterator.Current;
						coinFOff = (GameObject)(current23 is GameObject ? current23 : RuntimeServices.Coerce(current23, typeof(GameObject)));
						coinFOff.SetActive(false);
						UnityRuntimeServices.Update(coinFOffIterator, (object)coinFOff);
					}
					owner.poolF.count = 0;
					return Yield(16, new WaitForSeconds(0.1f));
				}
				case 16:
				{
					coinMOnIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolM);
					while (coinMOnIterator.MoveNext())
					{
						object current24 = coinMOnIterator.Current;
						coinMOn = (GameObject)(current24 is GameObject ? current24 : RuntimeServices.Coerce(current24, typeof(GameObject)));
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
						object current25 = coinMOffIterator.Current;
						coinMOff = (GameObject)(current25 is GameObject ? current25 : RuntimeServices.Coerce(current25, typeof(GameObject)));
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
						object current26 = coinXOnIterator.Current;
						coinXOn = (GameObject)(current26 is GameObject ? current26 : RuntimeServices.Coerce(current26, typeof(GameObject)));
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
						object current27 = coinXOffIterator.Current;
						coinXOff = (GameObject)(current27 is GameObject ? current27 : RuntimeServices.Coerce(current27, typeof(GameObject)));
						coinXOff.SetActive(false);
						UnityRuntimeServices.Update(coinXOffIterator, (object)coinXOff);
					}
					return Yield(20, new WaitForSeconds(0.1f));
				}
				case 20:
				{
					coinSOnAgainIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolS);
					while (coinSOnAgainIterator.MoveNext())
					{
						object current28 = coinSOnAgainIterator.Current;
						coinSOnAgain = (GameObject)(current28 is GameObject ? current28 : RuntimeServices.Coerce(current28, typeof(GameObject)));
						coinSOnAgain.SetActive(true);
						UnityRuntimeServices.Update(coinSOnAgainIterator, (object)coinSOnAgain);
					}
					return Yield(21, new WaitForSeconds(0.1f));
				}
				case 21:
				{
					coinSOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolS);
					while (coinSOffIterator.MoveNext())
					{
						object current29 = coinSOffIterator.Current;
						coinSOff = (GameObject)(current29 is GameObject ? current29 : RuntimeServices.Coerce(current29, typeof(GameObject)));
						coinSOff.SetActive(false);
						UnityRuntimeServices.Update(coinSOffIterator, (object)coinSOff);
					}
					fruitMOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolM.fruitpool);
					while (fruitMOffIterator.MoveNext())
					{
						object current31 = fruitMOffIterator.Current;
						fruitMOff = (GameObject)(current31 is GameObject ? current31 : RuntimeServices.Coerce(current31, typeof(GameObject)));
						fruitMOff.SetActive(false);
						UnityRuntimeServices.Update(fruitMOffIterator, (object)fruitMOff);
					}
					fruitOOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolO.fruitpool);
					while (fruitOOffIterator.MoveNext())
					{
						object current33 = fruitOOffIterator.Current;
						fruitOOff = (GameObject)(current33 is GameObject ? current33 : RuntimeServices.Coerce(current33, typeof(GameObject)));
						fruitOOff.SetActive(false);
						UnityRuntimeServices.Update(fruitOOffIterator, (object)fruitOOff);
					}
					fruitApOffIterator = UnityRuntimeServices.GetEnumerator(owner.poolAp.fruitpool);
					while (fruitApOffIterator.MoveNext())
					{
						object current35 = fruitApOffIterator.Current;
						fruitApOff = (GameObject)(current35 is GameObject ? current35 : RuntimeServices.Coerce(current35, typeof(GameObject)));
						fruitApOff.SetActive(false);
						UnityRuntimeServices.Update(fruitApOffIterator, (object)fruitApOff);
					}
					coinSOffAgainIterator = UnityRuntimeServices.GetEnumerator(owner.poolMag.coinPoolS);
					while (coinSOffAgainIterator.MoveNext())
					{
						object current36 = coinSOffAgainIterator.Current;
						coinSOffAgain = (GameObject)(current36 is GameObject ? current36 : RuntimeServices.Coerce(current36, typeof(GameObject)));
						coinSOffAgain.SetActive(false);
						UnityRuntimeServices.Update(coinSOffAgainIterator, (object)coinSOffAgain);
					}
					return YieldDefault(22);
				}
				case 22:
					owner.fade();
					if (PlayerPrefs.GetInt("tutorial") == 1)
					{
						((AppleInstantiateFirst)owner.firstT.GetComponent(typeof(AppleInstantiateFirst))).go = true;
					}
					else
					{
						((AppleInstantiateFirst)owner.first.GetComponent(typeof(AppleInstantiateFirst))).go = true;
					}
					owner.scootScr.go = true;
					owner.homemenu = false;
					owner.dish = -720;
					owner.scoreFinal = 0;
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
					return Yield(23, new WaitForSeconds(2f));
				case 23:
					owner.blakfade.active = false;
					YieldDefault(1);
					return false;
				}
			}
		}
	}

	[System.Serializable]
	internal sealed partial class cd : GenericGenerator<WaitForSeconds>
	{
		internal score pj;

		public cd(score self_)
		{
			pj = self_;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new ce(pj);
		}

		[System.Serializable]
		internal sealed partial class ce : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal score pk;

			public ce(score self_)
			{
				pk = self_;
			}
		}
	}
}
