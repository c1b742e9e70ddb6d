/*
 * Stand-in for the ad SDK's GoogleMobileAds.Api.InterstitialAd, AdRequest and AdSize, which
 * src/GoogleMobileAds does not hold. It reaches no ad service, shows no real ad and earns nothing:
 * LoadAd marks the ad loaded, and Show prints one line on standard output.
 */
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    /// <summary>Only named by src/GoogleMobileAds/Common.</summary>
    public class AdSize { }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;
        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
        public void LoadAd(AdRequest request) => loaded = true;
        public bool IsLoaded() => loaded;
        public void Show() => System.Console.WriteLine($"[ad] interstitial {adUnitId} shown");
    }
}
