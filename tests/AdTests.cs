/*
 * Drives the example's scene by SendMessage and checks three outputs: the reward and splash
 * counters fed by YFAdvMgr's callbacks, the Text handed to SigmobAdMgr, and the report paths
 * caught by an HttpListener on a background thread. Console output is captured so that lines
 * written by the SDK stubs can be asserted. xUnit builds a new instance for each test, and Dispose
 * restores the console and the static userSkips.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ELBERA.ADV.Sigmob;
using ELBERA.ADV.YouLiangHui;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The ad scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELBERA.ADV.Tests {
    /// <summary>
    /// Each test gets the scene that the example builds, with the game's server on a free loopback
    /// port; the server keeps the path and query of each report.
    /// </summary>
    public sealed class AdTests : IDisposable
    {
        private readonly HttpListener server = new HttpListener();
        private readonly List<string> reports = new List<string>();
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the writer in place
        /// before Console.SetOut swaps it.
        /// </summary>
        private readonly TextWriter consoleBefore = Console.Out;
        private readonly StringWriter console = new StringWriter();
        private readonly GameObject scene = new GameObject();
        private readonly YFAdvMgr mgr;
        private readonly Text information = new Text();
        private int rewards;
        private int splashOvers;

        public AdTests()
        {
            Console.SetOut(console);
            // Port 0 lets the system pick a free port; the probe is stopped so the HttpListener
            // can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string serverUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            server.Prefixes.Add(serverUrl);
            server.Start();
            // A background thread does not keep the test process alive; the thread ends when
            // Dispose closes the server.
            new Thread(Answer) { IsBackground = true }.Start();

            // Awake runs inside AddComponent and sets each script's static Instance, so every test
            // replaces the previous test's instances.
            mgr = scene.AddComponent<YFAdvMgr>();
            mgr.onReward = () => rewards++;
            mgr.onSplashAdOver = () => splashOvers++;
            // Set after AddComponent, because Awake has already run and the default serverUrl
            // would otherwise be used.
            scene.AddComponent<ADHTTP>().serverUrl = serverUrl;
            scene.AddComponent<UnionExample>();
            scene.AddComponent<SplashExample>();
            scene.AddComponent<SigmobAdMgr>().information = information;
        }

        public void Dispose()
        {
            server.Close();
            Console.SetOut(consoleBefore);
            Wind.Advertisements.RewardVideoAd.userSkips = false;
        }

        private void Answer()
        {
            try
            {
                while (true)
                {
                    // GetContext throws once the server is closed, which ends this loop.
                    HttpListenerContext context = server.GetContext();
                    lock (reports)
                    {
                        reports.Add(context.Request.Url.PathAndQuery);
                    }
                    // The response is closed only after the path is recorded, and ADHTTP's request
                    // blocks until then, so the asserts can read reports as soon as SendMessage
                    // returns.
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // The server was closed at the end of the test.
            }
        }

        [Fact]
        public void RewardedVideoGrantsOnAWatchedCloseReportsItAndReloads()
        {
            scene.SendMessage("LoadRewardVeido");
            scene.SendMessage("ShowRewardAd");
            Assert.Equal(1, rewards);
            Assert.Equal(new[] { "/closeAdvert?advId=" }, reports);

            // No load in between: the first close already loaded the next video.
            scene.SendMessage("ShowRewardAd");
            Assert.Equal(2, rewards);

            // A skipped video is closed and reported, but earns nothing.
            Wind.Advertisements.RewardVideoAd.userSkips = true;
            scene.SendMessage("ShowRewardAd");
            Assert.Equal(2, rewards);
            // One close report for each of the three shows, the skipped one included.
            Assert.Equal(3, reports.Count);
        }

        [Fact]
        public void RewardedShowWithoutAdAsksForALoadAndStartsOne()
        {
            // With nothing loaded, the show writes the prompt and starts a load, so the second
            // show plays.
            scene.SendMessage("ShowRewardAd");
            Assert.Equal("请先加载广告", information.text);
            Assert.Equal(0, rewards);

            scene.SendMessage("ShowRewardAd");
            Assert.Equal(1, rewards);
        }

        [Fact]
        public void InterstitialReportsItsShowAndGrantsNothing()
        {
            scene.SendMessage("ShowIntersititialAd");
            Assert.Equal("请先加载广告", information.text);
            Assert.Empty(reports);

            scene.SendMessage("LoadIntersititialAd");
            scene.SendMessage("ShowIntersititialAd");
            // The interstitial is reported through addAdvert when it is shown, not through
            // closeAdvert.
            Assert.Equal(new[] { "/addAdvert?advId=" + YFAdvID.sigmob_intersititialVideoPosId + "&advType=3&advSource=4" }, reports);
            Assert.Equal(0, rewards);
        }

        [Theory]
        [InlineData("LoadSplash")]
        [InlineData("LoadVideoSplash")]
        public void SplashShowsReportsAndEnds(string load)
        {
            // A load alone is enough here, because the GDT stub fills at once and plays the splash
            // through to its close.
            scene.SendMessage(load);
            Assert.True(mgr.isSplashAdShow);
            Assert.Equal(new[] { "/addAdvert?advId=" + YFAdvID.ylh_splashPosId + "&advType=4&advSource=2" }, reports);
            Assert.Equal(1, splashOvers);
        }

        [Fact]
        public void SplashShowBeforeAnyLoadIsRefused()
        {
            scene.SendMessage("ShowSplashAd");
            Assert.False(mgr.isSplashAdShow);
            Assert.Empty(reports);
            Assert.Equal(0, splashOvers);
        }

        [Theory]
        [InlineData("OnApplicationQuit")]
        [InlineData("OnDestroy")]
        public void QuitDropsBothAds(string quit)
        {
            scene.SendMessage("LoadRewardVeido");
            scene.SendMessage("LoadIntersititialAd");
            // After either quit message, both shows find no ad, and the Text keeps the last
            // prompt.
            scene.SendMessage(quit);

            scene.SendMessage("ShowRewardAd");
            scene.SendMessage("ShowIntersititialAd");
            Assert.Equal("请先加载广告", information.text);
            Assert.Equal(0, rewards);
            Assert.Empty(reports);
        }

        [Fact]
        public void ReportReachesTheSdk()
        {
            scene.SendMessage("Report");
            Assert.Contains("[GDTAction] action START_APP", console.ToString());
            Assert.Contains("[DataDetector] event testEventName string=string int=456", console.ToString());
        }

        [Fact]
        public void UnreachableServerIsLoggedAndTheRewardStillGranted()
        {
            // With the server closed, ADHTTP's request fails and is logged, and the close still
            // grants the reward.
            server.Close();
            scene.SendMessage("LoadRewardVeido");
            scene.SendMessage("ShowRewardAd");
            Assert.Contains("Error: ADHTTP closeAdvert?advId= failed", console.ToString());
            Assert.Equal(1, rewards);
        }
    }
}
