using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Interface for communication between scripts and service implementation
    // (Obj-C or Java). This allows us to forward ad events from the underlying
    // SDKs to the C# scripts.
    internal interface IAdListener
    {
        void FireAdLoaded();

        /// <summary>
        /// The message carries the failure reason passed up from the native SDK.
        /// </summary>
        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        /// <summary>
        /// Closing and Closed are separate events, so scripts can act while the ad is still being
        /// dismissed.
        /// </summary>
        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }

}  // namespace GoogleMobileAds.Common
