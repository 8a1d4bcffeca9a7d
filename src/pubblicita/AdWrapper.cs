/*
 * Creates Google Mobile Ads interstitial and banner ads bound to an ad unit ID and loads them with
 * a default request. It also provides a listener that turns the ad lifecycle callbacks into C#
 * events. Callers build an ad with a Construct method, then call the matching CustomBuild
 * extension to issue the load.
 */
using Android.Content;
using Android.Gms.Ads;

namespace sistemi_free.pubblicita
{
    public static class AdWrapper
    {
        public static InterstitialAd ConstructFullPageAdd(Context con, string UnitID)
        {
            var ad = new InterstitialAd(con);
            ad.AdUnitId = UnitID;
            return ad;
        }

        /// <summary>
        /// Builds the request with no options set and loads it. Call this after
        /// ConstructFullPageAdd has set the unit ID. It returns the same instance so the calls can
        /// be chained.
        /// </summary>
        public static InterstitialAd CustomBuild(this InterstitialAd ad)
        {
            var reqB = new AdRequest.Builder();
            ad.LoadAd(reqB.Build());
            return ad;
        }
    }
    public static class AdWrapper_banner
    {
        public static AdView ConstructStandardBanner(Context con, AdSize adsize, string UnitID)
        {
            var ad = new AdView(con);
            ad.AdSize = adsize;
            ad.AdUnitId = UnitID;
            return ad;
        }
        /// <summary>
        /// Same load step as the interstitial version; AdSize and AdUnitId must be set first, as
        /// ConstructStandardBanner does.
        /// </summary>
        public static AdView CustomBuild(this AdView ad)
        {
            var reqB = new AdRequest.Builder();
            ad.LoadAd(reqB.Build());
            return ad;
        }
    }
    class adlistener : AdListener
    {
        public event AdLoadedEvent AdLoaded;
        public event AdClosedEvent AdClosed;
        public event AdOpenedEvent AdOpened;

        public delegate void AdLoadedEvent();
        public delegate void AdClosedEvent();
        public delegate void AdOpenedEvent();


        /// <summary>
        /// Each override raises its event only when a handler is attached, then passes the callback
        /// on to the base listener.
        /// </summary>
        public override void OnAdLoaded()
        {
            if (AdLoaded != null)
            {
                AdLoaded();
            }
            base.OnAdLoaded();
        }
        public override void OnAdClosed()
        {
            if (AdClosed != null)
            {
                AdClosed();
            }
            base.OnAdClosed();
        }
        public override void OnAdOpened()
        {
            if (AdOpened != null)
            {
                AdOpened();
            }
            base.OnAdOpened();
        }
    }
}
