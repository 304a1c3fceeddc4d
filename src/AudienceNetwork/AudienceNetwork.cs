/*
 * Declares the selectable banner ad sizes and the callback signatures for banner, interstitial and
 * native ad bridges. The non-public external variants add an int uniqueId parameter before any
 * error text, unlike their public counterparts.
 */
namespace AudienceNetwork
{
    public enum AdSize
    {
        BANNER_HEIGHT_50,
        BANNER_HEIGHT_90,
        RECTANGLE_HEIGHT_250
    }

    public delegate void FBAdViewBridgeCallback();

    public delegate void FBAdViewBridgeErrorCallback(string error);

    delegate void FBAdViewBridgeExternalCallback(int uniqueId);

    delegate void FBAdViewBridgeErrorExternalCallback(int uniqueId, string error);

    public delegate void FBInterstitialAdBridgeCallback();
    public delegate void FBInterstitialAdBridgeErrorCallback(string error);

    delegate void FBInterstitialAdBridgeExternalCallback(int uniqueId);

    delegate void FBInterstitialAdBridgeErrorExternalCallback(int uniqueId, string error);

    public delegate void FBNativeAdBridgeCallback();
    public delegate void FBNativeAdBridgeErrorCallback(string error);
}
