// Stand-in for Google's mobile ads SDK, an ad service that is not rebuilt here: a BannerView that
// fetches no ad and prints when its banner is shown or hidden.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class BannerView
    {
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.position = position;
        }

        public void Show()
        {
            Console.WriteLine(position + " banner shown");
        }

        public void Hide()
        {
            Console.WriteLine(position + " banner hidden");
        }
    }
}
