using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MyGameManagerController : MonoBehaviour
{
    /// <summary>
    /// Singleton reference, set by Start for an instance placed in a scene, or by GetInstance when
    /// none exists yet.
    /// </summary>
    private static MyGameManagerController instance;

    private float lerpValue = 20;
    private float lerpTime = 180;//秒
    private float curTime = 0;
    private float preTime = 0;
    private float mcurTime = 0;
    private float mpreTime = 0;

    private System.Action mAction = null;

    void Start()
    {
        Debug.Log("killer--MyGameManagerController--Start");
        //创建定时器发广播
        StartCoroutine(showBanner());
        StartCoroutine(showInter());
        instance = this;
    }

    public static MyGameManagerController GetInstance()
    {
        if (instance == null)
        {
            Debug.Log("killer--MyGameManagerController--创建控制类");
            // Builds a fresh GameObject carrying this component; its Start later assigns instance
            // to the same component and starts the ad timers.
            GameObject obj = new GameObject();
            instance = obj.AddComponent<MyGameManagerController>();
            obj.name = "MyGameManagerController";
            obj.SetActive(true);
            // Keeps the object, its ad coroutines and any pending video callback alive across
            // scene loads.
            DontDestroyOnLoad(obj);
            return obj.GetComponent<MyGameManagerController>();
        }
        else
            return instance;
    }

    public void ShowVideoAd(System.Action action)
    {
        Debug.Log("killer MyGameCtrl  ShowVideoAd");
        // Held until the native success callback arrives; a later call replaces it.
        mAction = action;
        using AndroidJavaClass jc = new AndroidJavaClass("org.roid.sharp.ILBridge");
        // The bridge calls back by object name and method name, so renaming the GameObject or
        // WatchVideoSuccess breaks the reward.
        jc.CallStatic("setVideoCompleteCallback", new object[]{ this.gameObject.name, "WatchVideoSuccess", "rewardId"});
        MyAdvertisementManager.OnShowVideoAds();
    }

    public void WatchVideoSuccess(string id)
    {
        Debug.Log("killer MyGameCtrl  WatchVideoSuccess");
        // mAction is not cleared, so each later success callback runs it again.
        if (mAction != null) mAction();
    }

    IEnumerator showBanner()
    {
        // Real-time wait ignores Time.timeScale, so a banner is requested every 60 seconds even
        // while paused.
        yield return new WaitForSecondsRealtime(60);
        MyAdvertisementManager.OnShowBannerAds(false);
        StartCoroutine(showBanner());
    }

    IEnumerator showInter()
    {
        // The first interstitial comes 180 real seconds after Start, then every 180 seconds as the
        // coroutine restarts itself.
        yield return new WaitForSecondsRealtime(180);
        MyAdvertisementManager.OnShowInnerAds(10);
        StartCoroutine(showInter());
    }

}
