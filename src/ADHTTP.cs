using System;
using System.Net;
using UnityEngine;

namespace ELBERA.ADV {
    /// <summary>
    /// Reports ads to the game's server: each report is one GET request to serverUrl, finished
    /// before the call returns. A failed request is logged and the ad flow goes on.
    /// </summary>
    public class ADHTTP : MonoBehaviour
    {
        public static ADHTTP Instance;
        public string serverUrl = "http://localhost:8080/";

        void Awake()
        {
            Instance = this;
        }

        public void AddAdvertToServer(string advId, int advType, int advSource)
        {
            SendToServer("addAdvert?advId=" + Uri.EscapeDataString(advId) + "&advType=" + advType + "&advSource=" + advSource);
        }

        public void SendToServer(string pathAndQuery)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    Debug.Log("ADHTTP " + pathAndQuery + " -> " + client.DownloadString(serverUrl + pathAndQuery));
                }
            }
            catch (WebException e)
            {
                Debug.LogError("ADHTTP " + pathAndQuery + " failed: " + e.Message);
            }
        }
    }
}
