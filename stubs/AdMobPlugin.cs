// Stand-in for the AdMob ad plug-in: it shows no ads, it only records whether the banner is shown.
using UnityEngine;

public class AdMobPlugin : MonoBehaviour
{
	public static bool bannerShown;
	public static void ShowBannerView() { bannerShown = true; }
	public static void HideBannerView() { bannerShown = false; }
}
