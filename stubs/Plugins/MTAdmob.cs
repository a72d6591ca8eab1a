/*
 * Stand-in for the MarcTron.Plugin ad service (rewarded and interstitial ads), which cannot be had
 * here. A requested ad counts as loaded at once, or fails to load while this machine has no network;
 * showing a rewarded one covers the app's activity and raises its events in the order a watched ad
 * does, the reward among them. Only the members the game calls.
 */
using System;
using MarcTron.Plugin.CustomEventArgs;
using Plugin.Connectivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MarcTron.Plugin
{
    public static class CrossMTAdmob
    {
        public static MTAdmobImplementation Current { get; set; } = new MTAdmobImplementation();
    }

    public class MTAdmobImplementation
    {
        bool _rewardedVideoLoaded;
        bool _interstitialLoaded;

        public event EventHandler OnRewardedVideoAdLoaded;
        public event EventHandler<MTEventArgs> OnRewardedVideoAdFailedToLoad;
        public event EventHandler OnRewardedVideoAdOpened;
        public event EventHandler OnRewardedVideoStarted;
        public event EventHandler OnRewardedVideoAdCompleted;
        public event EventHandler<MTEventArgs> OnRewarded;
        public event EventHandler OnRewardedVideoAdClosed;
        public event EventHandler OnRewardedVideoAdLeftApplication;
        public event EventHandler OnInterstitialLoaded;
        public event EventHandler OnInterstitialOpened;
        public event EventHandler OnInterstitialClosed;

        public void LoadRewardedVideo(string adUnit, object options = null)
        {
            if (!CrossConnectivity.Current.IsConnected)
            {
                OnRewardedVideoAdFailedToLoad?.Invoke(this, new MTEventArgs());
                return;
            }
            _rewardedVideoLoaded = true;
            OnRewardedVideoAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public bool IsRewardedVideoLoaded()
        {
            return _rewardedVideoLoaded;
        }

        public void ShowRewardedVideo()
        {
            if (!_rewardedVideoLoaded)
                return;
            _rewardedVideoLoaded = false;
            var activity = FormsAppCompatActivity.Current;
            activity?.OnPause();
            OnRewardedVideoAdOpened?.Invoke(this, EventArgs.Empty);
            OnRewardedVideoStarted?.Invoke(this, EventArgs.Empty);
            OnRewardedVideoAdCompleted?.Invoke(this, EventArgs.Empty);
            OnRewarded?.Invoke(this, new MTEventArgs());
            OnRewardedVideoAdClosed?.Invoke(this, EventArgs.Empty);
            activity?.OnResume();
        }

        public void LoadInterstitial(string adUnit)
        {
            _interstitialLoaded = true;
            OnInterstitialLoaded?.Invoke(this, EventArgs.Empty);
        }

        public void ShowInterstitial()
        {
            if (!_interstitialLoaded)
                return;
            _interstitialLoaded = false;
            OnInterstitialOpened?.Invoke(this, EventArgs.Empty);
            OnInterstitialClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace MarcTron.Plugin.CustomEventArgs
{
    public class MTEventArgs : EventArgs
    {
    }
}

namespace MarcTron.Plugin.Controls
{
    //Banner ad view; no page of the game places one
    public class MTAdView : View
    {
    }
}
