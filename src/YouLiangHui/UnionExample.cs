/*
 * Initializes the GDT SDK and its conversion-action module when the component wakes, and can send
 * a start-app action followed by a custom test event.
 */
using System.Collections.Generic;
using UnityEngine;
using Tencent.GDT;

namespace ELBERA.ADV.YouLiangHui {
    public sealed class UnionExample : MonoBehaviour
    {
        // Use this for initialization
        void Awake()
        {
            InitSDK();
        }

        public void InitSDK()
        {
            GDTSDKManager.Init(YFAdvID.ylh_appid);
            GDTAction.Init("转化归因 action set id", "转化归因 secret key");
        }

        /// <summary>
        /// Kept separate from Awake, so nothing is sent until some caller invokes Report.
        /// </summary>
        public void Report()
        {
            GDTAction.LogAction("START_APP");
            Dictionary<string, string> map = new Dictionary<string, string>();
            map.Add("string", "string");
            map.Add("int", "456");
            new DataDetector().Report("testEventName", map);
        }
    }
}
