/*
 * Checks the ad path: an AdController starts the bridge, the bridge's requests reach the SDK only
 * on Android, and the rewarded-video callback gives a continue from the last checkpoint. SDK calls
 * are read back from Printed, where the AndroidJava stub writes each call as object, method and
 * arguments. Rounds are built with Add and driven with Frames, Hit and Tagged.
 */
using System.Linq;
using com.brirevio.ad;
using UnityEngine;
using Xunit;

public class AdTests : SceneTest
{
    /// <summary>
    /// The SDK instance prints under this name because CallStatic names its result after the class
    /// and method plus (). Stripping the prefix leaves, for example, video(activity).
    /// </summary>
    const string Sdk = "AndroidJava com.brirevio.ad.ADManager.getInstance().";
    /// <summary>
    /// GetStatic names its object after the class and field, and ToString gives that name, so the
    /// activity argument prints as this string.
    /// </summary>
    const string Activity = "com.unity3d.player.UnityPlayer.currentActivity";

    [Fact]
    public void AdControllerStartsTheBridgeAndRequestsReachTheSdkOnAndroid()
    {
        Application.platform = RuntimePlatform.Android;
        BrireVioAds ads = StartBridgeAndRequestEveryAd();
        ads.gameObject.SendMessage("OnApplicationPause", true);
        ads.gameObject.SendMessage("OnApplicationPause", false);
        // The bridge is kept through the load, so Find still reaches the same object afterwards.
        UnityEngine.SceneManagement.SceneManager.LoadScene(1);

        Assert.Same(ads.gameObject, GameObject.Find("SuperADSDK"));
        Assert.Equal(new[]
        {
            "initWithUnity(" + Activity + ")",
            "setListener(" + Activity + ", SuperADSDK)",
            "video(" + Activity + ")",
            "Insvideo(" + Activity + ")",
            "BannerAds(" + Activity + ")",
            "showGameinfo()",
            "onPause(" + Activity + ")",
            "onResume(" + Activity + ")",
        }, SdkCalls());
    }

    [Fact]
    public void OffAndroidTheRequestsSendNothing()
    {
        StartBridgeAndRequestEveryAd();
        Assert.Empty(SdkCalls());
    }

    static BrireVioAds StartBridgeAndRequestEveryAd()
    {
        Add<AdController>("Admanager");
        Frames(1);
        BrireVioAds ads = BrireVioAds.getInstance();
        ads.videoAds();
        ads.interstitialAds();
        ads.BannerAds();
        ads.ShowMoreGame();
        return ads;
    }

    string[] SdkCalls()
    {
        // Only the lines carrying the SDK prefix are kept, in printed order, with the prefix cut
        // off.
        return Printed.Split(System.Environment.NewLine).Where(line => line.StartsWith(Sdk)).Select(line => line.Substring(Sdk.Length)).ToArray();
    }

    [Fact]
    public void RewardedVideoGivesTheContinueFromTheLastCheckpoint()
    {
        Paused paused = BuildRound();
        Frames(1);
        Add<start>("Start", s => s.MenuCanvas = paused.Menu).OnClick();
        Hit(GameObject.Find("Ball").GetComponent<kill>(), Tagged("Killer", "killer"));
        Frames(11);
        Assert.Equal(1, PlayerPrefs.GetInt("GameOver"));
        paused.gameoverads.gameObject.SetActive(true);

        GameObject.Find("SuperADSDK").SendMessage("VideoAdsCallBack");
        Assert.Equal(1, PlayerPrefs.GetInt("Restarted"));
        // The reload destroyed the round, and a destroyed object compares equal to null, so the
        // held Paused reference now reads as null.
        Assert.True(GameObject.Find("Admanager") == null);
        Assert.True(paused == null);

        // The rebuilt round puts Green at the checkpoint's y of -30 and uses up Restarter, all
        // before any frame runs.
        paused = BuildRound();
        Assert.Equal(-30f, GameObject.Find("Green").transform.position.y);
        Assert.Equal(0, PlayerPrefs.GetInt("Restarter"));
        Frames(1);
        Assert.Equal(1, Time.timeScale);
        Assert.False(paused.gameoverads.gameObject.activeSelf);
        Assert.False(paused.Menu.gameObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("GameOver"));
        Assert.True(GameObject.Find("GameOver") == null);

        GameObject.Find("SuperADSDK").SendMessage("DisableADButton");
        Assert.False(GameObject.Find("Admanager").GetComponent<AdController>().AdButton.activeSelf);
    }

    static Paused BuildRound()
    {
        GameManager manager = Add<GameManager>("GameManager");
        // The checkpoint that the continue must return to, at y -30.
        manager.lastCheckpoint.position = new Vector3(0, -30, 0);
        Add<GreenControl>("GreenControl", g => g.Green = new GameObject("Green"));
        Add<kill>("Ball", k => k.Player = k.gameObject);
        Add<GameOver>("GameOver");
        Add<AdController>("Admanager");
        return Add<Paused>("Paused");
    }
}
