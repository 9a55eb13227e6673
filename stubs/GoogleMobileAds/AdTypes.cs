// Stand-in for three types of the ad plug-in, not the plug-in: src/GoogleMobileAds/Common/IAdLoaderClient.cs
// names them and nothing in the game calls any of their members, so they have none. The ad service is not rebuilt.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }
}
