namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Ad lifecycle notifications: a closing ad reports FireAdClosing before FireAdClosed, and a
    /// failed load passes its reason as a message.
    /// </summary>
    internal interface IAdListener
    {
        // The ad is loaded and ready to be displayed.
        void FireAdLoaded();

        // The ad failed to load, often due to network connectivity errors.
        void FireAdFailedToLoad(string message);

        // Called when an ad opens an overlay that covers the screen.
        void FireAdOpened();

        // Called when an ad is clicked and about to return to the application.
        void FireAdClosing();

        // Called when an ad is clicked and going to start a new Activity that will
        // leave the application (e.g. breaking out to the Browser or Maps applications).
        void FireAdLeftApplication();

        // Called when an ad closed the overlay (fired after FireAdClosing).
        void FireAdClosed();
    }
}
