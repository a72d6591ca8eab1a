/*
 * Drives AdMob ads through the MTAdmob plugin's shared CrossMTAdmob.Current instance. The
 * constructor subscribes this object's handlers to the plugin's rewarded and interstitial events.
 * The show methods only request loading and showing, and outcomes come back through those events.
 * Current_OnRewarded is the only handler that changes coins: it sets _isRewarded, adds 10 to
 * Constants.EarnedCoins and writes that total into the master row of the SQLite database at
 * dbPath. If no rewarded ad is loaded when ShowRewardedAd runs, Constants.RewardedAdLoadFailed is
 * set instead.
 */
using System;
using System.IO;
using System.Linq;
using MarcTron.Plugin;
using MarcTron.Plugin.CustomEventArgs;
using MarcTron.Plugin.Controls;
using MemoryGame.Helper;
using MemoryGame.Model;
using SQLite;
using Xamarin.Forms;

namespace MemoryGame
{
    public class ShowAd
    {
        /// <summary>
        /// Set only by Current_OnRewarded. ShowRewardedAd clears it before each attempt and returns
        /// whatever it holds at the end of that call.
        /// </summary>
        bool _isRewarded;
        /// <summary>
        /// Starts true so the first SetEvents call subscribes. SetEvents clears it and
        /// DisableEvents sets it back, which keeps one subscription per handler on this instance.
        /// </summary>
        bool _shouldSetEvents = true;
        /// <summary>
        /// Current_OnRewarded opens a fresh connection to this file for each reward.
        /// </summary>
        string dbPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
            "dbMemoryGameDraveRel.db3");

        /// <summary>
        /// Handlers are attached at construction, so plugin events reach this instance before any
        /// ad is requested.
        /// </summary>
        public ShowAd()
        {
            SetEvents();
            _isRewarded = false;
        }

        ~ShowAd()
        {
            DisableEvents();
        }

        //Rewarded Ad
        public bool ShowRewardedAd()
        {
            // Cleared first, so a reward from an earlier ad does not make this call report
            // success.
            _isRewarded = false;

            //load rewarded ad
            CrossMTAdmob.Current.LoadRewardedVideo("ca-app-pub-3940256099942544/5224354917", null);//load ads

            //show rewarded ad, if loaded
            if (CrossMTAdmob.Current.IsRewardedVideoLoaded())
                CrossMTAdmob.Current.ShowRewardedVideo(); //show rewarded video ad
            else
                Constants.RewardedAdLoadFailed = true;

            // The reward arrives through the OnRewarded event, so this is true only if
            // Current_OnRewarded ran before this point, and false otherwise.
            return _isRewarded;
        }

        /// <summary>
        /// Requests an interstitial and asks the plugin to show it straight away;
        /// Current_OnInterstitialLoaded also calls ShowInterstitial when the plugin reports the
        /// load.
        /// </summary>
        public void ShowInterstitialAd()
        {
            CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-3940256099942544/1033173712");
            CrossMTAdmob.Current.ShowInterstitial();
        }
        /// <summary>
        /// Load and show are split so a caller can load a rewarded ad first and show it later; any
        /// reward still goes through Current_OnRewarded.
        /// </summary>
        public void LoadRewardedAdvertisement()
        {
            CrossMTAdmob.Current.LoadRewardedVideo("ca-app-pub-3940256099942544/5224354917", null);
        }
        public void ShowRewardedAdvertisement()
        {
            CrossMTAdmob.Current.ShowRewardedVideo();
        }

