/*
 * Part of the score component that runs two coroutines: picking one of four characters from the
 * local y rotation of platform, and switching the game to the scoreboard when a run ends. boss()
 * reads that angle together with whichever of sardarselect, salluselect, bossselect or
 * monkeyselect is set. It then snaps the left, right and round markers, sets stable and smooStep,
 * and leaves only one of four audio sources audible; every branch ends by calling check().
 * scoreboard() takes the running game down over several frames: it resets audio, time scale and UI
 * flags, starts the black screen, waits half a second, then deactivates the pooled pickups and
 * shows the retry and upgrade controls. Both return IEnumerator, so they only work when started as
 * coroutines.
 */
using UnityEngine;
using System.Collections;

public partial class score : MonoBehaviour
{
    /// <summary>
    /// The branches are tested in order and each ends in yield break, so only the first match runs
    /// and overlapping ranges are settled by position; localEulerAngles.y lies between 0 and 360.
    /// Branches that change the selection use smooStep 0.1 and yield a frame twice. The later
    /// branches that keep the current character use 0.5 and finish in the same frame. stable is 0
    /// for sardar, 1 sallu, 2 boss, 3 monkey, matching round x -0.0651, -0.0221, 0.0221 and 0.0641.
    /// </summary>
    public System.Collections.IEnumerator boss()
    {
        // With sardar selected and the angle between 41 and 103, the selection moves to sallu; for
        // example y = 50 gives stable 1 and round x -0.0221, with only salaudio audible.
        if (platform.transform.localEulerAngles.y > 41 && platform.transform.localEulerAngles.y < 103 && sardarselect == true)
        {
            // Vector3 is a struct, so the position is copied, edited and written back; assigning
            // to localPosition.x directly would not compile.
            Vector3 vector = left.localPosition;
            vector.x = 0;
            left.localPosition = vector;
            Vector3 vector2 = right.localPosition;
            vector2.x = 0;
            right.localPosition = vector2;
            Vector3 vector3 = round.transform.localPosition;
            vector3.x = -0.0221f;
            round.transform.localPosition = vector3;
            stable = 1;
            smooStep = 0.1f;
            // The flags and volumes change one frame after the markers move, and check() runs one
            // frame after that.
            yield return null;
            salluselect = true;
            salaudio.volume = 1;
            saraudio.volume = 0;
            monaudio.volume = 0;
            rajaudio.volume = 0;
            sardarselect = false;
            bossselect = false;
            monkeyselect = false;
            yield return null;
            check();
            yield break;
        }
        // Sallu selected with the angle under 67 moves back to sardar. Because this test comes
        // before the sallu hold zone, y = 60 lands here; y exactly 0 fails it but still reaches
        // sardar through the y < 31 branch.
        if (platform.transform.localEulerAngles.y > 0 && platform.transform.localEulerAngles.y < 67 && salluselect == true)
        {
            Vector3 vector4 = left.localPosition;
            vector4.x = -50;
            left.localPosition = vector4;
            Vector3 vector5 = right.localPosition;
            vector5.x = 0;
            right.localPosition = vector5;
            stable = 0;
            smooStep = 0.1f;
            yield return null;
            Vector3 vector6 = round.transform.localPosition;
            vector6.x = -0.0651f;
            round.transform.localPosition = vector6;
            sardarselect = true;
            salluselect = false;
            bossselect = false;
            monkeyselect = false;
            salaudio.volume = 0;
            saraudio.volume = 1;
            monaudio.volume = 0;
            rajaudio.volume = 0;
            yield return null;
            check();
            yield break;
        }
        // Sallu selected with the angle between 77 and 139 moves forward to boss: stable 2, both
        // side markers at 0, only rajaudio audible.
        if (platform.transform.localEulerAngles.y > 77 && platform.transform.localEulerAngles.y < 139 && salluselect == true)
        {
            Vector3 vector7 = left.localPosition;
            vector7.x = 0;
            left.localPosition = vector7;
            Vector3 vector8 = right.localPosition;
            vector8.x = 0;
            right.localPosition = vector8;
            Vector3 vector9 = round.transform.localPosition;
            vector9.x = 0.0221f;
            round.transform.localPosition = vector9;
            stable = 2;
            smooStep = 0.1f;
            yield return null;
            sardarselect = false;
            salluselect = false;
            bossselect = true;
            monkeyselect = false;
            salaudio.volume = 0;
            saraudio.volume = 0;
            monaudio.volume = 0;
            rajaudio.volume = 1;
            yield return null;
            check();
            yield break;
        }
        // Boss selected with the angle between 41 and 103 moves back to sallu, ending in the same
        // state as the first branch.
        if (platform.transform.localEulerAngles.y < 103 && platform.transform.localEulerAngles.y > 41 && bossselect == true)
        {
            Vector3 vector10 = left.localPosition;
            vector10.x = 0;
            left.localPosition = vector10;
            Vector3 vector11 = right.localPosition;
            vector11.x = 0;
            right.localPosition = vector11;
            stable = 1;
            smooStep = 0.1f;
            yield return null;
            Vector3 vector12 = round.transform.localPosition;
            vector12.x = -0.0221f;
            round.transform.localPosition = vector12;
            sardarselect = false;
            salluselect = true;
            bossselect = false;
            monkeyselect = false;
            salaudio.volume = 1;
            saraudio.volume = 0;
            monaudio.volume = 0;
            rajaudio.volume = 0;
            yield return null;
            check();
            yield break;
        }
        // Boss selected with the angle between 113 and 200 moves to monkey, with right pushed to x
        // 50 and left at 0.
        if (platform.transform.localEulerAngles.y > 113 && platform.transform.localEulerAngles.y < 200 && bossselect == true)
        {
            Vector3 vector13 = left.localPosition;
            vector13.x = 0;
            left.localPosition = vector13;
            Vector3 vector14 = right.localPosition;
            vector14.x = 50;
            right.localPosition = vector14;
            stable = 3;
            smooStep = 0.1f;
            yield return null;
            Vector3 vector15 = round.transform.localPosition;
            vector15.x = 0.0641f;
            round.transform.localPosition = vector15;
            sardarselect = false;
            salluselect = false;
            bossselect = false;
            monkeyselect = true;
            salaudio.volume = 0;
            saraudio.volume = 0;
            monaudio.volume = 1;
            rajaudio.volume = 0;
            yield return null;
            check();
            yield break;
        }
        // Monkey already selected and the angle past 149 writes the monkey state again with the
        // fast smooStep 0.1. For y = 170 this branch wins over the 139 to 149 hold zone tested
        // later.
        if (platform.transform.localEulerAngles.y > 149 && monkeyselect == true)
        {
            Vector3 vector16 = left.localPosition;
            vector16.x = 0;
            left.localPosition = vector16;
            Vector3 vector17 = right.localPosition;
            vector17.x = 50;
            right.localPosition = vector17;
            stable = 3;
            smooStep = 0.1f;
            yield return null;
            Vector3 vector18 = round.transform.localPosition;
            vector18.x = 0.0641f;
            round.transform.localPosition = vector18;
            sardarselect = false;
            salluselect = false;
            bossselect = false;
            monkeyselect = true;
            salaudio.volume = 0;
            saraudio.volume = 0;
            monaudio.volume = 1;
            rajaudio.volume = 0;
            yield return null;
            check();
            yield break;
        }
        // Monkey selected with the angle between 77 and 139 moves back to boss. At y = 145 neither
        // this branch nor the one above matches, so control reaches the monkey hold zone.
        if (platform.transform.localEulerAngles.y > 77 && platform.transform.localEulerAngles.y < 139 && monkeyselect == true)
        {
            Vector3 vector19 = left.localPosition;
            vector19.x = 0;
            left.localPosition = vector19;
            Vector3 vector20 = right.localPosition;
            vector20.x = 0;
            right.localPosition = vector20;
            stable = 2;
            smooStep = 0.1f;
            yield return null;
            Vector3 vector21 = round.transform.localPosition;
            vector21.x = 0.0221f;
            round.transform.localPosition = vector21;
            sardarselect = false;
            salluselect = false;
            bossselect = true;
            monkeyselect = false;
            salaudio.volume = 0;
            saraudio.volume = 0;
            monaudio.volume = 0;
            rajaudio.volume = 1;
            yield return null;
            check();
            yield break;
        }
        // The y < 31 test stands on its own, so any angle below 31 selects sardar whatever was
        // selected before, unless an earlier branch matched (sallu with y between 0 and 67). Above
        // 199 this branch applies only when sardar is already selected.
        if (platform.transform.localEulerAngles.y < 31 || (platform.transform.localEulerAngles.y > 199 && sardarselect == true))
        {
            Vector3 vector22 = left.localPosition;
            vector22.x = -50;
            left.localPosition = vector22;
            Vector3 vector23 = right.localPosition;
            vector23.x = 0;
            right.localPosition = vector23;
            stable = 0;
            smooStep = 0.1f;
            yield return null;
            Vector3 vector24 = round.transform.localPosition;
            vector24.x = -0.0651f;
            round.transform.localPosition = vector24;
            sardarselect = true;
            salluselect = false;
            bossselect = false;
            monkeyselect = false;
            salaudio.volume = 0;
            saraudio.volume = 1;
            monaudio.volume = 0;
            rajaudio.volume = 0;
            yield return null;
            check();
            yield break;
        }
        // Hold zones start here. When the angle sits in the gap beside the current character's
        // range, the markers re-snap to that character with smooStep 0.5 and no yield, and flags
        // and audio stay as they are. For sardar the gap is 31 to 41.
        if (((platform.transform.localEulerAngles.y >= 31 && platform.transform.localEulerAngles.y <= 41) || platform.transform.localEulerAngles.y > 355) && sardarselect == true)
        {
            Vector3 vector25 = left.localPosition;
            vector25.x = -50;
            left.localPosition = vector25;
            Vector3 vector26 = right.localPosition;
            vector26.x = 0;
            right.localPosition = vector26;
            Vector3 vector27 = round.transform.localPosition;
            vector27.x = -0.0651f;
            round.transform.localPosition = vector27;
            stable = 0;
            smooStep = 0.5f;
            check();
            yield break;
        }
        // Sallu hold zone, 67 to 77: with y = 70 and sallu selected every earlier test fails, so
        // only the markers and stable 1 are reset.
        if (platform.transform.localEulerAngles.y >= 67 && platform.transform.localEulerAngles.y <= 77 && salluselect == true)
        {
            Vector3 vector28 = round.transform.localPosition;
            vector28.x = -0.0221f;
            round.transform.localPosition = vector28;
            Vector3 vector29 = left.localPosition;
            vector29.x = 0;
            left.localPosition = vector29;
            Vector3 vector30 = right.localPosition;
            vector30.x = 0;
            right.localPosition = vector30;
            stable = 1;
            smooStep = 0.5f;
            check();
            yield break;
        }
        // Boss hold zone, 103 to 113.
        if (platform.transform.localEulerAngles.y >= 103 && platform.transform.localEulerAngles.y <= 113 && bossselect == true)
        {
            Vector3 vector31 = left.localPosition;
            vector31.x = 0;
            left.localPosition = vector31;
            Vector3 vector32 = right.localPosition;
            vector32.x = 0;
            right.localPosition = vector32;
            Vector3 vector33 = round.transform.localPosition;
            vector33.x = 0.0221f;
            round.transform.localPosition = vector33;
            stable = 2;
            smooStep = 0.5f;
            check();
            yield break;
        }
        // Monkey hold zone, 139 to 149.
        if (platform.transform.localEulerAngles.y >= 139 && platform.transform.localEulerAngles.y <= 149 && monkeyselect == true)
        {
            Vector3 vector34 = left.localPosition;
            vector34.x = 0;
            left.localPosition = vector34;
            Vector3 vector35 = right.localPosition;
            vector35.x = 50;
            right.localPosition = vector35;
            Vector3 vector36 = round.transform.localPosition;
            vector36.x = 0.0641f;
            round.transform.localPosition = vector36;
            stable = 3;
            smooStep = 0.5f;
            check();
            yield break;
        }
        // Reached when no range fits the current flag, for example boss selected at y = 35:
        // nothing moves and only check() runs.
        check();
    }

