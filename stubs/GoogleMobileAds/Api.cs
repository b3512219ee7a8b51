// Stand-in for the Google Mobile Ads plugin's AdSize and AdRequest: ad services are not
// rebuilt here; these only let the plugin's client interfaces compile.
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// No sizes such as Banner, unlike the plugin's AdSize.
    /// </summary>
    public class AdSize
    {
    }

    public class AdRequest
    {
    }
}
