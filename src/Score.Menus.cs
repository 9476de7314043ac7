using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class score : MonoBehaviour {
	
	
	public virtual IEnumerator upgradePower() 
	{
		bool ta = true;
		creditsoff();
		buymenu = false;
		black = true;
		scorerD.GameOver = false;
		gemsscore.gameObject.active = true;
		homemenu = false;
		time = 0;
		if(((bool)faceplayed) == ((bool)ta))
		{
			facefriend.animation.Play("facefriendReverse");
			faceplayed = false;
		}
		if(((bool)buys))
		{
			buysallu.animation.Play("homeReverse");
			buys = false;
		}
		if(((bool)buyr))
		{
			buyrajni.animation.Play("homeReverse");
			buyr = false;
		}
		if(((bool)buym))
		{
			buymonkey.animation.Play("homeReverse");
			buym = false;
		}
		if(((bool)homescreenplayed) == ((bool)ta))
		{
			homeScreen.animation.Play("BlackScreenLeft");
			homescreenplayed = false;
			hometime = 0;
			menudis = 1;
			menudish = 1;
		}
		upgradeplayed = false;
		upgrade.animation.Play("UpgradepowerReverse");
		if(!((bool)((bool)(settingsplayed) == ((bool)ta))))
		{
		}
		else
		{
			this.settings.animation.Play("settings");
			settingsplayed = false;
		}
		blackScreen.gameObject.active = true;
		if(((bool)blackscreenplayed) == ((bool)false))
		{
			blackScreen.animation.Play("BlackScreenFront");
			blackscreenplayed = true;
		}
		else
		{
			scortoupgrade = false;
		}
		pomenu = true;
		if(!((bool)((bool)(home.gameObject.active == false) == ((bool)ta))))
		{
		}
		else
		{
			home.gameObject.active = true;
		}
		pobutt = true;
		begin = true;
		if(((bool)homeplayed) == ((bool)ta))
		{
		}
		else
		{
			home.animation.Play("retry");
			yield return null;
			homeplayed = true;
		}
		yield return new WaitForSeconds((float)0.7f);
		homeB = (bool)false;
	}
	
	
	public virtual IEnumerator facefriendPower() 
	{
		bool ta = true;
		creditsoff();
		buymenu = false;
		black = true;
		scorerD.GameOver = false;
		gemsscore.gameObject.active = true;
		homemenu = false;
		upgradeplayed = false;
		upgrade.animation.Play("UpgradepowerReverse");
		menuDown = -1f;
		gemsscore.animation.Play("gemScoreReverse");
		gemscoreplayed = false;
		if(((bool)buys))
		{
			buysallu.animation.Play("homeReverse");
			buys = false;
		}
		if(((bool)buyr))
		{
			buyrajni.animation.Play("homeReverse");
			buyr = false;
		}
		if(((bool)buym))
		{
			buymonkey.animation.Play("homeReverse");
			buym = false;
		}
		if(((bool)homescreenplayed) == ((bool)ta))
		{
			homeScreen.animation.Play("BlackScreenLeft");
			homescreenplayed = false;
			time = 0;
			hometime = 0;
			menudis = 1;
			menudish = 1;
		}
		upgradeplayed = false;
		if(!((bool)((bool)(settingsplayed) == ((bool)ta))))
		{
		}
		else
		{
			this.settings.animation.Play("settings");
			settingsplayed = false;
		}
		blackScreen.gameObject.active = true;
		if(((bool)blackscreenplayed) == ((bool)false))
		{
			blackScreen.animation.Play("BlackScreenFront");
			blackscreenplayed = true;
		}
		else
		{
			scortoupgrade = false;
		}
		facefriend.animation.Play("facefriendReverse");
		faceplayed = false;
		pomenu = false;
		if(!((bool)((bool)(home.gameObject.active == false) == ((bool)ta))))
		{
		}
		else
		{
			home.gameObject.active = true;
		}
		begin = true;
		if(((bool)homeplayed) == ((bool)ta))
		{
		}
		else
		{
			home.animation.Play("retry");
			yield return null;
			homeplayed = true;
		}
		yield return new WaitForSeconds((float)0.7f);
		homeB = (bool)false;
	}
	
	
	public virtual IEnumerator Home() 
	{
		bool ta = true;
		time = 0;
		cam.transform.localEulerAngles = new Vector3((float)0, (float)0, (float)0);
		menudis = -1f;
		menudish = -1f;
		menuDown = 1f;
		black = true;
		if(!((bool)((bool)(gemscoreplayed) == ((bool)false))))
		{
		}
		else
		{
			gemsscore.animation.Play("gemsScore");
			gemscoreplayed = true;
		}
		if(!((bool)((bool)(PlayerPrefs.GetInt("tutorial") == (int)0) == ((bool)ta))))
		{
		}
		else
		{
			tutorialOn.gameObject.SetActive((bool)false);
			tutorialOff.gameObject.SetActive((bool)true);
		}
		lit.light.intensity = (float)0.9f;
		doyoumenu = false;
		if(((bool)homeplayed) == ((bool)ta))
		{
			home.animation.Play("retryReverse");
			yield return null;
			homeplayed = false;
		}
		scoreFinal = PlayerPrefs.GetInt("HighScore");
		hometime = 0;
		if(!((bool)((bool)(this.settings.gameObject.active == false) == ((bool)ta))))
		{
		}
		else
		{
			this.settings.gameObject.active = true;
		}
		if(!((bool)((bool)(settingsplayed) == ((bool)false))))
		{
		}
		else
		{
			this.settings.animation.Play("settingsReverse");
			settingsplayed = true;
		}
		blackscreenplayed = false;
		introSardar.SetActive((bool)true);
		introSallu.SetActive((bool)true);
		introMonkey.SetActive((bool)true);
		introBoss.SetActive((bool)true);
		scooacc.SetActive((bool)false);
		scortoupgrade = false;
		sardarshadow.SetActive((bool)true);
		platformM.SetActive((bool)true);
		hide.SetActive((bool)true);
		begin = true;
		handle.SetActive((bool)false);
		shandle.SetActive((bool)false);
		monHandle.SetActive((bool)false);
		rajhandle.SetActive((bool)false);
		scorerD.GameOver = false;
		anim.SetInteger("acc", (int)0);
		Salanim.SetInteger("acc", (int)0);
		Bosanim.SetInteger("acc", (int)0);
		yield return null;
		StartCoroutine(stabilizeplatform());
		if(((int)PlayerPrefs.GetInt("monkey")) == ((int)1))
		{
			Monanim.SetInteger("acc", (int)0);
		}
		if(!((bool)((bool)(play.gameObject.active == false) == ((bool)ta))))
		{
		}
		else
		{
			if(PlayOn)
			{
				play.gameObject.active = true;
				play.animation.Play("home");
			}
		}
		if(!((bool)((bool)(homeScreen.gameObject.active == false) == ((bool)ta))))
		{
		}
		else
		{
			homeScreen.gameObject.active = true;
		}
		homeScreen.animation.Play("BlackScreenRight");
		blackScreen.animation.Play("BlackScreenReverse");
		homescreenplayed = true;
		if(!((bool)((bool)(upgradeplayed) == ((bool)false))))
		{
		}
		else
		{
			upgrade.animation.Play("upgradePower");
			upgradeplayed = true;
		}
		if(!((bool)((bool)(faceplayed) == ((bool)false))))
		{
		}
		else
		{
			facefriend.animation.Play("facefriend");
			faceplayed = true;
		}
		introSardar.transform.parent = sardarPos.transform;
		yield return null;
		introSardar.transform.localPosition = new Vector3((float)0, (float)0, (float)0);
		introSallu.transform.parent = salluPos.transform;
		yield return null;
		introSallu.transform.localPosition = new Vector3((float)0, (float)0, (float)0);
		introBoss.transform.parent = bossPos.transform;
		yield return null;
		introBoss.transform.localPosition = new Vector3((float)0, (float)0, (float)0);
		introMonkey.transform.parent = monkeyPos.transform;
		yield return null;
		introMonkey.transform.localPosition = new Vector3((float)0, (float)0, (float)0);
		cam.camera.fieldOfView = (float)35;
		yield return null;
		introSardar.transform.localEulerAngles = new Vector3((float)359.9226f, (float)357.33f, (float)359.7833f);
		introSallu.transform.localEulerAngles = new Vector3((float)359.511f, (float)191.1523f, (float)359.8378f);
		introMonkey.transform.localEulerAngles = new Vector3((float)359.511f, (float)318, (float)359.8378f);
		introBoss.transform.localEulerAngles = new Vector3((float)0, (float)42, (float)0);
		yield return null;
		{
			IEnumerator coin_74 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolA.coinPoola);
			while (coin_74.MoveNext()) {
					GameObject coin = (GameObject)coin_74.Current;
					coin.SetActive((bool)false);
			}
		}
		poolA.count = (int)0;
		{
			IEnumerator coin_76 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolH.coinPoolb);
			while (coin_76.MoveNext()) {
					GameObject coin = (GameObject)coin_76.Current;
					coin.SetActive((bool)false);
			}
		}
		poolH.counthill = (int)0;
		{
			IEnumerator coin_77 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolV.coinPoolVehicles);
			while (coin_77.MoveNext()) {
					GameObject coin = (GameObject)coin_77.Current;
					coin.SetActive((bool)false);
			}
		}
		poolHD.counthill = (int)0;
		{
			IEnumerator coin_78 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolHD.coinPoolb);
			while (coin_78.MoveNext()) {
					GameObject coin = (GameObject)coin_78.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_80 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolM.fruitpool);
			while (coin_80.MoveNext()) {
					GameObject coin = (GameObject)coin_80.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_82 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolO.fruitpool);
			while (coin_82.MoveNext()) {
					GameObject coin = (GameObject)coin_82.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_84 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolAp.fruitpool);
			while (coin_84.MoveNext()) {
					GameObject coin = (GameObject)coin_84.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_86 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolF.coinPoolf);
			while (coin_86.MoveNext()) {
					GameObject coin = (GameObject)coin_86.Current;
					coin.SetActive((bool)false);
			}
		}
		poolF.count = (int)0;
		{
			IEnumerator coin_88 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolM);
			while (coin_88.MoveNext()) {
					GameObject coin = (GameObject)coin_88.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_89 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolS);
			while (coin_89.MoveNext()) {
					GameObject coin = (GameObject)coin_89.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_91 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolX);
			while (coin_91.MoveNext()) {
					GameObject coin = (GameObject)coin_91.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_93 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolS);
			while (coin_93.MoveNext()) {
					GameObject coin = (GameObject)coin_93.Current;
					coin.SetActive((bool)false);
			}
		}
		poolMag.magtimeF();
		poolMag.suptimeF();
		poolMag.multtimeF();
		yield return null;
		scorer.scoren = (int)0;
		scorerD.dist = (int)0;
		multi = (int)1;
		multiboo = (bool)false;
		scorer.multiplier = (int)1;
		poolMag.mulPower = (bool)false;
		poolMag.multtime = (int)0;
		scorer.mul = (bool)true;
		if(((bool)retryplayed) == ((bool)ta))
		{
			retry.animation.Play("homeReverse");
			retryplayed = false;
		}
		powerMenu.gameObject.active = (bool)false;
		retryB = false;
		uiControl.savebool = false;
		afterwindows = (bool)false;
		yield return new WaitForSeconds((float)0.5f);
		dish = (int)0;
		homemenu = true;
	}
	
	
	public virtual IEnumerator doyouactive() 
	{
		doyouscore = true;
		yield return new WaitForSeconds((float)0.2f);
		doyou.gameObject.active = true;
		doyoumenu = true;
	}
	
	
	public virtual IEnumerator doyouquitactive() 
	{
		yield return new WaitForSeconds((float)0.2f);
		doquit.gameObject.active = true;
		doyouquit = true;
	}
	
	
	public virtual IEnumerator pauseretry() 
	{
		Time.timeScale = (float)1;
		if(((bool)((CarCamera)cam.GetComponent(typeof(CarCamera))).audiopause) == ((bool)false))
		{
			AudioListener.pause = false;
		}
		else
		{
			AudioListener.pause = true;
		}
		sC.stop = true;
		StartCoroutine(sC.bmStart());
		sC.bmMstop();
		yield return null;
		blakfade.active = true;
		Color fadeColor = ((GUITexture)((Component)blakfade).GetComponent(typeof(GUITexture))).color;
		fadeColor.a = (float)1;
		((GUITexture)((Component)blakfade).GetComponent(typeof(GUITexture))).color = fadeColor;
		thumb.active = (bool)false;
		tutorial.active = (bool)false;
		tutorial1.active = (bool)false;
		tutorial2.active = (bool)false;
		tutorial3.active = (bool)false;
		tutorial4.active = (bool)false;
		pauseB.gameObject.active = (bool)true;
		playB.gameObject.active = (bool)false;
		scoot.SetActive((bool)false);
		sC.RoAudio.Stop();
		scootScr.sardar.SetActive((bool)false);
		firstT.SetActive((bool)false);
		first.SetActive((bool)false);
		{
			IEnumerator coin_95 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolA.coinPoola);
			while (coin_95.MoveNext()) {
					GameObject coin = (GameObject)coin_95.Current;
					coin.SetActive((bool)false);
			}
		}
		poolA.count = (int)0;
		{
			IEnumerator coin_97 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolH.coinPoolb);
			while (coin_97.MoveNext()) {
					GameObject coin = (GameObject)coin_97.Current;
					coin.SetActive((bool)false);
			}
		}
		poolH.counthill = (int)0;
		{
			IEnumerator coin_99 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolV.coinPoolVehicles);
			while (coin_99.MoveNext()) {
					GameObject coin = (GameObject)coin_99.Current;
					coin.SetActive((bool)false);
			}
		}
		poolHD.counthill = (int)0;
		{
			IEnumerator coin_101 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolHD.coinPoolb);
			while (coin_101.MoveNext()) {
					GameObject coin = (GameObject)coin_101.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_103 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolM.fruitpool);
			while (coin_103.MoveNext()) {
					GameObject coin = (GameObject)coin_103.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_105 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolO.fruitpool);
			while (coin_105.MoveNext()) {
					GameObject coin = (GameObject)coin_105.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_107 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolAp.fruitpool);
			while (coin_107.MoveNext()) {
					GameObject coin = (GameObject)coin_107.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_109 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolF.coinPoolf);
			while (coin_109.MoveNext()) {
					GameObject coin = (GameObject)coin_109.Current;
					coin.SetActive((bool)false);
			}
		}
		poolF.count = (int)0;
		{
			IEnumerator coin_111 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolM);
			while (coin_111.MoveNext()) {
					GameObject coin = (GameObject)coin_111.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_112 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolS);
			while (coin_112.MoveNext()) {
					GameObject coin = (GameObject)coin_112.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_114 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolX);
			while (coin_114.MoveNext()) {
					GameObject coin = (GameObject)coin_114.Current;
					coin.SetActive((bool)false);
			}
		}
		{
			IEnumerator coin_116 = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolS);
			while (coin_116.MoveNext()) {
					GameObject coin = (GameObject)coin_116.Current;
					coin.SetActive((bool)false);
			}
		}
		yield return null;
		poolMag.magtimeF();
		poolMag.suptimeF();
		StartCoroutine(poolMag.turnoffR());
		poolMag.multtimeF();
		settingsplayed = (bool)false;
		homescreenplayed = (bool)false;
		PlayOn = (bool)true;
		homemenu = (bool)false;
		introSardar.transform.parent = null;
		introSallu.transform.parent = null;
		introMonkey.transform.parent = null;
		introBoss.transform.parent = null;
		introSardar.transform.localPosition = new Vector3((float)0, (float)0, (float)0);
		introSallu.transform.localPosition = new Vector3((float)0, (float)0, (float)0);
		introMonkey.transform.localPosition = new Vector3((float)0, (float)0, (float)0);
		introBoss.transform.localPosition = new Vector3((float)0, (float)0, (float)0);
		cam.camera.fieldOfView = (float)70;
		platformM.SetActive((bool)false);
		hide.SetActive((bool)false);
		sardarshadow.SetActive((bool)false);
		introSardar.SetActive((bool)false);
		introSallu.SetActive((bool)false);
		introBoss.SetActive((bool)false);
		introMonkey.SetActive((bool)false);
		begin = (bool)false;
		if(((int)PlayerPrefs.GetInt("tutorial")) == ((int)1))
		{
			firstT.SetActive((bool)false);
		}
		else
		{
			first.SetActive((bool)false);
		}
		gemsscore.animation.Play("gemScoreReverse");
		yield return null;
		scorer.scoren = (int)0;
		scorerD.dist = (int)0;
		multi = (int)1;
		multiboo = (bool)false;
		scorer.multiplier = (int)1;
		poolMag.mulPower = (bool)false;
		poolMag.multtime = (int)0;
		StartCoroutine(poolMag.turnoffR());
		poolMag.turnoffM();
		StartCoroutine(poolMag.turnoffS());
		poolMag.turnoff();
		scorer.mul = (bool)false;
		scorerD.GameOver = (bool)false;
		gemsscore.gameObject.active = (bool)false;
		pomenu = (bool)false;
		powerMenu.gameObject.active = (bool)false;
		StartCoroutine(((blackscreen)((Component)blackScreen).GetComponent(typeof(blackscreen))).off());
		black = (bool)false;
		retryB = false;
		uiControl.checkRocket();
		uiControl.savebool = false;
		afterwindows = (bool)false;
		yield return null;
		if(((int)PlayerPrefs.GetInt("tutorial")) == ((int)1))
		{
			firstT.SetActive((bool)true);
		}
		else
		{
			first.SetActive((bool)true);
		}
		homemenu = false;
		dish = -720;
		scoreFinal = 0;
		homeScreen.gameObject.active = false;
		blackScreen.gameObject.active = false;
		pomenu = false;
		play.gameObject.active = false;
		upgrade.gameObject.active = false;
		facefriend.gameObject.active = false;
		home.gameObject.active = false;
		buymenu = false;
		gemsscore.gameObject.active = false;
		this.settings.gameObject.active = false;
		sC.reset();
		if(((int)PlayerPrefs.GetInt("tutorial")) == ((int)1))
		{
			((AppleInstantiateFirst)firstT.GetComponent(typeof(AppleInstantiateFirst))).go = true;
		}
		else
		{
			((AppleInstantiateFirst)first.GetComponent(typeof(AppleInstantiateFirst))).go = true;
		}
		scootScr.go = true;
		yield return null;
		fade();
	}
	
	
	public virtual void fade() 
	{
		Color fadeColor = blakfade.color;
		fadeColor.a = (float)1;
		blakfade.color = fadeColor;
		((fadeaway)((Component)blakfade).GetComponent(typeof(fadeaway))).fad = true;
	}
	
	
	public virtual IEnumerator loadchars() 
	{
		sardarM.SetActive((bool)true);
		bossM.SetActive((bool)true);
		monkeyM.SetActive((bool)true);
		salluM.SetActive((bool)true);
		yield return new WaitForSeconds((float)1);
		sardarM.SetActive((bool)false);
		bossM.SetActive((bool)false);
		monkeyM.SetActive((bool)false);
		salluM.SetActive((bool)false);
	}
}
