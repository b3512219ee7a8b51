namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Specifies the position of the ad within its enclosing view.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Positions the ad at the top of the enclosing view.
        /// </summary>
        Top = 0,
        /// <summary>
        /// Positions the ad at the bottom of the enclosing view.
        /// </summary>
        Bottom = 1,
        /// <summary>
        /// Positions the ad at the top left of the enclosing view.
        /// </summary>
        TopLeft = 2,
        /// <summary>
        /// Positions the ad at the top right of the enclosing view.
        /// </summary>
        TopRight = 3,
        /// <summary>
        /// Positions the ad at the bottom left of the enclosing view.
        /// </summary>
        BottomLeft = 4,
        /// <summary>
        /// Positions the ad at the bottom right of the enclosing view.
        /// </summary>
        BottomRight = 5
    }
}
