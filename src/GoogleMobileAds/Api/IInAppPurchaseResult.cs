namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Encapsulates the purchase state for an in-app purchase.
    /// </summary>
    public interface IInAppPurchaseResult
    {
      /// <summary>
      /// Finishes the purchase. This method should not be used by publishers under normal
      /// circumstances. Inspecting the sku inside of <see
      /// cref="IInAppPurchaseHandler.OnInAppPurchaseFinished"/> is the only officially supported
      /// way to complete a purchase.
      /// </summary>
      void FinishPurchase();

      /// <summary>
      /// Gets the product identifier i.e. a SKU or Ad ID.
      /// </summary>
      /// <value>The product identifier i.e. a SKU or Ad ID.</value>
      string ProductId { get; }
    }
}
