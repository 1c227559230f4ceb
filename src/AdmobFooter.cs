using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Shows the bottom banner from the start of the scene. Moves hides it at an ending.
/// </summary>
public class AdmobFooter : MonoBehaviour
{
    public string adUnitId;
    public static BannerView bannerView;

    void Start()
    {
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        bannerView.Show();
    }
}
