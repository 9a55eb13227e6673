#if UNITY_ANDROID || (UNITY_IOS && !NO_GOOGLEMOBILEADS_UNITY_IOS)

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// A callback interface to receive lifecycle messages from the iOS and Android native
    /// SDK's. Also used to trigger SDK methods on the native SDK's.
    /// </summary>
    public interface IMobileAdsClient
    {
        /// <summary>
        /// Performs any required initialization of the Google Mobile Ads SDK. This should be
        /// called before any other Google Mobile Ads API calls.
        /// </summary>
        void Initialize(string appId);

        /// <summary>
        /// Sets the application volume.
        /// </summary>
        void SetApplicationVolume(float volume);

        /// <summary>
        /// Sets whether the application is muted.
        /// </summary>
        void SetApplicationMuted(bool muted);

        /// <summary>
        /// Sets whether the application pauses when it is no longer in the foreground.
        /// </summary>
        void SetiOSAppPauseOnBackground(bool pause);
    }
}

#endif
