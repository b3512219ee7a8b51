namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// IinAppPurchaseListener defines an interface for interacting with In-App Purchases through
    /// AdMob.
    /// </summary>
    internal interface IInAppPurchaseListener
    {
        /// <summary>
        /// Called when there is a purchase result from a completed purchase flow.
        /// </summary>
        /// <param name="result">The purchase result.</param>
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Determines whether the purchased SKU is valid. This is a required callback.
        /// </summary>
        /// <returns>True if the purchase is valid.</returns>
        /// <param name="sku">The purchased SKU (in AdMob, this is also known as an Ad ID).</param>
        bool FireIsValidPurchase(string sku);
    }
}
