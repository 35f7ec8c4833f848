/*
 * Loads and shows a full-screen splash ad through the Tencent GDT SDK and reports its lifecycle.
 * LoadSplash or LoadVideoSplash passes a placement id to InnerLoad, which creates a new SplashAd,
 * attaches a listener, sets the fetch delay and developer logo, and starts the full-screen load.
 * The static isLoaded flag links loading and showing: InnerLoad clears it, and the listener's
 * OnAdLoaded sets it and calls ShowSplashAd through the static Instance. A successful load
 * therefore leads straight to display with no further outside call. ShowSplashAd creates a native
 * container, makes it visible and hands it to the SDK, and the shown and closed callbacks notify
 * YFAdvMgr and the ad server.
 */
using Tencent.GDT;
using UnityEngine;
using UnityEngine.UI;
using ToastPlugin;

namespace ELBERA.ADV.YouLiangHui {
    public class SplashExample : MonoBehaviour
    {
        /// <summary>
        /// Holds the ad that is loading or being shown. Every InnerLoad call replaces it, and
        /// ShowSplashAd refuses to run while it is null.
        /// </summary>
        private SplashAd ad;
        /// <summary>
        /// Static so the nested listener, which has no reference to this object, can set it. It
        /// stays false from InnerLoad until OnAdLoaded, and being static it outlives any single
        /// instance of this component.
        /// </summary>
        private static bool isLoaded = false;
        /// <summary>
        /// OnAdLoaded calls ShowSplashAd through this field, so the component must have woken
        /// before any splash load completes.
        /// </summary>
        public static SplashExample Instance;