        //Ad Events methods
        void SetEvents()
        {
            if (_shouldSetEvents)
            {
                // Cleared before subscribing, so a second call on this instance adds no duplicate
                // handlers. A duplicate OnRewarded subscription would run Current_OnRewarded twice
                // and credit 20 coins.
                _shouldSetEvents = false;

                //Reward Started
                CrossMTAdmob.Current.OnRewardedVideoStarted += Current_OnRewardedVideoStarted;

                //Reward Earned                
                CrossMTAdmob.Current.OnRewarded += Current_OnRewarded;

                //Reward Closed
                CrossMTAdmob.Current.OnRewardedVideoAdClosed += Current_OnRewardedVideoAdClosed;

                //Reward Falied to load
                CrossMTAdmob.Current.OnRewardedVideoAdFailedToLoad += Current_OnRewardedVideoAdFailedToLoad;

                //Reward left Application
                CrossMTAdmob.Current.OnRewardedVideoAdLeftApplication += Current_OnRewardedVideoAdLeftApplication;

                //Reward Loaded 
                CrossMTAdmob.Current.OnRewardedVideoAdLoaded += Current_OnRewardedVideoAdLoaded;

                //Reward Opened
                CrossMTAdmob.Current.OnRewardedVideoAdOpened += Current_OnRewardedVideoAdOpened;

                //Reward Completed
                CrossMTAdmob.Current.OnRewardedVideoAdCompleted += Current_OnRewardedVideoAdCompleted;

                //Interstitial
                CrossMTAdmob.Current.OnInterstitialLoaded += Current_OnInterstitialLoaded;
                CrossMTAdmob.Current.OnInterstitialOpened += Current_OnInterstitialOpened;
                CrossMTAdmob.Current.OnInterstitialClosed += Current_OnInterstitialClosed;
            }
        }
        /// <summary>
        /// Removes each handler SetEvents added and re-arms the guard, so a later SetEvents call
        /// can subscribe again.
        /// </summary>
        void DisableEvents()
        {
            _shouldSetEvents = true;

            CrossMTAdmob.Current.OnRewardedVideoStarted -= Current_OnRewardedVideoStarted;
            CrossMTAdmob.Current.OnRewarded -= Current_OnRewarded;
            CrossMTAdmob.Current.OnRewardedVideoAdClosed -= Current_OnRewardedVideoAdClosed;
            CrossMTAdmob.Current.OnRewardedVideoAdFailedToLoad -= Current_OnRewardedVideoAdFailedToLoad;
            CrossMTAdmob.Current.OnRewardedVideoAdLeftApplication -= Current_OnRewardedVideoAdLeftApplication;
            CrossMTAdmob.Current.OnRewardedVideoAdLoaded -= Current_OnRewardedVideoAdLoaded;
            CrossMTAdmob.Current.OnRewardedVideoAdOpened -= Current_OnRewardedVideoAdOpened;
            CrossMTAdmob.Current.OnRewardedVideoAdCompleted -= Current_OnRewardedVideoAdCompleted;
            CrossMTAdmob.Current.OnInterstitialLoaded -= Current_OnInterstitialLoaded;
            CrossMTAdmob.Current.OnInterstitialOpened -= Current_OnInterstitialOpened;
            CrossMTAdmob.Current.OnInterstitialClosed -= Current_OnInterstitialClosed;
        }

        /// <summary>
        /// Apart from Current_OnInterstitialLoaded and Current_OnRewarded, the subscribed handlers
        /// do nothing.
        /// </summary>
        private void Current_OnInterstitialClosed(object sender, EventArgs e)
        {
        }

        private void Current_OnInterstitialOpened(object sender, EventArgs e)
        {
        }

        private void Current_OnInterstitialLoaded(object sender, EventArgs e)
        {
            CrossMTAdmob.Current.ShowInterstitial();
        }
        private void Current_OnRewardedVideoAdOpened(object sender, EventArgs e)
        {
        }

        private void Current_OnRewardedVideoAdLoaded(object sender, EventArgs e)
        {
        }

        private void Current_OnRewardedVideoAdLeftApplication(object sender, EventArgs e)
        {
        }

        private void Current_OnRewardedVideoAdFailedToLoad(object sender, MTEventArgs e)
        {
        }

        private void Current_OnRewardedVideoAdClosed(object sender, EventArgs e)
        {
        }

        private void Current_OnRewarded(object sender, MTEventArgs e)
        {
            _isRewarded = true;

            // Each reward adds 10 coins, so an EarnedCoins total of 40 becomes 50.
            Constants.EarnedCoins = Constants.EarnedCoins + 10;

            // The connection is opened per reward and closed after the update.
            SQLiteConnection conn = new SQLiteConnection(dbPath, true);
            // The game's coin balance lives in the master row with MasterID 1.
            MemoryGame.Model.MasterModel mm = conn.Table<MasterModel>().FirstOrDefault(a => a.MasterID.Equals(1));
            // Coins is overwritten with the in-memory total rather than incremented, so the stored
            // balance mirrors Constants.EarnedCoins; in the example it is set to 50.
            mm.Coins = Constants.EarnedCoins;
            conn.Update(mm);
            conn.Close();
        }

        private void Current_OnRewardedVideoStarted(object sender, EventArgs e)
        {
        }

        private void Current_OnRewardedVideoAdCompleted(object sender, EventArgs e)
        {
        }

        void MyAds_AdVOpened(object sender, EventArgs e)
        {
        }

        void MyAds_AdVImpression(object sender, EventArgs e)
        {

        }

        void MyAds_AdVClosed(object sender, EventArgs e)
        {

        }

        void MyAdsAdsClicked(object sender, EventArgs e)
        {
        }

    }
}
