/*
 * Events an ad client raises over an ad's life: loaded, failed to load with a message, opened,
 * closing, closed, and left the app.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;
    
    internal interface IAdListener
    {
        void FireAdLoaded();

        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }
}
