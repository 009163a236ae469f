/*
 * Forwards video, banner and interstitial ad requests as static calls on one shared Java bridge
 * object.
 */
using UnityEngine;

public class MyAdvertisementManager
{
    /// <summary>
    /// Created once, when the class is first used; all three methods share it.
    /// </summary>
    static AndroidJavaClass bridge = new AndroidJavaClass("org.roid.sharp.ILBridge");

    public static void OnShowVideoAds()
    {
        bridge.CallStatic("showVideo");
    }

    public static void OnShowBannerAds(bool value)
    {
        bridge.CallStatic("showBanner", value);
    }

    public static void OnShowInnerAds(int value)
    {
        bridge.CallStatic("showInterstitial", value);
    }
}
