/*
 * Turns C# calls into calls on a Java ad manager and takes its replies as ordinary method calls.
 * getInstance creates one persistent carrier object on demand. init, setlistener and each ad
 * method fetch the current Android activity and the Java singleton, then invoke one Java method;
 * on other platforms they do nothing. The public callbacks log, and two of them forward to an
 * AdController on the object named "Admanager". Application pause and resume are passed on to Java
 * through the shared static instance.
 */
using UnityEngine;

namespace com.brirevio.ad
{
    /// <summary>
    /// Unity-side bridge to the Java class com.brirevio.ad.ADManager; Android calls back the public
    /// methods by name through UnitySendMessage.
    /// </summary>
    public class BrireVioAds : MonoBehaviour
    {

        /// <summary>
        /// Only logs; a loaded video changes no state here.
        /// </summary>
        public void VideoAdsLoadSuccess()
        {
            Debug.Log("VideoAdsLoadSuccess");
        }

        public void VideoAdsCallBack()
        {
            Debug.Log("VideoAdsCallBack");
            // Looks up "Admanager" by name on every call, so that object, carrying an
            // AdController, must exist in whatever scene is loaded when the callback arrives.
            GameObject.Find("Admanager").GetComponent<AdController>().Rewarded();
        }


        public void DisableADButton()
        {
            Debug.Log("DisableADButton");
            // Same lookup as VideoAdsCallBack, but it calls Hide instead of Rewarded.
            GameObject.Find("Admanager").GetComponent<AdController>().Hide();

        }

        /// <summary>
        /// Shared instance returned by getInstance and used by OnApplicationPause; it lives on a
        /// GameObject kept across scene loads.
        /// </summary>
        private static BrireVioAds instance;

        public static BrireVioAds getInstance()
        {
            // The negated test uses Unity's object check, which also treats a destroyed component
            // as missing, so a destroyed instance is replaced instead of reused.
            if (instance == null || !instance)
            {
                // The carrier is named "SuperADSDK" and survives scene loads; this name is what
                // setlistener later sends to Java.
                GameObject go = new GameObject("SuperADSDK");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<BrireVioAds>();
                Debug.Log("SuperADSDK-Version 2020.04.28");
            }

            return instance;

        }


        //---------System---------

        void OnApplicationPause(bool pauseStatus)
        {
            // Unity passes true when the app goes to the background and false when it returns;
            // both paths go through the static instance, not through this component.
            if (pauseStatus)
            {
                instance.onPause();
            }
            else
            {
                instance.onResume();
            }
        }

        /// <summary>
        /// Forwards the pause to the Java manager with the current activity; a no-op off Android.
        /// </summary>
        void onPause()
        {
            Debug.Log("onpause");
            // Every Java call in this class sits behind this platform check, so in the editor and
            // on other platforms only the log line runs.
            if (Application.platform == RuntimePlatform.Android)
            {
                // Each call resolves UnityPlayer.currentActivity and the Java manager's
                // getInstance again; the using blocks release those Java references when the call
                // ends.
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                using (AndroidJavaObject appActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                using (AndroidJavaClass jc1 = new AndroidJavaClass("com.brirevio.ad.ADManager"))
                using (AndroidJavaObject jo = jc1.CallStatic<AndroidJavaObject>("getInstance"))
                {
                    jo.Call("onPause", appActivity);
                }
            }
        }

        void onResume()
        {
            Debug.Log("onresume");
            if (Application.platform == RuntimePlatform.Android)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                using (AndroidJavaObject appActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                using (AndroidJavaClass jc1 = new AndroidJavaClass("com.brirevio.ad.ADManager"))
                using (AndroidJavaObject jo = jc1.CallStatic<AndroidJavaObject>("getInstance"))
                {
                    jo.Call("onResume", appActivity);
                }
            }
        }

        /// <summary>
        /// Passes the current activity to the Java manager's initWithUnity; nothing inside this
        /// class calls it.
        /// </summary>
        public void init()
        {

            if (Application.platform == RuntimePlatform.Android)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject appActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        AndroidJavaClass jc1 = new AndroidJavaClass("com.brirevio.ad.ADManager");
                        using (AndroidJavaObject jo = jc1.CallStatic<AndroidJavaObject>("getInstance"))
                        {
                            Debug.Log("Init");
                            jo.Call("initWithUnity", appActivity);
                        }
                    }
                }
            }
        }

        public void setlistener()
        {
            // Sends this object's GameObject name, which is "SuperADSDK" on an instance made by
            // getInstance, as the target Java is given for the callbacks above.
            SetListener(transform.name);
        }

        void SetListener(string m_gameObject)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject appActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        AndroidJavaClass jc1 = new AndroidJavaClass("com.brirevio.ad.ADManager");
                        using (AndroidJavaObject jo = jc1.CallStatic<AndroidJavaObject>("getInstance"))
                        {
                            Debug.Log("setListener");
                            // The activity and the target name go to Java together in one call.
                            jo.Call("setListener", appActivity, m_gameObject);
                        }
                    }
                }
            }
        }

        public void videoAds()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject appActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        AndroidJavaClass jc1 = new AndroidJavaClass("com.brirevio.ad.ADManager");
                        using (AndroidJavaObject jo = jc1.CallStatic<AndroidJavaObject>("getInstance"))
                        {
                            Debug.Log("load Video");
                            // Call discards any Java return value, so this method reports nothing
                            // back to its caller.
                            jo.Call("video", appActivity);
                        }
                    }
                }
            }
        }

        public void interstitialAds()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject appActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        AndroidJavaClass jc1 = new AndroidJavaClass("com.brirevio.ad.ADManager");
                        using (AndroidJavaObject jo = jc1.CallStatic<AndroidJavaObject>("getInstance"))
                        {
                            Debug.Log("load Ins");
                            // Interstitials use the Java method "Insvideo"; the C# and Java names
                            // differ.
                            jo.Call("Insvideo", appActivity);
                        }
                    }
                }
            }
        }

        public void BannerAds()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject appActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        AndroidJavaClass jc1 = new AndroidJavaClass("com.brirevio.ad.ADManager");
                        using (AndroidJavaObject jo = jc1.CallStatic<AndroidJavaObject>("getInstance"))
                        {
                            Debug.Log("show Banner");
                            // Same pattern as the other calls, with the Java method "BannerAds".
                            jo.Call("BannerAds", appActivity);
                        }
                    }
                }
            }
        }

        public void ShowMoreGame()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject appActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        AndroidJavaClass jc1 = new AndroidJavaClass("com.brirevio.ad.ADManager");
                        using (AndroidJavaObject jo = jc1.CallStatic<AndroidJavaObject>("getInstance"))
                        {
                            Debug.Log("show moregame");
                            // Unlike the other Java methods, showGameinfo takes no argument; the
                            // activity is fetched but not passed.
                            jo.Call("showGameinfo");
                        }
                    }
                }
            }
        }
    }
}
