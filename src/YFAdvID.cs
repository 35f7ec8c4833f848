namespace ELBERA.ADV {
    /// <summary>
    /// The ad ids of both SDKs. This is the settings file: the values are placeholders, to be
    /// replaced by the game's own ids.
    /// </summary>
    public static class YFAdvID
    {
        // Sigmob
        public const string sigmob_ID = "sigmob_app_id";
        public const string sigmob_Secret = "sigmob_app_key";
        public const string sigmob_rewardVideoPosId = "sigmob_reward_video_pos_id";
        public const string sigmob_intersititialVideoPosId = "sigmob_intersititial_video_pos_id";
        // 优量汇 (GDT)
        public const string ylh_appid = "ylh_app_id";
        public const string ylh_splashPosId = "ylh_splash_pos_id";
    }
}
