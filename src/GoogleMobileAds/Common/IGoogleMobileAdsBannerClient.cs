using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // This interface abstracts the underlying SDKs to enable unit testing.
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Creates the native view that the other members load into, show, hide and destroy.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
