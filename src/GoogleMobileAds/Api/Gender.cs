namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Constants specifying a user's gender.
    /// </summary>
    public enum Gender
    {
      /// <summary>
      /// Represents an unknown gender value.
      /// </summary>
      Unknown,

      /// <summary>
      /// Represents a male gender.
      /// </summary>
      Male,

      /// <summary>
      /// Represents a female gender.
      /// </summary>
      Female
    }
}
