using UnityEngine;

public class MyAdvertisementManager
{
    public static void OnShowVideoAds()
    {
        new AndroidJavaClass("org.roid.sharp.ILBridge").CallStatic("showVideo");
    }

    public static void OnShowBannerAds(bool value)
    {
        new AndroidJavaClass("org.roid.sharp.ILBridge").CallStatic("showBanner", value);
    }

    public static void OnShowInnerAds(int value)
    {
        new AndroidJavaClass("org.roid.sharp.ILBridge").CallStatic("showInterstitial", value);
    }
}
