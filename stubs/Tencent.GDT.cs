// Stand-in for the Tencent GDT (YouLiangHui) ad SDK, which is not rebuilt, with the helpers of
// its demo that SplashExample uses: calls are written to the console, every load fills at once
// and every show plays the splash through to its close, with no network and no real ads.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Tencent.GDT {
    public static class GDTSDKManager
    {
        public static void Init(string appId)
        {
            Console.WriteLine("[GDT] init " + appId);
        }
    }

    public static class GDTAction
    {
        public static void Init(string setId, string secretKey)
        {
            Console.WriteLine("[GDTAction] init " + setId + " " + secretKey);
        }

        public static void LogAction(string name)
        {
            Console.WriteLine("[GDTAction] action " + name);
        }
    }

    public class DataDetector
    {
        public void Report(string eventName, Dictionary<string, string> map)
        {
            Console.WriteLine("[DataDetector] event " + eventName + " " + string.Join(" ", map.Select(pair => pair.Key + "=" + pair.Value)));
        }
    }

    public class SplashAd
    {
        private readonly string posId;
        private ISplashAdListener listener;
        // Kept as given: the SDK draws the logo, and nothing here decodes it.
        private string developerLogo;
        private int fetchDelay;

        public SplashAd(string posId)
        {
            this.posId = posId;
        }

        public void SetListener(ISplashAdListener listener)
        {
            this.listener = listener;
        }

        public void SetFetchDelay(int fetchDelay)
        {
            this.fetchDelay = fetchDelay;
        }

        public void SetDeveloperLogo(string developerLogo)
        {
            this.developerLogo = developerLogo;
        }

        public void Preload()
        {
            Console.WriteLine("[GDT] preload " + posId);
        }

        public void LoadFullScreenAd()
        {
            Console.WriteLine("[GDT] load " + posId + " within " + fetchDelay + " ms");
            listener.OnAdLoaded();
        }

        /// <summary>-1: no price is known for this ad.</summary>
        public int GetECPM()
        {
            return -1;
        }

        public string GetECPMLevel()
        {
            return "";
        }

        public void ShowFullScreenAd(AndroidJavaObject container)
        {
            listener.OnAdShown();
            listener.OnAdExposured();
            for (long leftTime = 3000; leftTime > 0; leftTime -= 1000)
            {
                listener.OnAdTick(leftTime);
            }
            listener.OnAdClosed();
        }
    }

    public interface ISplashAdListener
    {
        void OnAdLoaded();
        void OnError(AdError error);
        void OnAdExposured();
        void OnAdClicked();
        void OnAdShown();
        void OnAdClosed();
        void OnAdTick(long leftTime);
    }

    public class AdError
    {
        private readonly string errorMsg;

        public AdError(string errorMsg)
        {
            this.errorMsg = errorMsg;
        }

        public string GetErrorMsg()
        {
            return errorMsg;
        }
    }

    /// <summary>Ids and the log tag of the SDK's demo; placeholder values.</summary>
    public static class Constants
    {
        public const string tagForLog = "GDTUnity";
        public const string splashPosId = "gdt_splash_pos_id";
        public const string splashVideoPosId = "gdt_splash_video_pos_id";
    }

    /// <summary>The demo's view helpers; there are no Android views here.</summary>
    public static class AndroidDemoUtils
    {
        public static AndroidJavaObject NewAdContainer()
        {
            return new AndroidJavaObject();
        }

        public static void ShowView(AndroidJavaObject view, bool value)
        {
        }
    }
}
