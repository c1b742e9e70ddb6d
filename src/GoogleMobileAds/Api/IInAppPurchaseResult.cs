/*
 * A completed purchase result: the product ID plus FinishPurchase to finalise it.
 */
namespace GoogleMobileAds.Api
{
    public interface IInAppPurchaseResult
    {
        void FinishPurchase();
        string ProductId { get; }
    }
}
