using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class score : UnityEngine.MonoBehaviour
{
    internal sealed partial class cd : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal sealed partial class ce : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            public override bool MoveNext()
            {
                switch (_state)
                {
                    default:
                    {
                        pk.creditsoff();
                        pk.buymenu = false;
                        pk.black = true;
                        pk.scorerD.GameOver = false;
                        pk.gemsscore.gameObject.active = true;
                        pk.homemenu = false;
                        pk.time = 0;
                        if (pk.faceplayed == true)
                        {
                            pk.facefriend.animation.Play("facefriendReverse");
                            pk.faceplayed = false;
                        }
                        if (pk.buys)
                        {
                            pk.buysallu.animation.Play("homeReverse");
                            pk.buys = false;
                        }
                        if (pk.buyr)
                        {
                            pk.buyrajni.animation.Play("homeReverse");
                            pk.buyr = false;
                        }
                        if (pk.buym)
                        {
                            pk.buymonkey.animation.Play("homeReverse");
                            pk.buym = false;
                        }
                        if (pk.homescreenplayed == true)
                        {
                            pk.homeScreen.animation.Play("BlackScreenLeft");
                            pk.homescreenplayed = false;
                            pk.hometime = 0;
                            pk.menudis = 1;
                            pk.menudish = 1;
                        }
                        pk.upgradeplayed = false;
                        pk.upgrade.animation.Play("UpgradepowerReverse");
                        if (pk.settingsplayed == true)
                        {
                            pk.settings.animation.Play("settings");
                            pk.settingsplayed = false;
                        }
                        pk.blackScreen.gameObject.active = true;
                        if (!pk.blackscreenplayed)
                        {
                            pk.blackScreen.animation.Play("BlackScreenFront");
                            pk.blackscreenplayed = true;
                        }
                        else
                            pk.scortoupgrade = false;
                        pk.pomenu = true;
                        if (!pk.home.gameObject.active)
                            pk.home.gameObject.active = true;
                        pk.pobutt = true;
                        pk.begin = true;
                        if (!pk.homeplayed)
                        {
                            pk.home.animation.Play("retry");
                            return YieldDefault(2);
                        }
                        break;
                    }

                    case 2:
                    {
                        pk.homeplayed = true;
                        break;
                    }

                    case 3:
                    {
                        pk.homeB = false;
                        YieldDefault(1);
                        return false;
                    }

                    case 1:
                    {
                        return false;
                    }
                }
                return Yield(3, new UnityEngine.WaitForSeconds(0.7F));
            }
        }
    }
    [Serializable]
    internal sealed class cf : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        [Serializable]
        internal sealed class cg : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal score self_;
            
            public cg(score self_)
            {
                this.self_ = self_;
            }
            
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
                        self_.facefriend.animation.Play("facefriendReverse");
                        self_.faceplayed = false;
                        self_.pomenu = false;
                        if (!self_.home.gameObject.active)
                            self_.home.gameObject.active = true;
                        self_.begin = true;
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
                return Yield(3, new UnityEngine.WaitForSeconds(0.7F));
            }
        }
        
        internal score self_;
        
        public cf(score self_)
        {
            this.self_ = self_;
        }
        
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new cf.cg(self_);
        }
    }
    [Serializable]
    internal sealed class ch : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        [Serializable]
        internal sealed class ci : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal UnityEngine.GameObject _L40_38_380557;
            internal System.Collections.IEnumerator _L41_23_41126;
            internal UnityEngine.GameObject _L42_38_42151;
            internal System.Collections.IEnumerator _L43_23_432700;
            internal UnityEngine.GameObject _L44_38_44294;
            internal System.Collections.IEnumerator _L45_23_45323;
            internal UnityEngine.GameObject _L46_37_46380;
            internal System.Collections.IEnumerator _L47_22_47423;
            internal UnityEngine.GameObject _L48_38_481918;
            internal System.Collections.IEnumerator _L49_23_491967;
            internal UnityEngine.GameObject _L29_40_292066;
            internal System.Collections.IEnumerator _L30_25_302110;
            internal UnityEngine.GameObject _L36_36_362149;
            internal System.Collections.IEnumerator _L37_21_372197;
            internal UnityEngine.GameObject _L31_40_312246;
            internal System.Collections.IEnumerator _L32_25_322300;
            internal UnityEngine.GameObject _L33_38_332343;
            internal System.Collections.IEnumerator _L34_23_342392;
            internal UnityEngine.GameObject _L35_36_352433;
            internal System.Collections.IEnumerator _L36_21_362481;
            internal UnityEngine.GameObject _L50_38_502606;
            internal System.Collections.IEnumerator _L51_23_512655;
            internal UnityEngine.GameObject _L52_41_522698;
            internal System.Collections.IEnumerator _L53_26_532751;
            internal score self_;
            
            public ci(score self_)
            {
                this.self_ = self_;
            }
            
            public override bool MoveNext()
            {
                switch (_state)
                {
                    default:
                    {
                        self_.time = 0;
                        self_.cam.transform.localEulerAngles = new UnityEngine.Vector3(0, 0, 0);
                        self_.menudis = -1;
                        self_.menudish = -1;
                        self_.menuDown = 1;
                        self_.black = true;
                        if (!self_.gemscoreplayed)
                        {
                            self_.gemsscore.animation.Play("gemsScore");
                            self_.gemscoreplayed = true;
                        }
                        if (UnityEngine.PlayerPrefs.GetInt("tutorial") == 0)
                        {
                            self_.tutorialOn.gameObject.SetActive(false);
                            self_.tutorialOff.gameObject.SetActive(true);
                        }
                        self_.lit.light.intensity = 0.9F;
                        self_.doyoumenu = false;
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

                    case 3:
                    {
                        self_.StartCoroutine_Auto(self_.stabilizeplatform());
                        if (UnityEngine.PlayerPrefs.GetInt("monkey") == 1)
                            self_.Monanim.SetInteger("acc", 0);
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
                        self_.cam.camera.fieldOfView = 35;
                        return YieldDefault(8);
                    }

                    case 8:
                    {
                        self_.introSardar.transform.localEulerAngles = new UnityEngine.Vector3(359.9226F, 357.33F, 359.7833F);
                        self_.introSallu.transform.localEulerAngles = new UnityEngine.Vector3(359.511F, 191.1523F, 359.8378F);
                        self_.introMonkey.transform.localEulerAngles = new UnityEngine.Vector3(359.511F, 318, 359.8378F);
                        self_.introBoss.transform.localEulerAngles = new UnityEngine.Vector3(0, 42, 0);
                        return YieldDefault(9);
                    }

                    case 9:
                    {
                        {
                            System.Collections.IEnumerator iterator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolA.coinPoola);
                            _L41_23_41126 = iterator;
                            while (iterator.MoveNext())
                            {
                                _L40_38_380557 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator.Current, typeof(UnityEngine.GameObject)));
                                _L40_38_380557.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator, _L40_38_380557);
                            }
                        }
                        self_.poolA.count = 0;
                        {
                            System.Collections.IEnumerator iterator2 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolH.coinPoolb);
                            _L43_23_432700 = iterator2;
                            while (iterator2.MoveNext())
                            {
                                _L42_38_42151 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator2.Current, typeof(UnityEngine.GameObject)));
                                _L42_38_42151.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator2, _L42_38_42151);
                            }
                        }
                        self_.poolH.counthill = 0;
                        {
                            System.Collections.IEnumerator iterator3 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolV.coinPoolVehicles);
                            _L45_23_45323 = iterator3;
                            while (iterator3.MoveNext())
                            {
                                _L44_38_44294 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator3.Current, typeof(UnityEngine.GameObject)));
                                _L44_38_44294.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator3, _L44_38_44294);
                            }
                        }
                        self_.poolHD.counthill = 0;
                        {
                            System.Collections.IEnumerator iterator4 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolHD.coinPoolb);
                            _L47_22_47423 = iterator4;
                            while (iterator4.MoveNext())
                            {
                                _L46_37_46380 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator4.Current, typeof(UnityEngine.GameObject)));
                                _L46_37_46380.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator4, _L46_37_46380);
                            }
                        }
                        {
                            System.Collections.IEnumerator iterator5 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolM.fruitpool);
                            _L49_23_491967 = iterator5;
                            while (iterator5.MoveNext())
                            {
                                _L48_38_481918 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator5.Current, typeof(UnityEngine.GameObject)));
                                _L48_38_481918.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator5, _L48_38_481918);
                            }
                        }
                        {
                            System.Collections.IEnumerator iterator6 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolO.fruitpool);
                            _L30_25_302110 = iterator6;
                            while (iterator6.MoveNext())
                            {
                                _L29_40_292066 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator6.Current, typeof(UnityEngine.GameObject)));
                                _L29_40_292066.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator6, _L29_40_292066);
                            }
                        }
                        {
                            System.Collections.IEnumerator iterator7 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolAp.fruitpool);
                            _L37_21_372197 = iterator7;
                            while (iterator7.MoveNext())
                            {
                                _L36_36_362149 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator7.Current, typeof(UnityEngine.GameObject)));
                                _L36_36_362149.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator7, _L36_36_362149);
                            }
                        }
                        {
                            System.Collections.IEnumerator iterator8 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolF.coinPoolf);
                            _L32_25_322300 = iterator8;
                            while (iterator8.MoveNext())
                            {
                                _L31_40_312246 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator8.Current, typeof(UnityEngine.GameObject)));
                                _L31_40_312246.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator8, _L31_40_312246);
                            }
                        }
                        self_.poolF.count = 0;
                        {
                            System.Collections.IEnumerator iterator9 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolMag.coinPoolM);
                            _L34_23_342392 = iterator9;
                            while (iterator9.MoveNext())
                            {
                                _L33_38_332343 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator9.Current, typeof(UnityEngine.GameObject)));
                                _L33_38_332343.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator9, _L33_38_332343);
                            }
                        }
                        {
                            System.Collections.IEnumerator iterator10 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolMag.coinPoolS);
                            _L36_21_362481 = iterator10;
                            while (iterator10.MoveNext())
                            {
                                _L35_36_352433 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator10.Current, typeof(UnityEngine.GameObject)));
                                _L35_36_352433.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator10, _L35_36_352433);
                            }
                        }
                        {
                            System.Collections.IEnumerator iterator11 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolMag.coinPoolX);
                            _L51_23_512655 = iterator11;
                            while (iterator11.MoveNext())
                            {
                                _L50_38_502606 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator11.Current, typeof(UnityEngine.GameObject)));
                                _L50_38_502606.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator11, _L50_38_502606);
                            }
                        }
                        {
                            System.Collections.IEnumerator iterator12 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(self_.poolMag.coinPoolS);
                            _L53_26_532751 = iterator12;
                            while (iterator12.MoveNext())
                            {
                                _L52_41_522698 = ((UnityEngine.GameObject)RuntimeServices.Coerce(iterator12.Current, typeof(UnityEngine.GameObject)));
                                _L52_41_522698.SetActive(false);
                                UnityScript.Lang.UnityRuntimeServices.Update(iterator12, _L52_41_522698);
                            }
                        }
                        self_.poolMag.magtimeF();
                        self_.poolMag.suptimeF();
                        self_.poolMag.multtimeF();
                        return YieldDefault(10);
                    }

                    case 10:
                    {
                        self_.scorer.scoren = 0;
                        self_.scorerD.dist = 0;
                        self_.multi = 1;
                        self_.multiboo = false;
                        self_.scorer.multiplier = 1;
                        self_.poolMag.mulPower = false;
                        self_.poolMag.multtime = 0;
                        self_.scorer.mul = true;
                        if (self_.retryplayed == true)
                        {
                            self_.retry.animation.Play("homeReverse");
                            self_.retryplayed = false;
                        }
                        self_.powerMenu.gameObject.active = false;
                        self_.retryB = false;
                        self_.uiControl.savebool = false;
                        self_.afterwindows = false;
                        return Yield(11, new UnityEngine.WaitForSeconds(0.5F));
                    }

                    case 11:
                    {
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
                self_.scoreFinal = UnityEngine.PlayerPrefs.GetInt("HighScore");
                self_.hometime = 0;
                if (!self_.settings.gameObject.active)
                    self_.settings.gameObject.active = true;
                if (!self_.settingsplayed)
                {
                    self_.settings.animation.Play("settingsReverse");
                    self_.settingsplayed = true;
                }
                self_.blackscreenplayed = false;
                self_.introSardar.SetActive(true);
                self_.introSallu.SetActive(true);
                self_.introMonkey.SetActive(true);
                self_.introBoss.SetActive(true);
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
                return YieldDefault(3);
            }
        }
        
        internal score self_;
        
        public ch(score self_)
        {
            this.self_ = self_;
        }
        
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new ch.ci(self_);
        }
    }
}