        void Awake()
        {
            Instance = this;
        }
        public void LoadSplash()
        {
            // Takes its placement id from YFAdvID, while the preload and video-splash entry points
            // take theirs from Constants.
            InnerLoad(YFAdvID.ylh_splashPosId);
        }
        public void PreloadSplash()
        {
            // This local variable shadows the field, so the preloaded ad is not stored and gets no
            // listener. It leaves ad and isLoaded unchanged, and ShowSplashAd cannot show it.
            SplashAd ad = new SplashAd(Constants.splashPosId);
            ad.Preload();
        }
        public void LoadVideoSplash()
        {
            InnerLoad(Constants.splashVideoPosId);
        }
        private void InnerLoad(string posId)
        {
            // Cleared first so that any show attempt during the new fetch is refused, even if an
            // earlier ad had already finished loading.
            isLoaded = false;
            // Each call creates a new ad object; the previous one in the field is no longer
            // referenced by this class.
            ad = new SplashAd(posId);
            // A new listener is attached per load, and its callbacks reach the component only
            // through the static fields.
            ad.SetListener(new ExampleSplashAdListener());
            ad.SetFetchDelay(3000);
            string logo = "iVBORw0KGgoAAAANSUhEUgAAAJAAAACQCAYAAADnRuK4AAAABGdBTUEAALGPC/xhBQAAACBjSFJNAAB6JgAAgIQAAPoAAACA6AAAdTAAAOpgAAA6mAAAF3CculE8AAAABmJLR0QA/wD/AP+gvaeTAAAAB3RJTUUH4ggeCisVAdTnEAAAFO9JREFUeNrtnXlwXMWdgL9+b05JI40ky5Js6/B9YoyNscFgHHASJzjcV1hIIBtgk7CbqiTkJFsFSVgSQsiGBKq8hGTJAYkDbICAuW1sCKdtsLGxLdmSha1bI41GmvN17x8zXAGCzfSbQ37fH1RBoXm/fvNNn7/uFkophYPDR8TIdwAOxY0jkENWOAI5ZIUjkENWOAI5ZIUjkENWOAI5ZIUjkENWOAI5ZIUjkENWOAI5ZIUjkENWOAI5ZIUjkENWOAI5ZIUjkENWOAI5ZIUjkENWuPIdQM6xLFQ8gdXbR2pvG7K3HzkwiNncgH/VqYfw9yPI7rWAAjOA8DcjfE3gKgfDA4h8lzCnjH2BLAs5MEhqXzvJlr0kt7+O1XEAq6sb2R9CJZOoZJLSi849NIFkHNn1J9TIThAuMEsR3jrw1CJKZyJKZyFK5yG89WmpxjhjUyApsXp6SW7bSfyFl0k8vxmruxc1MgpKpv8fwwAhQAiEYab//VARBm+1/lYENbIHRnajQhvTUrkrEb4mjMrliPJjEWVzwFWR77diC2NKIBUZIfHKdmKPPkXipa2kOrshHn9LFAwBmJqfmvnst6OAZD8q0YsVfglcAYR/KiJ4Asa4TyNKpmeaurHBmBBI9vUTe3wD0UeeJLljNyoSyQhjgKlbmENBgMg81xpBDW9FDb+C7F6LUb4Yo/YcRMUSMEvz/eqypqgFsg50El33BNGHHifVug+SyTxK80G8Q6ZkP7LvIWToaUT5IozaszEqVxR1X6koBZKhQaLrnmB07f2k9rSCUgUozvuRkUmOokIbsIaeQ1Ysway/BFG5DAx/vgM8bIpKIJVIEH/2BUbu+COJV7aDZb3dGS4qMiKpFCr0NKnwyxhVKzAmXYkom0sxTc8VjUBWx0Eid/yB6EOPoiKjYBqHN3IqVIQJMors/Rsq/DLGhEsx6i4smlFbwQukkiliT2wgsuZ/Se3em56nM8eAOO8iXSOpRDdW+03IoecwG65ClC/Kd2AfSkELJPsHiNz+e0bvfSA9hzMWapx/igFKogbWY422YDR8GaPmDDBL8h3YB1KwAiV3tTB8823En3k+/R/GvDzvQJio+AGs1mtRI7swG68C97h8R/W+FKRA8U3PEf7JLemhecGPrOzCAJVEdv4OFWvHnPwdRMmMfAf1HgpLICmJPvIkwzf9Cquz5wiW503So0s1sB4r0Yc57YeIwNH5DupdFE67kEox+uf/I/yjn2F19YzBjnIWCBMVeQ1r99WowU35juZdFMa3lEoxcvd9hG++DTkYPrL6O4eKMFCje7D2fBc1uDHf0bxF/r8pKRlZ+1eGb1mDGo1mFjwd3hdhomJvYO35XsHURHkXKPrw40R+eTtqJFqEM8p5QBioWAdW63Wo4VfyHU1+BYpveJbwz25FDoXzU/MoBVKirBRIeRh/ZwEWkKfzSYWJGm3BarkGNdqSnxgy5E2g5I5dhG+8BdnVm9s+j1LpNTQpEWWluJob8a1cgWfxMYf294YPUbkCUTYP3DWAAJV6O1EtVwgDFdmObLsBkn25ffY7w8jHMb+yt4/Qt68j8dxLuRuqSwkIjKoK3DOn414wD+/SxZgNEzGCFQiP+9A/S0lIDaGS/ajwy6jhzemcn1gHWNFMxmKualSFUX8x5uRv52U1P+cCqWSS8E9uYfTue3PT55ES3C7cUyfj++QpeJctwdXciCjR+LKVhGQfcvgVVP8jyNAGSPRnymd3GRUIN+bU/8Sou8jmZ72XnAsUvX8dQz/4KSoWs1cgKcE0cc+bRel5Z+I9cQlGdZX90qokamQXsvdBVO/9qHhnDmokifBOxJz585wvwOZUoNTeNkJf/S6pfe329XuUAqVwTZ9C6YVn41t5clqcXKMs1OguZNdaZO/9kBx4OzPRpueJqhW4Zv48p6kgORNIxWIMXXsj0QfW2SePlIhAAP/qT1D2uQswGybmomgfUnALNfgs1oE1qMHngHRfzBaEgdn0dYxJV9j3jH8gZ2thsac2EXt8vX1NiJS4pk0hcNUX8a1YBq4CWeYTJqLyJFyBo7AO/AbZeSckhzLNmmZUCnnwt4jg8Yiy+TkpXk7Gz1ZPLyO/vQsVtaHfowCl8C5bQuVN1+FbeXLhyPNOXEHMxv/AnP5fCP9km4b9BirehXxjDchoToqVE4GiDz5Kcudu/U2XUmAalJx3BsEfXYNr6uRcFOejI0yM6lWYs36BKF+YmZDU/QwDObAeGcrNUoftAqX2tRO954HDm+k9FJRCeNyUff5Cyr/xFYxxeegof0RE2VzMGT9GVC5H/2y2SO/f7/w9pIZsL4vtAkUfeIRUe4fe2kcpME1KLz6fsi9/AVFSuCmfH4TwT8Wcfj0ieKL+5kyYqKHnkaH1tpfDVoGsA53EHrOnECXnnk7ZlZcivF47i2ArwjsRc+q1iIrj9Esk48juv4AVsbUMtgoUfegx/bWPlHhPXErgS5fpnU3OE8LfjDnl+/o71sJAhbeihp63NX7bBJIDIWKPbwBL40uREtfMaZRffVV+JgdtQpTNxWi+GtwV6OsTCbAiyO57QSZsi902geLPvUSqZZ++1FSlMCrKCVz1RVxTmm17IfnCqP44Rv3n0PqVCAMZftHWlA9bBFLJJLHHN6TXuzTiP/PT+JYvs+1l5BVhYk64FBFcqnF4L9JHzdiYAmuLQNaBTpKv7tDX95ES9+wZlP7LeWM72d5diTnxcnBXoa0pUxLZ/wikBm0J2ZZvI7H5VazePn2zzm43JReehTmhzpaXUEiI4DKMmtP1daiFgRptQUV22BKvdoFUIpneTZpK6flAKfEsmIfvlOW2vICCQ5gYteemz1jUUgsJSA2jwi/bEq52gWRPL8ltO/QtFno8lJx3BkawOE6r0IEom42o+Ux6wlQTMrQBUmHtsWoXKLlzN1bfgJ4keSlxz5qO9/jF2gte2BjpZsxTg5ZaSBioWDsqfsCGSDWTatkLcU3zDkLgX3UqRmVQe8ELHVE6A6NisaYRmYDkoC39IK0CqWSSxPbX0fKrUQqjphrvCUda7ZNBuBHVq8DUNNuuUqjR17WHqVeg4ZH0vnYdoy8pcc+ZhdkwSXuhiwWj4jiEr1HbiEyN7AIZ1xujzg9Lte/HOtipRyDDwLvoaIR37JypfNh4ahCBBaTTYLNFQKJbe4qHXoHaOtIniWUrkFIYwQo8Swr/iDd7EYjAQhCHsWftAz9KoOJdqNh+rRHqbcLCw3oSx5TCqBmHWVertbDFiChfBO5qsu9XphPNVLRNa3xak4dT+/ajkkmEmd3HKiuFe9pkjGDxHsCtC+GuRniqUYlOsr+mQYI1rDU+fQJZEvfs6ZRedG72a2CWxHPcQuecIABXBSJ4Uno4n+2+MqV/S1Fe9sY7HCbWKEhNmQ2GV+sdHY5ADlnhtBEOWeEI5JAVjkAOWeEI5JAVjkAOWeEI5JAVjkAOWeEI5JAV2pYyLKVYs7mPrV3RrLNZpYIVzQE+O7cy3++nIPjdvqfY1PsaRpZ55lJJTqk9mguaTtIWmzaBTCHY2hllzYs92edDS0UkbnHBnMoj/uaDSCrGHa3rWN+5RctaWGOJ3nvHtK7GT6/2pjf+ZfulC9jWG6M/mqKmpABPG8shffEh9o70gOHWkGdlUO3Vu7tFax+oyu/StNgrODic5I2wfYcCFAvbB/fTExvSkuXpMd1M8Os9lEKrQDOqvQS8Go6yFdAfTfHEPr25K8XIk91biaU0nHeoFON9QWZXNGiNT69AVT6aKzx6NsRJxcb9EWKpIzdZIJSI8FzfLvRU65LGkhrq/XoHJloFCvpMGsrdmnbkCl46OEprSO8ugmJia2gvrw3t13bGwLRAPSWm3hPdtArkMQWLJ2hKVhJwMJLksb36t+MWAwrF2v2bCCeG0VMDGRxbPT3rqYD3fqpm5tf6cbv0HSp11/YQvaOaDmooIvZFunmsawt65FEEPCUcHdR/DLJ2gY6u9VNXpq8Z29o9ypNHYGf6wQMv0DrcpeeQCqWY5K9mekD/1Q/aBZoY8HDcxBJtJ0skkpI1m/sYiNpwKHeB0j7Sw+2tj6C0nVSmOLVuAXX+oPZYtQvkcwlWTS1H6JpCNgSb9kf46+5B7YUvVO5q38D2wXZtR+R4TC8rao9C2HABiy2LqSc2lFEf0NSMAQlLcuuLvXQcAROLrw7uY03LOrTtdVCSptLxHFc905Z4bRFocqWXpRNL9R2QlBnS//LFXuQYnhaKWQlu3HEP+4Y1nS+Q4bQJi5mkeQ3sTWwRyGsKzp4VxOPW+/G/3tLHwy323/+QL+5uf5r7Ov6uUR5FwF3K6ZOW2HZ7mG35QCunlDO3xqexFoL+0RT/ub6T3QNjb3Lxhf7dXLvtj4ykomjbPaokx1ZPY1HVNNvitk2g2lIXZ82q1Hs/mBBs7hzh6sfeoD86duaG2ka6+drm/6EtomnYnsFluDm/cTnlbvsuo7E1I/GieZVMr/LqvdFICB7cPcQPnu5iNJnju9ptoD8+zDe3/IZnejQeTAqgJPMrJ3N2w/G2xm+rQFMrvZwzK4juO7EkcNtLvdzwTDcJq3h71eHkKN975U7u2b9J/02OQvDZppMZ7wvaWgbbc6IvmV/N1Eqf9nvVEpbipr9388ONxVkTDSSG+dbW3/Dr1ke0nD/2LpRkQeUUzms80fZy2C7QnBofXzimWv8lwgJGk5KfPNPF9546WFR9ov2jvXz5xVtZs+dhUjbcnWoaLq6Y9imaSsfbXpac7Mq4ZH4V88f7tR6cDYCAuFT84vkevnB/O3uKYHS2JdTKxc/+lD+1Pa2/5gFQkmU1s3NS+0COBGoo9/CN42vx6Vql/wckcP+uQS64Zx8PtYSxCvDEmoRM8ce2DZy/8QY2dm+z6fpzRbmnlG/OPpdx3tyc7paz84EiCckXH2jnT68N2Hd3vFJUl7j412PG8e+LxzOpXMPhlBrYFX6DG3fey5/bn2Y4OWrPnfGZ8n9l5mp+tvByPEZuNiPk9ICpV3uinLN2Ly39cf19ojdR6Y9eOKGEqxbXcPqMIFV+DXnaH4HO6ABr92/i1j1/Y9dQR+aHY9ePR7Kgcir3nXwNzaW5O5w05yeU3fx8D1979A37H6QUHtNgWWMZVy4cx8opAar99v8qFYrOaIh1nS9z256H2NLfgqUs+2qdzFPL3SXcvuSrOev7vEnON10lLZUe0tu9YVAIElLx1N4wz3ZEmF9bwhkzKzhrZpCplV68Lr0BjKTivB7uYO3+TTx44EV2hTtIyVRaHFvlAYHgqhmf4eyGE2x9zvs+O5c1UDhu8Zm7W3m6bVjPbT6Hg1QIIagLuFk8oYTlTWWc0hxgUrmHKr+JeZj9spS06EuEaYt081jXVjb2vMaWUCv9scH0lJfN0ryFkqyetJQ7ln6VGs2bBg+FnAq0vj3CGXe3Ek7kMbtQAUohDEGV38WEgJu5NT7OmBnkwkPYi5+UFrfueZCNPTt4baidrliIofgwCpWRJoc/DCVZUDWN35/wDeZWNObldeasCZMK/vxaiHA8Zd8o7FAQpI/9J7263z+aZNvBEYJe85AESimL+/Y/w4aurWC40mXJVW3zTpSkqayO/150Zd7kgRwK1D6U4NG9YXL6C/0wROYfh1txCAMMMz/iACjJeF8lNy+8nOXj5+Ynhgw5ewNPtQ3TNmjj8P1IQSkqPGVcv+DznNmwNN/R5EagkaTkru0DWEW8cl4QKEmFp5QbjrmMS6estCVJ/nDJSRP2SneUlzs1XAN1JKMkNb4g1y+4lMumrMTMV/P5D+REoIf2DBGK5rnzXMwoSWNpLTcvupwzJx2PUUDv0XaBDgwneWD32E2Etx0lmV85hV8c+2+cPH5evqN5D7YLtKF9mB19Maf2OWwUBoJPTlzMjxdcxlHB5nwH9L7YKlDCUty/a4hUSn60mefM7LEQ6XmkAugz5gYlCbhL+NKM1Xx91lmM9+V+hvlQsVWgloE4Gzsih1f7ZGaKAz4Xx9T7WT29Arch+NVLvbT0j/WaLL1OODfYzDXzLuSchhNw5ygt46Nia3T3vB7iYDj54TVHRhrTFDRVevnk1HIumFPJwjr/W0fmnTo5wI82dfHX1weJpeTYE0lJytx+LmxawbfnnsvUsvp8R3RI2CZQKGbxcEs4ncb6QV92Zhku6HdxbH0Jn51XxSnNARoq3O9Z3DxqvJ/bVzdx2vQKfvr3brZ3R8dGs6YkpjBZXDOHb805h1X1i/CZxXPVuW0CPdMR4dXu6Hv7Ppnaxu0ymFOTbqJOm17B/Fo/pR+yFbrMY3DJUVV8rCnAndv6uX1zP/tCMUAUn0iZ+0tnB5u4YtoqLsrBFhw7sEUgSyrW7ggxErfeFkgqDCGoK3dzUmMZZ8wIsqK5jPqyw087nVTu5jvL6jhzZpA7X+3nnp2D7B2II/9ZbVcoKIlLmMwMNnNB03Iuaj65aJqr98MWgVoHE6xvi6T/RSpKvSbza/18aloF58wKMq3Ki8fM7osWwJxxPq7/2ESuOGYcf9ge4t7XQ+zsjRFPZvpIheKSUoCkxOXnqMrJnN94Ihc0LmdCSVVBLEdkgy0CPbE3zIHhBA1BL6tnVHDmzAqOm1BK0Kc/N9kQMKXSy/dPquPKhePY1BHhLztDbGiP0DWcREqVH5ky0piGm4ml1Xy87hjObjiBpeNmUuUJ5DgY+9Au0EhS0jOa4pZVDaycUs7koAdXjrIPx5e6OHtWkNOmV7AvFGdTR4R1rWGePzBKdyRJMpXZiZXJCdKHygiT7tX7XF7qfJWcOH4un6hbyAk1s2ksqcFt5Ce53060C+Q1BV9fWkuZJ3+LfV5TMGucj1njfFx8VBUHhpNs6YqyvSfKiwdH6QgnaBtKEIlbmYpCHd7WayVBpidHhTCo8JQxubSWxtIajqueydHBycwLNlHvr8rZ9pp8ccTdG5+wFENxi139MXb3xxmIptjVH2dhvZ8vLar50L+PyyTXbbuLUCLCjMBEKj1lzK5oYFqgnoDLX/ATf7o54gR6P5QCiTrkxPqUsjCFWeTdXz04AjlkRWFkJTkULY5ADlnhCOSQFY5ADlnhCOSQFY5ADlnhCOSQFY5ADlnhCOSQFY5ADlnhCOSQFY5ADlnhCOSQFY5ADlnhCOSQFY5ADlnhCOSQFf8PbP6j8T8LEW4AAAAldEVYdGRhdGU6Y3JlYXRlADIwMTgtMDgtMzBUMTA6NDM6MjErMDg6MDB+BjIfAAAAJXRFWHRkYXRlOm1vZGlmeQAyMDE4LTA4LTMwVDEwOjQzOjIxKzA4OjAwD1uKowAAAE50RVh0c29mdHdhcmUASW1hZ2VNYWdpY2sgNi45LjEtMTAgUTE2IHg4Nl82NCAyMDE4LTA4LTE2IGh0dHA6Ly93d3cuaW1hZ2VtYWdpY2sub3JnBjZM9QAAABh0RVh0VGh1bWI6OkRvY3VtZW50OjpQYWdlcwAxp/+7LwAAABl0RVh0VGh1bWI6OkltYWdlOjpIZWlnaHQAMTAyNOcm2L0AAAAYdEVYdFRodW1iOjpJbWFnZTo6V2lkdGgAMTAyNPJvBKQAAAAZdEVYdFRodW1iOjpNaW1ldHlwZQBpbWFnZS9wbmc/slZOAAAAF3RFWHRUaHVtYjo6TVRpbWUAMTUzNTU5NzAwMVA4kA8AAAATdEVYdFRodW1iOjpTaXplADUyLjNLQkI5X+BPAAAAQnRFWHRUaHVtYjo6VVJJAGZpbGU6Ly8vdG1wL2ltYWdlbGMvaW1ndmlldzJfN18xNTM1MjA2ODA5MTU5MDc3Ml8yMV9bMF2RFdbJAAAAAElFTkSuQmCC";
            ad.SetDeveloperLogo(logo);
            // Listener, delay and logo are all set before this call starts the fetch. The result
            // arrives in the listener's OnAdLoaded or OnError.
            ad.LoadFullScreenAd();
        }
        public void ShowSplashAd()
        {
            // Show is refused while no ad exists or the current one is still loading. The message
            // starts as the load-first text and is replaced by the waiting text whenever isLoaded
            // is false. The first text therefore survives only when ad is null while isLoaded is
            // true. For example, before any load both are unset and the waiting text is shown.
            if (ad == null || !isLoaded)
            {
                string saLog = "请先加载广告";
                if (!isLoaded)
                {
                    saLog = "等待广告加载完成";
                }
                // The refusal is shown to the user as a toast as well as written to the log.
                ToastHelper.ShowToast(saLog);
                Debug.unityLogger.Log(Constants.tagForLog, saLog);
                return;
            }
            // Both eCPM values are read only for logging here; they do not affect whether the ad
            // is shown.
            Debug.unityLogger.Log(Constants.tagForLog, "ecpm=" + ad.GetECPM());
            Debug.unityLogger.Log(Constants.tagForLog, "ecpm level=" + ad.GetECPMLevel());
            // A new native container is created on every show and stored in the static field,
            // replacing the one from any earlier show.
            container = AndroidDemoUtils.NewAdContainer();

            // 开屏广告拉取成功并展示前需要将容器设置为可见状态，拉取成功后sdk会自动将其填充满，不同广告类型开屏（如视频与图文）会被拉伸至填充满容器
            AndroidDemoUtils.ShowView(container, false);

            //广告拉取成功并展示前需要将容器添加到Activity的根布局，这里Activity实际为调用该方法的Activity
            ad.ShowFullScreenAd(container);
        }
        /// <summary>
        /// Holds the most recent container created by ShowSplashAd; it is replaced on each show.
        /// </summary>
        private static AndroidJavaObject container;
        /// <summary>
        /// Every callback shows a toast and writes a log entry, except OnAdTick, which only logs.
        /// OnAdLoaded triggers the show, and OnAdShown and OnAdClosed notify the other managers.
        /// </summary>
        private class ExampleSplashAdListener : ISplashAdListener
        {
            public void OnAdLoaded()
            {
                // Must be set before the ShowSplashAd call below, otherwise the guard there
                // refuses and the loaded ad is never displayed.
                isLoaded = true;
                string resultLog = "OnAdLoaded";
                ToastHelper.ShowToast(resultLog);
                Debug.unityLogger.Log(Constants.tagForLog, resultLog);
                SplashExample.Instance.ShowSplashAd();
            }

