namespace GoogleMobileAds.Api
{
    /// <summary>
    /// IinAppPurchaseHandler defines an interface for receiving purchase results from
    /// completed in-app purchase flows and determining whether a purchase is valid.
    /// </summary>
    public interface IInAppPurchaseHandler
    {
        /// <summary>
        /// Called when there is a purchase result from a completed purchase flow.
        /// </summary>
        /// <param name="result">The purchase result.</param>
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Determines whether the purchased SKU is valid. This is a required callback.
        /// </summary>
        /// <returns><c>true</c>, if purchase was valid, <c>false</c> otherwise.</returns>
        /// <param name="sku">The purchased SKU (in AdMob, this is also known as an Ad ID).</param>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Your public key for verifying the purchase signature (Android only).
        /// </summary>
        string AndroidPublicKey { get; }
    }
}
