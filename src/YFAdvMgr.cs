using System;
using UnityEngine;

namespace ELBERA.ADV {
    /// <summary>
    /// Where the ad scripts hand back to the game: the close report, the reward and the end of the
    /// splash. The game sets the two callbacks.
    /// </summary>
    public class YFAdvMgr : MonoBehaviour
    {
        public static YFAdvMgr Instance;
        public bool isSplashAdShow;
        public Action onReward;
        public Action onSplashAdOver;

        void Awake()
        {
            Instance = this;
        }

        public void CloseAdToServer(string advId)
        {
            ADHTTP.Instance.SendToServer("closeAdvert?advId=" + Uri.EscapeDataString(advId));
        }

        public void CallReward()
        {
            onReward?.Invoke();
        }

        public void SplashAdOver()
        {
            onSplashAdOver?.Invoke();
        }
    }
}
