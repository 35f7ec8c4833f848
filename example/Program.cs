// Does Unity's part for the scripts in src/: builds the scene, passes on the clicks named on the
// command line, then quits as the player would.
using ELBERA.ADV.Sigmob;
using ELBERA.ADV.YouLiangHui;
using UnityEngine;
using UnityEngine.UI;

namespace ELBERA.ADV.Example {
    public static class Program
    {
        static void Main(string[] args)
        {
            GameObject scene = new GameObject();
            YFAdvMgr mgr = scene.AddComponent<YFAdvMgr>();
            scene.AddComponent<ADHTTP>();
            scene.AddComponent<UnionExample>();
            scene.AddComponent<SplashExample>();
            scene.AddComponent<SigmobAdMgr>().information = new Text();
            mgr.onReward = () => Debug.Log("Game: reward granted");
            mgr.onSplashAdOver = () => Debug.Log("Game: splash over");

            foreach (string methodName in args)
            {
                scene.SendMessage(methodName);
            }
            scene.SendMessage("OnApplicationQuit");
            scene.SendMessage("OnDestroy");
        }
    }
}
