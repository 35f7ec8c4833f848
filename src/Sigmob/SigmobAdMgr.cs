/*
 * Wraps one Sigmob reward-video placement and one interstitial placement behind a single scene
 * object, which other code reaches through the static Instance. Awake publishes the instance and
 * configures the SDK once, building one request per placement that every later load reuses. Each
 * placement repeats the same cycle. Load creates a fresh ad object with its own listener and
 * starts fetching, and Show plays it once the SDK reports it ready. The close callback then drops
 * the used object and loads the next one. The reward path also tells YFAdvMgr about the close and,
 * for a fully watched video, asks it to grant the reward.
 */
using UnityEngine;
using ToastPlugin;
using Wind.Advertisements;
using UnityEngine.UI;

namespace ELBERA.ADV.Sigmob {
    public class SigmobAdMgr : MonoBehaviour
    {
        /// <summary>
        /// Set in Awake, so the last instance to wake receives every callback. The nested listeners
        /// hold no reference to this object and reach it only through this field.
        /// </summary>
        public static SigmobAdMgr Instance;
        /// <summary>
        /// Written by both Show methods when nothing has been loaded yet. Those branches write to
        /// it without a null check, so it must be assigned in the Inspector.
        /// </summary>
        public Text information;
        // 激励视频广告示例
        private RewardVideoAd rewardVideoAd;
        // 插屏视频广告示例
        private IntersititialAd intersititialAd;

        // 激励视频广告请求参数
        private Request reward_request;
        // 插屏广告请求参数
        private Request inter_request;
        void Awake()
        {
            // Assigned before InitSDK and before any load, because listener callbacks find this
            // object only through Instance.
            Instance = this;
            InitSDK();
        }

        public void InitSDK()
        {
            //  --------------------------------  SDK初始化  ---------------------------------------
            Advertisement.RequestPermissionIfNecessary();
            // Both privacy flags are fixed values and are passed before init is called; nothing in
            // this class takes them from a user choice.
            Advertisement.SetUserGDPRConsentStatus(ConsentStatus.WindConsentAccepted);
            Advertisement.SetIsAgeRestrictedUser(AgeRestrictedStatus.WindAgeRestrictedStatusYES);
            Advertisement.init(YFAdvID.sigmob_ID, YFAdvID.sigmob_Secret);
            // Built once here and handed to every new ad object in the Load methods, so placement
            // id and user id stay fixed for the life of the component.
            reward_request = new Request();
            reward_request.PlacementId = YFAdvID.sigmob_rewardVideoPosId;
            reward_request.UserId = "yfyx_jili";
            //插屏广告请求参数初始化
            inter_request = new Request();
            inter_request.PlacementId = YFAdvID.sigmob_intersititialVideoPosId;
            inter_request.UserId = "yfyx_quanping";
        }

        //激励视频位置 =============================================================================================
        public void LoadRewardVeido()
        {

            // An earlier ad object is dropped first, so repeated calls leave one reward ad,
            // created fresh from reward_request with a new listener.
            if (rewardVideoAd != null)
            {
                DisposeRewardAds();
            }
            rewardVideoAd = new RewardVideoAd(reward_request);
            // 设置监听
            rewardVideoAd.SetRewardAdListener(new RewardVideoAdListener());
            // 预加载，预加载成功后才能发起广告请求
            rewardVideoAd.LoadRewardVideoAd();
        }

        public void ShowRewardAd()
        {
            // Nothing has been loaded yet, so this call only starts a load and reports that in the
            // log and the information text. The caller must call ShowRewardAd again once the ad is
            // ready.
            if (rewardVideoAd == null)
            {
                Debug.LogError("请先加载广告");
                LoadRewardVeido();
                information.text = "请先加载广告";
                return;
            }
            // If the ad exists but is still fetching, the call returns without showing anything
            // and without starting another load.
            if (rewardVideoAd.Ready())
            {
                rewardVideoAd.ShowRewardVideoAd();
            }
        }
        /// <summary>
        /// Clears the reference so the next Load builds a new object. This runs before every reload
        /// and again on destroy or quit.
        /// </summary>
        public void DisposeRewardAds()
        {
            if (rewardVideoAd != null)
            {
                rewardVideoAd = null;
            }
        }

        /// <summary>
        /// Receives SDK events for the reward ad. Most methods only log; OnAdClose drives the
        /// reload and the reward.
        /// </summary>
        private class RewardVideoAdListener : IRewardVideoAdListener
        {
            public void OnAdClick(RewardVideoAd ad)
            {
                Debug.Log("SigmobUnityPlugin -- OnAdClick  ---- " + ad.PlacementId);
            }

            public void OnAdClose(RewardVideoAd ad, RewardInfo info)
            {
                Debug.Log("SigmobUnityPlugin -- OnAdClose  ---- " + ad.PlacementId + " IsCompletedView ----- " + info.IsCompletedView);
                // The finished ad is dropped, the close is reported with an empty argument, and
                // the next ad starts loading, all before the reward call. The reward is therefore
                // granted with a new ad already fetching.
                SigmobAdMgr.Instance.DisposeRewardAds();
                YFAdvMgr.Instance.CloseAdToServer("");
                SigmobAdMgr.Instance.LoadRewardVeido();
                // Granted only when the video was watched to its end.
                if (info.IsCompletedView)
                {
                    YFAdvMgr.Instance.CallReward();
                }
            }

