#if UNITY_ANDROID || (UNITY_IOS && !NO_GOOGLEMOBILEADS_UNITY_IOS)

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Indicates an user's gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Gender unknown.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Gender is male.
        /// </summary>
        Male = 1,

        /// <summary>
        /// Gender is female.
        /// </summary>
        Female = 2
    };
}

#endif
