#if UNITY_ANDROID || (UNITY_IOS && !NO_GOOGLEMOBILEADS_UNITY_IOS)

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Types of native ads.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// A custom template native ad.
        /// </summary>
        CustomTemplate,
    };
}

#endif