            public void OnAdShow(RewardVideoAd ad)
            {
                Debug.Log("SigmobUnityPlugin -- OnAdShow  ---- " + ad.PlacementId);
            }

            public void OnError(RewardVideoAd ad, Wind.Advertisements.Error error)
            {
                Debug.Log("SigmobUnityPlugin -- OnError  ---- " + ad.PlacementId + ", error -- " + error.ToString());
            }

            public void OnRewardVideoAdLoad(RewardVideoAd ad)
            {
                Debug.Log("SigmobUnityPlugin -- OnRewardVideoAdLoad  ---- " + ad.PlacementId);
            }

            public void OnSkippedVideo(RewardVideoAd ad)
            {
                Debug.Log("SigmobUnityPlugin -- OnSkippedVideo  ---- " + ad.PlacementId);
            }

            public void OnVideoComplete(RewardVideoAd ad)
            {
                Debug.Log("SigmobUnityPlugin -- OnVideoComplete  ---- " + ad.PlacementId);
            }

            public void OnVideoError(RewardVideoAd ad, Wind.Advertisements.Error error)
            {
                Debug.Log("SigmobUnityPlugin -- OnVideoError  ---- " + ad.PlacementId + ", error -- " + error.ToString());
            }
        }

        //激励视频位置End==========================================================================================       
        //插屏广告位置*****************************************************************************************************************************************
        public void LoadIntersititialAd()
        {
            if (intersititialAd != null)
            {
                // Uses the same replace-then-load pattern as the reward placement, built from
                // inter_request.
                DisposeIntersititialAds();
            }
            intersititialAd = new IntersititialAd(inter_request);
            // 设置监听
            intersititialAd.SetIntersititialAdListener(new IntersititialAdListener());
            // 预加载，预加载成功后才能发起广告请求
            intersititialAd.LoadIntersititialAd();
        }
        public void ShowIntersititialAd()
        {
            // As with the reward ad, this only starts a load and returns; a second call is needed
            // to show.
            if (intersititialAd == null)
            {
                Debug.LogError("请先加载广告");
                LoadIntersititialAd();
                information.text = "请先加载广告";
                return;
            }
            if (intersititialAd.Ready())
            {
                intersititialAd.ShowIntersititialAd();
            }
        }
        public void DisposeIntersititialAds()
        {
            if (intersititialAd != null)
            {
                intersititialAd = null;
            }
        }
        /// <summary>
        /// Most callbacks only log. OnAdShow reports the impression to the server, and OnAdClose
        /// starts the next load.
        /// </summary>
        private class IntersititialAdListener : IIntersititialAdListener
        {
            public void OnAdClick(IntersititialAd ad)
            {
                Debug.Log("SigmobUnityPlugin -- OnAdClick  ---- " + ad.PlacementId);
            }

            public void OnAdClose(IntersititialAd ad)
            {
                Debug.Log("SigmobUnityPlugin -- OnAdClose  ---- " + ad.PlacementId);
                // Dropping and reloading here keeps a fresh interstitial fetching after each one
                // is closed. This placement makes no reward call.
                SigmobAdMgr.Instance.DisposeIntersititialAds();
                SigmobAdMgr.Instance.LoadIntersititialAd();
            }

            public void OnAdShow(IntersititialAd ad)
            {
                Debug.Log("SigmobUnityPlugin -- OnAdShow  ---- " + ad.PlacementId);
                // Reports every display with the interstitial placement id and two fixed numeric
                // codes.
                ADHTTP.Instance.AddAdvertToServer(YFAdvID.sigmob_intersititialVideoPosId, 3, 4);
            }

            public void OnError(IntersititialAd ad, Wind.Advertisements.Error error)
            {
                Debug.Log("SigmobUnityPlugin -- OnError  ---- " + ad.PlacementId + ", error -- " + error.ToString());
            }

            public void OnIntersititialAdLoad(IntersititialAd ad)
            {
                Debug.Log("SigmobUnityPlugin -- OnIntersititialAdLoad  ---- " + ad.PlacementId);
            }

            public void OnSkippedVideo(IntersititialAd ad)
            {
                Debug.Log("SigmobUnityPlugin -- OnSkippedVideo  ---- " + ad.PlacementId);
            }

            public void OnVideoComplete(IntersititialAd ad)
            {
                Debug.Log("SigmobUnityPlugin -- OnVideoComplete  ---- " + ad.PlacementId);
            }

            public void OnVideoError(IntersititialAd ad, Wind.Advertisements.Error error)
            {
                Debug.Log("SigmobUnityPlugin -- OnVideoError  ---- " + ad.PlacementId + ", error -- " + error.ToString());
            }
        }
        //插屏广告位置结束*****************************************************************************************************************************************

        void OnDestroy()
        {
            // Both references are cleared here and again in OnApplicationQuit, so either path
            // leaves both fields null.
            DisposeRewardAds();
            DisposeIntersititialAds();
        }

        void OnApplicationQuit()
        {
            DisposeRewardAds();
            DisposeIntersititialAds();
        }
    }
}
