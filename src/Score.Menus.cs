/*
 * Menu coroutines on the score component move the game between the home screen, the black-screen
 * overlay and a fresh run. upgradePower and facefriendPower slide the home screen out and bring in
 * the overlay and home button. Home undoes that: it rebuilds the home screen, puts the intro
 * characters back on their anchors and clears every pool and score. pauseretry takes the menus
 * down and starts a run, ending in fade. The methods share paired "played" flags that record
 * whether a forward clip is on screen, so the matching reverse clip is played only once; the
 * IEnumerator methods need StartCoroutine to run past their first yield.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class score : MonoBehaviour {
	
	
	/// <summary>
	/// Leaves the home screen for the overlay with the home button. It sets pomenu and pobutt to
	/// true; facefriendPower sets pomenu to false and leaves pobutt alone. Each panel whose flag is
	/// set gets its reverse clip, and then its flag is cleared.
	/// </summary>
	public virtual IEnumerator upgradePower() 
	{
		creditsoff();
		buymenu = false;
		black = true;
		scorerD.GameOver = false;
		gemsscore.gameObject.active = true;
		homemenu = false;
		// Here time is reset on every call, while facefriendPower resets it only when the home
		// screen was showing.
		time = 0;
		if(faceplayed == true)
		{
			facefriend.animation.Play("facefriendReverse");
			faceplayed = false;
		}
		if(buys)
		{
			buysallu.animation.Play("homeReverse");
			buys = false;
		}
		if(buyr)
		{
			buyrajni.animation.Play("homeReverse");
			buyr = false;
		}
		if(buym)
		{
			buymonkey.animation.Play("homeReverse");
			buym = false;
		}
		// Home sets menudis and menudish to -1 and hometime to 0 when the home screen comes in;
		// this branch sets them back to 1 as the screen slides left.
		if(homescreenplayed == true)
		{
			homeScreen.animation.Play("BlackScreenLeft");
			homescreenplayed = false;
			hometime = 0;
			menudis = 1;
			menudish = 1;
		}
		// The upgrade panel is reversed without checking upgradeplayed, so it replays even if it
		// is already off screen.
		upgradeplayed = false;
		upgrade.animation.Play("UpgradepowerReverse");
		if(settingsplayed == true)
		{
			this.settings.animation.Play("settings");
			settingsplayed = false;
		}
		blackScreen.gameObject.active = true;
		// The front clip plays only on the first call after Home cleared blackscreenplayed. Later
		// calls skip the clip and only clear scortoupgrade.
		if(blackscreenplayed == false)
		{
			blackScreen.animation.Play("BlackScreenFront");
			blackscreenplayed = true;
		}
		else
		{
			scortoupgrade = false;
		}
		pomenu = true;
		if(home.gameObject.active == false)
		{
			home.gameObject.active = true;
		}
		pobutt = true;
		begin = true;
		// The retry clip plays only while homeplayed is false. The flag is set one frame later,
		// and Home reads it to choose "retryReverse".
		if(!homeplayed)
		{
			home.animation.Play("retry");
			yield return null;
			homeplayed = true;
		}
		// homeB stays set for 0.7 seconds of scaled time after the clips start, so a paused
		// timeScale of 0 would hold it.
		yield return new WaitForSeconds(0.7f);
		homeB = false;
	}
	
	
	/// <summary>
	/// Works like upgradePower, with these differences: it also reverses the gem score panel and
	/// sets menuDown to -1, which Home sets back to 1. It reverses the facefriend panel without
	/// checking its flag, and it leaves pomenu false.
	/// </summary>
	public virtual IEnumerator facefriendPower() 
	{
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
		if(buys)
		{
			buysallu.animation.Play("homeReverse");
			buys = false;
		}
		if(buyr)
		{
			buyrajni.animation.Play("homeReverse");
			buyr = false;
		}
		if(buym)
		{
			buymonkey.animation.Play("homeReverse");
			buym = false;
		}
		if(homescreenplayed == true)
		{
			homeScreen.animation.Play("BlackScreenLeft");
			homescreenplayed = false;
			// Unlike upgradePower, time is cleared only inside this branch.
			time = 0;
			hometime = 0;
			menudis = 1;
			menudish = 1;
		}
		upgradeplayed = false;
		if(settingsplayed == true)
		{
			this.settings.animation.Play("settings");
			settingsplayed = false;
		}
		blackScreen.gameObject.active = true;
		if(blackscreenplayed == false)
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
		if(home.gameObject.active == false)
		{
			home.gameObject.active = true;
		}
		begin = true;
		if(!homeplayed)
		{
			home.animation.Play("retry");
			yield return null;
			homeplayed = true;
		}
		yield return new WaitForSeconds(0.7f);
		homeB = false;
	}
	
	
	/// <summary>
	/// Rebuilds the home screen after a run or an overlay. Zeroing the camera rotation and setting
	/// menudis and menudish to -1 undoes the values the other coroutines set. Panels come in only
	/// when their flag shows they are off screen, and homemenu becomes true only at the end, after
	/// the pools and scores are reset.
	/// </summary>
	public virtual IEnumerator Home() 
	{
		time = 0;
		cam.transform.localEulerAngles = new Vector3(0, 0, 0);
		menudis = -1f;
		menudish = -1f;
		menuDown = 1f;
		black = true;
		if(gemscoreplayed == false)
		{
			gemsscore.animation.Play("gemsScore");
			gemscoreplayed = true;
		}
		// When the stored tutorial setting is 0, the "off" toggle is shown; for any other value
		// both toggles keep their current state.
		if(PlayerPrefs.GetInt("tutorial") == 0)
		{
			tutorialOn.gameObject.SetActive(false);
			tutorialOff.gameObject.SetActive(true);
		}
		lit.light.intensity = 0.9f;
		doyoumenu = false;
		// Reverses the home button that upgradePower or facefriendPower brought in, and waits a
		// frame before clearing its flag.
		if(homeplayed == true)
		{
			home.animation.Play("retryReverse");
			yield return null;
			homeplayed = false;
		}
		// The home screen shows the stored high score; a missing key reads as 0.
		scoreFinal = PlayerPrefs.GetInt("HighScore");
		hometime = 0;
		if(this.settings.gameObject.active == false)
		{
			this.settings.gameObject.active = true;
		}
		if(settingsplayed == false)
		{
			this.settings.animation.Play("settingsReverse");
			settingsplayed = true;
		}
		// Clearing this lets the next upgradePower or facefriendPower play "BlackScreenFront"
		// again.
		blackscreenplayed = false;
		introSardar.SetActive(true);
		introSallu.SetActive(true);
		introMonkey.SetActive(true);
		introBoss.SetActive(true);
		scooacc.SetActive(false);
		scortoupgrade = false;
		sardarshadow.SetActive(true);
		platformM.SetActive(true);
		hide.SetActive(true);
		begin = true;
		handle.SetActive(false);
		shandle.SetActive(false);
		monHandle.SetActive(false);
		rajhandle.SetActive(false);
		scorerD.GameOver = false;
		// Each character animator gets acc set to 0. The monkey animator is reset further down,
		// and only when that character is unlocked.
		anim.SetInteger("acc", 0);
		Salanim.SetInteger("acc", 0);
		Bosanim.SetInteger("acc", 0);
		// stabilizeplatform starts one frame after the intro objects and the platform are
		// activated.
		yield return null;
		StartCoroutine(stabilizeplatform());
		if(PlayerPrefs.GetInt("monkey") == 1)
		{
			Monanim.SetInteger("acc", 0);
		}
		// The play button comes back only if it is inactive and PlayOn is set; pauseretry sets
		// PlayOn to true.
		if(play.gameObject.active == false)
		{
			if(PlayOn)
			{
				play.gameObject.active = true;
				play.animation.Play("home");
			}
		}
		if(homeScreen.gameObject.active == false)
		{
			homeScreen.gameObject.active = true;
		}
		homeScreen.animation.Play("BlackScreenRight");
		blackScreen.animation.Play("BlackScreenReverse");
		homescreenplayed = true;
		if(upgradeplayed == false)
		{
			upgrade.animation.Play("upgradePower");
			upgradeplayed = true;
		}
		if(faceplayed == false)
		{
			facefriend.animation.Play("facefriend");
			faceplayed = true;
		}
		// Each intro character is parented to its anchor, and after one frame its local position
		// is zeroed, so it sits exactly on that anchor.
		introSardar.transform.parent = sardarPos.transform;
		yield return null;
		introSardar.transform.localPosition = new Vector3(0, 0, 0);
		introSallu.transform.parent = salluPos.transform;
		yield return null;
		introSallu.transform.localPosition = new Vector3(0, 0, 0);
		introBoss.transform.parent = bossPos.transform;
		yield return null;
		introBoss.transform.localPosition = new Vector3(0, 0, 0);
		introMonkey.transform.parent = monkeyPos.transform;
		yield return null;
		introMonkey.transform.localPosition = new Vector3(0, 0, 0);
		// 35 is the home-screen field of view; pauseretry sets 70 for play.
		cam.camera.fieldOfView = 35;
		yield return null;
		// Fixed rest rotations for the intro characters, applied after the position frames have
		// passed.
		introSardar.transform.localEulerAngles = new Vector3(359.9226f, 357.33f, 359.7833f);
		introSallu.transform.localEulerAngles = new Vector3(359.511f, 191.1523f, 359.8378f);
		introMonkey.transform.localEulerAngles = new Vector3(359.511f, 318, 359.8378f);
		introBoss.transform.localEulerAngles = new Vector3(0, 42, 0);
		yield return null;
		{
			// Every pooled object is deactivated through Boo's runtime enumerator. Each item is
			// cast to GameObject, so any other element type would throw InvalidCastException.
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolA.coinPoola);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		// Resetting a pool's counter after deactivating its objects lets spawning start again from
		// index 0.
		poolA.count = 0;
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolH.coinPoolb);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		poolH.counthill = 0;
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolV.coinPoolVehicles);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		poolHD.counthill = 0;
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolHD.coinPoolb);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolM.fruitpool);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolO.fruitpool);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolAp.fruitpool);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolF.coinPoolf);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		poolF.count = 0;
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolM);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolS);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolX);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolS);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		poolMag.magtimeF();
		poolMag.suptimeF();
		poolMag.multtimeF();
		yield return null;
		// Score, distance and multiplier go back to their start values: 0 points, 0 distance and a
		// multiplier of 1, with the multiplier power and its timer off.
		scorer.scoren = 0;
		scorerD.dist = 0;
		multi = 1;
		multiboo = false;
		scorer.multiplier = 1;
		poolMag.mulPower = false;
		poolMag.multtime = 0;
		scorer.mul = true;
		if(retryplayed == true)
		{
			retry.animation.Play("homeReverse");
			retryplayed = false;
		}
		powerMenu.gameObject.active = false;
		retryB = false;
		uiControl.savebool = false;
		afterwindows = false;
		// Waits 0.5 seconds before dish is set to 0 and homemenu to true; pauseretry uses -720 for
		// dish.
		yield return new WaitForSeconds(0.5f);
		dish = 0;
		homemenu = true;
	}
	
	
	/// <summary>
	/// doyouscore is set at once, while the panel and doyoumenu follow 0.2 seconds later.
	/// </summary>
	public virtual IEnumerator doyouactive() 
	{
		doyouscore = true;
		yield return new WaitForSeconds(0.2f);
		doyou.gameObject.active = true;
		doyoumenu = true;
	}
	
	
	/// <summary>
	/// Like doyouactive, but the flag is set only together with the panel, after 0.2 seconds.
	/// </summary>
	public virtual IEnumerator doyouquitactive() 
	{
		yield return new WaitForSeconds(0.2f);
		doquit.gameObject.active = true;
		doyouquit = true;
	}
	
	
	/// <summary>
	/// Ends the pause or menu and starts a run. It first restores normal time so that
	/// WaitForSeconds and animations advance. Then it hides tutorials and the intro scene, clears
	/// the pools, resets powers and scores, takes the menu UI down and arms the spawners. It
	/// finishes with fade.
	/// </summary>
	public virtual IEnumerator pauseretry() 
	{
		Time.timeScale = 1;
		// Global audio pause is set to match the camera's audiopause flag, so audio muted by the
		// player stays muted.
		if(((CarCamera)cam.GetComponent(typeof(CarCamera))).audiopause == false)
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
		// The fade overlay goes fully opaque before the teardown, so the changes below happen
		// behind it; fade at the end starts it fading away.
		blakfade.active = true;
		Color fadeColor = ((GUITexture)blakfade.GetComponent(typeof(GUITexture))).color;
		fadeColor.a = 1;
		((GUITexture)blakfade.GetComponent(typeof(GUITexture))).color = fadeColor;
		thumb.active = false;
		tutorial.active = false;
		tutorial1.active = false;
		tutorial2.active = false;
		tutorial3.active = false;
		tutorial4.active = false;
		pauseB.gameObject.active = true;
		playB.gameObject.active = false;
		scoot.SetActive(false);
		sC.RoAudio.Stop();
		scootScr.sardar.SetActive(false);
		// Both start objects are turned off here, and the one chosen by the tutorial setting is
		// turned back on a frame later.
		firstT.SetActive(false);
		first.SetActive(false);
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolA.coinPoola);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		poolA.count = 0;
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolH.coinPoolb);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		poolH.counthill = 0;
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolV.coinPoolVehicles);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		poolHD.counthill = 0;
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolHD.coinPoolb);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolM.fruitpool);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolO.fruitpool);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolAp.fruitpool);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolF.coinPoolf);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		poolF.count = 0;
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolM);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolS);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolX);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		{
			IEnumerator iterator = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(poolMag.coinPoolS);
			while (iterator.MoveNext()) {
					GameObject coin = (GameObject)iterator.Current;
					coin.SetActive(false);
			}
		}
		// One frame passes between clearing the pools and resetting the power timers.
		yield return null;
		poolMag.magtimeF();
		poolMag.suptimeF();
		StartCoroutine(poolMag.turnoffR());
		poolMag.multtimeF();
		settingsplayed = false;
		homescreenplayed = false;
		PlayOn = true;
		homemenu = false;
		// With no parent, localPosition is the world position, so zeroing it places each detached
		// intro character at the world origin before it is hidden.
		introSardar.transform.parent = null;
		introSallu.transform.parent = null;
		introMonkey.transform.parent = null;
		introBoss.transform.parent = null;
		introSardar.transform.localPosition = new Vector3(0, 0, 0);
		introSallu.transform.localPosition = new Vector3(0, 0, 0);
		introMonkey.transform.localPosition = new Vector3(0, 0, 0);
		introBoss.transform.localPosition = new Vector3(0, 0, 0);
		// 70 is the play field of view, against 35 on the home screen.
		cam.camera.fieldOfView = 70;
		platformM.SetActive(false);
		hide.SetActive(false);
		sardarshadow.SetActive(false);
		introSardar.SetActive(false);
		introSallu.SetActive(false);
		introBoss.SetActive(false);
		introMonkey.SetActive(false);
		begin = false;
		// A tutorial setting of 1 selects firstT; any other value selects first. The same test
		// picks the object to show and to arm below.
		if(PlayerPrefs.GetInt("tutorial") == 1)
		{
			firstT.SetActive(false);
		}
		else
		{
			first.SetActive(false);
		}
		gemsscore.animation.Play("gemScoreReverse");
		yield return null;
		scorer.scoren = 0;
		scorerD.dist = 0;
		multi = 1;
		multiboo = false;
		scorer.multiplier = 1;
		poolMag.mulPower = false;
		poolMag.multtime = 0;
		StartCoroutine(poolMag.turnoffR());
		poolMag.turnoffM();
		StartCoroutine(poolMag.turnoffS());
		poolMag.turnoff();
		scorer.mul = false;
		scorerD.GameOver = false;
		gemsscore.gameObject.active = false;
		pomenu = false;
		powerMenu.gameObject.active = false;
		StartCoroutine(((blackscreen)blackScreen.GetComponent(typeof(blackscreen))).off());
		black = false;
		retryB = false;
		uiControl.checkRocket();
		uiControl.savebool = false;
		afterwindows = false;
		yield return null;
		if(PlayerPrefs.GetInt("tutorial") == 1)
		{
			firstT.SetActive(true);
		}
		else
		{
			first.SetActive(true);
		}
		homemenu = false;
		// dish is set to -720 and scoreFinal cleared for the new run; Home sets dish back to 0.
		dish = -720;
		scoreFinal = 0;
		// Every menu panel is deactivated. Home and the overlay coroutines turn on the ones they
		// need again.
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
		// The go flag is set on the AppleInstantiateFirst component of the same start object that
		// was just shown.
		if(PlayerPrefs.GetInt("tutorial") == 1)
		{
			((AppleInstantiateFirst)firstT.GetComponent(typeof(AppleInstantiateFirst))).go = true;
		}
		else
		{
			((AppleInstantiateFirst)first.GetComponent(typeof(AppleInstantiateFirst))).go = true;
		}
		scootScr.go = true;
		// fade runs one frame after the spawners are armed.
		yield return null;
		fade();
	}
	
	
	/// <summary>
	/// Sets the overlay to full alpha, then sets fad on its fadeaway component to hand the fade-out
	/// to that component.
	/// </summary>
	public virtual void fade() 
	{
		Color fadeColor = blakfade.color;
		fadeColor.a = 1;
		blakfade.color = fadeColor;
		((fadeaway)blakfade.GetComponent(typeof(fadeaway))).fad = true;
	}
	
	
	/// <summary>
	/// Turns on all four character models for one second, then turns them off again.
	/// </summary>
	public virtual IEnumerator loadchars() 
	{
		sardarM.SetActive(true);
		bossM.SetActive(true);
		monkeyM.SetActive(true);
		salluM.SetActive(true);
		yield return new WaitForSeconds(1);
		sardarM.SetActive(false);
		bossM.SetActive(false);
		monkeyM.SetActive(false);
		salluM.SetActive(false);
	}
}
