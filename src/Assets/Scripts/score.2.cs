using UnityEngine;
using System.Collections;

public partial class score : MonoBehaviour {

	// Use this for initialization
	IEnumerator Start () {
		Time.timeScale = 1;
		if (cam.GetComponent<CarCamera> ().audiopause)
			AudioListener.pause = true;
		else
			AudioListener.pause = false;
		sC.stop = true;
		StartCoroutine(sC.bmStart());
		sC.bmMstop();
		yield return null;

			blakfade.gameObject.SetActive(true);
			Color fadeColor = blakfade.GetComponent<GUITexture>().color;
			fadeColor.a = 1;
			blakfade.GetComponent<GUITexture>().color = fadeColor;


		thumb.gameObject.SetActive(false);
		tutorial.gameObject.SetActive(false);
		tutorial1.gameObject.SetActive (false);
		tutorial2.gameObject.SetActive (false);
		tutorial3.gameObject.SetActive (false);
		tutorial4.gameObject.SetActive (false);
		pauseB.gameObject.SetActive(true);
		playB.gameObject.SetActive(false);
		scoot.SetActive(false);
		sC.RoAudio.Stop();
		scootScr.sardar.SetActive(false	);
		firstT.SetActive(false);
		first.SetActive(false);

		foreach(GameObject cl in poolA.coinPoola)
		{
				cl.SetActive(false);
		}
		poolA.count=0;

		foreach(GameObject cl1 in poolH.coinPoolb)
		{
			cl1.SetActive(false);
		}
		poolH.counthill = 0;

		foreach(GameObject cl2 in poolV.coinPoolVehicles){
			cl2.SetActive(false);
		}
		poolHD.counthill = 0;

		foreach(GameObject cl3 in poolHD.coinPoolb)
		{
			cl3.SetActive(false);
		}

		//fruit
		foreach(GameObject cl4 in poolM.fruitpool)
		{
			cl4.SetActive(false);
		}
		foreach(GameObject cl5 in poolO.fruitpool)
		{
			cl5.SetActive(false);
		}
		foreach(GameObject cl6 in poolAp.fruitpool)
		{
			cl6.SetActive(false);
		}

		foreach(GameObject cl5 in poolF.coinPoolf)
		{
			cl5.SetActive(false);
		}
		poolF.count=0;
		foreach(GameObject cl6 in poolMag.coinPoolM)
		{
			cl6.SetActive(false);
		}
		foreach(GameObject cl7 in poolMag.coinPoolS)
		{
			cl7.SetActive(false);
		}
		foreach(GameObject cl8 in poolMag.coinPoolX)
		{
			cl8.SetActive(false);
		}
		foreach(GameObject cl8 in poolMag.coinPoolS)
		{
			cl8.SetActive(false);
		}
		yield return null;
		poolMag.magtimeF();
		poolMag.suptimeF();
		StartCoroutine(poolMag.turnoffR());
		poolMag.multtimeF();
		settingsplayed = false;
		homescreenplayed = false;
		PlayOn = true;
		homemenu = false;
		introSardar.transform.parent = null;
		introSallu.transform.parent = null;
		introMonkey.transform.parent = null;
		introBoss.transform.parent = null;
		
		introSardar.transform.localPosition = new Vector3(0,0,0);
		introSallu.transform.localPosition = new Vector3(0,0,0);
		introMonkey.transform.localPosition = new Vector3(0,0,0);
		introBoss.transform.localPosition = new Vector3(0,0,0);
		cam.camera.fieldOfView = 70;
		platformM.SetActive(false);
		hide.SetActive(false);
		sardarshadow.SetActive(false);
		introSardar.SetActive(false);
		introSallu.SetActive(false);
		introBoss.SetActive(false);
		introMonkey.SetActive(false);
		begin = false;
        if (PlayerPrefs.GetInt("tutorial") == 1)
            firstT.SetActive(false);
        else
            first.SetActive(false);
		gemsscore.animation.Play ("gemScoreReverse");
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
		gemsscore.gameObject.SetActive (false);
		pomenu = false;
		powerMenu.gameObject.SetActive(false);
		StartCoroutine(blackScreen.GetComponent<blackscreen>().off ());
		black = false;
		retryB = false;
		uiControl.checkRocket ();
		uiControl.savebool = false;
		afterwindows = false;
        yield return null;
        if (PlayerPrefs.GetInt("tutorial") == 1)
            firstT.SetActive(true);
        else
            first.SetActive(true);
		homemenu = false;
		dish=-720;
		scoreFinal = 0;
		homeScreen.gameObject.SetActive (false);
		blackScreen.gameObject.SetActive (false);
		pomenu = false;
		play.gameObject.SetActive (false);
		upgrade.gameObject.SetActive (false);
		facefriend.gameObject.SetActive (false);
		home.gameObject.SetActive (false);
		buymenu = false;
		gemsscore.gameObject.SetActive (false);
		settings.gameObject.SetActive (false);
		sC.reset();
        if (PlayerPrefs.GetInt("tutorial") == 1)
            firstT.GetComponent<AppleInstantiateFirst>().go = true;
        else
		    first.GetComponent<AppleInstantiateFirst>().go = true;
		scootScr.go = true;
		yield return null;

		fade();
		yield return null;
	}
}
