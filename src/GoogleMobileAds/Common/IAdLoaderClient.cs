#if UNITY_ANDROID || (UNITY_IOS && !NO_GOOGLEMOBILEADS_UNITY_IOS)

using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// IAdLoaderClient interface defines all the AdLoader callback methods.
    /// </summary>
    public interface IAdLoaderClient
    {   
        // Raised when an ad is loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Raised when an ad request fails
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Load an ad.
        void LoadAd(AdRequest request);
    }
}

#endif