    /// <summary>
    /// Switches from a run to the scoreboard in stages. Flags that stop play are set at once, the
    /// black screen animation starts after one frame, and the pools are cleared after a further
    /// half second.
    /// </summary>
    public System.Collections.IEnumerator scoreboard()
    {
        black = true;
        // The global listener pause follows the camera's audiopause flag: unpaused when it is
        // false, paused when it is true.
        if (!((CarCamera)cam.GetComponent(typeof(CarCamera))).audiopause) AudioListener.pause = false; else AudioListener.pause = true;
        AdMobPlugin.ShowBannerView();
        afterwindows = false;
        thumb.active = false;
        tutorial.active = false;
        tutorial1.active = false;
        tutorial2.active = false;
        tutorial3.active = false;
        tutorial4.active = false;
        retryB = false;
        // bmMStart() runs only while stopM is still true; stopM is cleared a few lines below, so
        // this test has to come first.
        if (sC.stopM == true) sC.bmMStart();
        sC.bmstop();
        sC.rstop = false;
        sC.stop = true;
        sC.stopM = false;
        // WaitForSeconds below counts scaled time, so with a time scale of 0 the half-second wait
        // would never end.
        Time.timeScale = 1f;
        pauseB.gameObject.active = false;
        playB.gameObject.active = false;
        scoot.SetActive(false);
        scootScr.sardar.SetActive(false);
        homemenu = false;
        scortoupgrade = true;
        uiControl.savebool = true;
        // The black screen object is made active before the frame yield, so it is active when its
        // animation is played.
        if (!blackScreen.gameObject.active) blackScreen.gameObject.active = true;
        yield return null;
        // sC.setvolume() and the black screen animation run one frame after the flags above are
        // set.
        sC.setvolume();
        blackScreen.animation.Play("BlackScreenFront");
        blackscreenplayed = true;
        begin = false;
        pobutt = false;
        time = 0;
        dis = 720;
        menudis = 1;
        menudish = 1;
        upgrade.gameObject.active = true;
        facefriend.gameObject.active = true;
        pomenu = false;
        gemsscore.gameObject.active = true;
        menuDown = 1;
        home.gameObject.active = true;
        homeplayed = true;
        settingsplayed = false;
        retryplayed = true;
        // The pooled objects stay as they are for this half second before being deactivated.
        yield return new WaitForSeconds(0.5f);
        first.SetActive(false);
        firstT.SetActive(false);
        // Each pool's objects are deactivated. Where a pool keeps a counter (poolA.count,
        // poolH.counthill, poolHD.counthill, poolF.count), it is set back to 0.
        foreach (GameObject coin in poolA.coinPoola)
        {
            coin.SetActive(false);
        }
        poolA.count = 0;
        foreach (GameObject coin in poolH.coinPoolb)
        {
            coin.SetActive(false);
        }
        poolH.counthill = 0;
        foreach (GameObject coin in poolV.coinPoolVehicles)
        {
            coin.SetActive(false);
        }
        poolHD.counthill = 0;
        foreach (GameObject coin in poolHD.coinPoolb)
        {
            coin.SetActive(false);
        }
        foreach (GameObject fruit in poolM.fruitpool)
        {
            fruit.SetActive(false);
        }
        foreach (GameObject fruit in poolO.fruitpool)
        {
            fruit.SetActive(false);
        }
        foreach (GameObject fruit in poolAp.fruitpool)
        {
            fruit.SetActive(false);
        }
        foreach (GameObject coin in poolF.coinPoolf)
        {
            coin.SetActive(false);
        }
        poolF.count = 0;
        foreach (GameObject coin in poolMag.coinPoolM)
        {
            coin.SetActive(false);
        }
        foreach (GameObject coin in poolMag.coinPoolS)
        {
            coin.SetActive(false);
        }
        foreach (GameObject coin in poolMag.coinPoolX)
        {
            coin.SetActive(false);
        }
        foreach (GameObject coin in poolMag.coinPoolS)
        {
            coin.SetActive(false);
        }
        // The three poolMag timer methods are called once all pools have been deactivated.
        poolMag.magtimeF();
        poolMag.suptimeF();
        poolMag.multtimeF();
        homeB = false;
        // retry is activated before its "home" animation is played, and the upgrade button's
        // "upgradePower" animation starts in the same frame.
        retry.gameObject.active = true;
        retry.animation.Play("home");
        upgrade.animation.Play("upgradePower");
    }
}
