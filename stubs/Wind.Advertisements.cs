// Stand-in for the Sigmob ad SDK, which is not rebuilt: every load fills at once and every show
// plays the ad through to its close (or, with userSkips, skips it), with no network and no real ads.
using System;

namespace Wind.Advertisements {
    /// <summary>
    /// In this stub each ad's loaded flag is set by a load, read by Ready and cleared before a show
    /// calls its listener synchronously: OnAdShow, then OnVideoComplete or (with userSkips)
    /// OnSkippedVideo, then OnAdClose. A listener that loads again on close therefore leaves the ad
    /// ready. RequestPermissionIfNecessary and the two consent setters have empty bodies.
    /// </summary>
    public enum ConsentStatus
    {
        WindConsentAccepted
    }

    public enum AgeRestrictedStatus
    {
        WindAgeRestrictedStatusYES
    }

    public static class Advertisement
    {
        public static void RequestPermissionIfNecessary()
        {
        }

        public static void SetUserGDPRConsentStatus(ConsentStatus status)
        {
        }

        public static void SetIsAgeRestrictedUser(AgeRestrictedStatus status)
        {
        }

        public static void init(string appId, string appKey)
        {
            Console.WriteLine("[Sigmob] init " + appId);
        }
    }

    public class Request
    {
        public string PlacementId;
        public string UserId;
    }

    public class RewardInfo
    {
        public bool IsCompletedView;
    }

    public class Error
    {
    }

    /// <summary>What both ad kinds share: the placement and whether a loaded ad waits to be shown.</summary>
    public abstract class WindAd
    {
        private readonly Request request;
        protected bool loaded;

        protected WindAd(Request request)
        {
            this.request = request;
        }

        public string PlacementId
        {
            get { return request.PlacementId; }
        }

        public bool Ready()
        {
            return loaded;
        }
    }

    public class RewardVideoAd : WindAd
    {
        private IRewardVideoAdListener listener;
        // The player skips or closes each video before its end.
        public static bool userSkips;

        public RewardVideoAd(Request request) : base(request)
        {
        }

        public void SetRewardAdListener(IRewardVideoAdListener listener)
        {
            this.listener = listener;
        }

        public void LoadRewardVideoAd()
        {
            loaded = true;
            listener.OnRewardVideoAdLoad(this);
        }

        public void ShowRewardVideoAd()
        {
            loaded = false;
            listener.OnAdShow(this);
            if (userSkips)
            {
                listener.OnSkippedVideo(this);
            }
            else
            {
                listener.OnVideoComplete(this);
            }
            listener.OnAdClose(this, new RewardInfo { IsCompletedView = !userSkips });
        }
    }

    public class IntersititialAd : WindAd
    {
        private IIntersititialAdListener listener;

        public IntersititialAd(Request request) : base(request)
        {
        }

        public void SetIntersititialAdListener(IIntersititialAdListener listener)
        {
            this.listener = listener;
        }

        public void LoadIntersititialAd()
        {
            loaded = true;
            listener.OnIntersititialAdLoad(this);
        }

        public void ShowIntersititialAd()
        {
            loaded = false;
            listener.OnAdShow(this);
            listener.OnVideoComplete(this);
            listener.OnAdClose(this);
        }
    }

    public interface IRewardVideoAdListener
    {
        void OnAdClick(RewardVideoAd ad);
        void OnAdClose(RewardVideoAd ad, RewardInfo info);
        void OnAdShow(RewardVideoAd ad);
        void OnError(RewardVideoAd ad, Error error);
        void OnRewardVideoAdLoad(RewardVideoAd ad);
        void OnSkippedVideo(RewardVideoAd ad);
        void OnVideoComplete(RewardVideoAd ad);
        void OnVideoError(RewardVideoAd ad, Error error);
    }

    public interface IIntersititialAdListener
    {
        void OnAdClick(IntersititialAd ad);
        void OnAdClose(IntersititialAd ad);
        void OnAdShow(IntersititialAd ad);
        void OnError(IntersititialAd ad, Error error);
        void OnIntersititialAdLoad(IntersititialAd ad);
        void OnSkippedVideo(IntersititialAd ad);
        void OnVideoComplete(IntersititialAd ad);
        void OnVideoError(IntersititialAd ad, Error error);
    }
}