            /// <summary>
            /// Makes no retry and changes no state. isLoaded stays false, so ShowSplashAd keeps
            /// refusing until a later InnerLoad succeeds.
            /// </summary>
            public void OnError(AdError error)
            {
                string message = error.GetErrorMsg();
                string resultLog = "OnError" + message;
                ToastHelper.ShowToast(resultLog);
                Debug.unityLogger.Log(Constants.tagForLog, resultLog);
            }

            /// <summary>
            /// Exposure is only reported to the user and the log; no manager is notified here.
            /// </summary>
            public void OnAdExposured()
            {
                string resultLog = "OnAdExposured";
                ToastHelper.ShowToast(resultLog);
                Debug.unityLogger.Log(Constants.tagForLog, resultLog);
            }

            public void OnAdClicked()
            {
                string resultLog = "OnAdClicked";
                ToastHelper.ShowToast(resultLog);
                Debug.unityLogger.Log(Constants.tagForLog, resultLog);
            }

            public void OnAdShown()
            {
                string resultLog = "OnAdShown";
                ToastHelper.ShowToast(resultLog);
                Debug.unityLogger.Log(Constants.tagForLog, resultLog);
                // Marks the splash as shown on YFAdvMgr, then reports the impression with the
                // splash placement id and two fixed numeric codes.
                YFAdvMgr.Instance.isSplashAdShow = true;
                ADHTTP.Instance.AddAdvertToServer(YFAdvID.ylh_splashPosId, 4,2);
            }

            public void OnAdClosed()
            {
                string resultLog = "OnAdClosed";
                ToastHelper.ShowToast(resultLog);
                Debug.unityLogger.Log(Constants.tagForLog, resultLog);
                // Closing hands control back to YFAdvMgr. The ad and isLoaded are left unchanged,
                // so a later ShowSplashAd call would pass the guard with the same ad object.
                YFAdvMgr.Instance.SplashAdOver();
            }

            public void OnAdTick(long leftTime)
            {
                // Called with the remaining time on each tick; it is logged without a toast,
                // unlike the other callbacks.
                string resultLog = "OnAdTick=" + leftTime;
                Debug.unityLogger.Log(Constants.tagForLog, resultLog);
            }
        }
    }

}
