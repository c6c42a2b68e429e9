// Stand-in for the Wind (Sigmob) rewarded-video ad SDK (the ad service is not rebuilt). It behaves
// as a test ad that the player watches to the end: a placement requested after Init is loaded and
// Ready; PlayAd calls the play, play-end and closed listeners in turn; playing a placement that is
// not loaded calls the play-failed listener.
using System;
using System.Collections.Generic;

namespace Wind.Advertisements
{
    public class Error
    {
        public string Message;
        public Error(string message) { Message = message; }
        public override string ToString() => Message;
    }

    public class RewardInfo
    {
        public override string ToString() => "completed view";
    }

    public static class Advertisement
    {
        internal static bool initialized;

        public static void Init(string appId, string appKey) { initialized = true; }
    }

    public class WindRewardVideoAdvertisement
    {
        static WindRewardVideoAdvertisement instance;
        readonly HashSet<string> loaded = new HashSet<string>();
        Action<string> loadSuccess, play, clicked, playEnd;
        Action<string, Error> loadFailed, playFailed;
        Action<string, RewardInfo> closed;

        public static WindRewardVideoAdvertisement Instance() => instance ??= new WindRewardVideoAdvertisement();

        public string UserId { get; set; }

        public void SetAdLoadSuccessListener(Action<string> listener) => loadSuccess = listener;
        public void SetAdLoadFailedListener(Action<string, Error> listener) => loadFailed = listener;
        public void SetAdPlayListener(Action<string> listener) => play = listener;
        public void SetAdClickedListener(Action<string> listener) => clicked = listener;
        public void SetAdVideoPlayEndListener(Action<string> listener) => playEnd = listener;
        public void SetAdPlayFailedListener(Action<string, Error> listener) => playFailed = listener;
        public void SetAdClosedListener(Action<string, RewardInfo> listener) => closed = listener;

        public void LoadRequest(string placementId)
        {
            if (Advertisement.initialized)
            {
                loaded.Add(placementId);
                loadSuccess?.Invoke(placementId);
            }
            else
            {
                loadFailed?.Invoke(placementId, new Error("not initialized"));
            }
        }

        public bool Ready(string placementId) => loaded.Contains(placementId);

        public void PlayAd(string placementId)
        {
            if (!Ready(placementId))
            {
                playFailed?.Invoke(placementId, new Error("not loaded"));
                return;
            }
            play?.Invoke(placementId);
            playEnd?.Invoke(placementId);
            closed?.Invoke(placementId, new RewardInfo());
        }
    }
}
