/*
 * Keeps the game's shared state in static members that pages read and write directly: the chosen
 * level and category, the earned coins, the popup message, and the sound and ad flags. CallSoundFx
 * plays embedded sound files through the audio plugin, but only while sound is enabled. Ratings
 * and MoreGames open the store through the platform's IAppRating service. A rewarded ad credits
 * ten coins and writes the new total to the SQLite master row. Ad unit ids are picked by
 * Device.RuntimePlatform. The enums list the popup purposes, the per-category coin rates and
 * unlock costs, the categories and the follow-up actions.
 */
using MemoryGame.Model;
using Plugin.Connectivity;
using Plugin.SimpleAudioPlayer;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

using Xamarin.Forms;

namespace MemoryGame.Helper
{
    //The popup will be called for one of the following purpose
    public enum PopupCall {
        AdToGetTenCoins = 0,
        CategoryUnlock = 1,
        ContinuePausedGame = 2,
        ErrorMessage = 3,
        InAppPurchaseTextMessage = 4,
        LevelCompleted = 5,
        NoCoins = 6,
        NoInternet = 7
    };

    //how many coins player shall get when he matches one pair for various category
    public enum CoinsPerPair
    {
        /// <summary>
        /// Each Category_N pays N + 1 coins per matched pair, so Category_1 pays 2 and Category_21
        /// pays 22.
        /// </summary>
        Category_1 = 2,
        Category_2 = 3,
        Category_3 = 4,
        Category_4 = 5,
        Category_5 = 6,
        Category_6 = 7,
        Category_7 = 8,
        Category_8 = 9,
        Category_9 = 10,
        Category_10 = 11,
        Category_11 = 12,
        Category_12 = 13,
        Category_13 = 14,
        Category_14 = 15,
        Category_15 = 16,
        Category_16 = 17,
        Category_17 = 18,
        Category_18 = 19,
        Category_19 = 20,
        Category_20 = 21,
        Category_21 = 22
    }

    //how many coins player needs to have, to unlock a category
    public enum CoinsRequiredForCategory {
        /// <summary>
        /// Each Category_N costs (N - 1) × 500 coins to unlock, so Category_1 is free and
        /// Category_21 needs 10000.
        /// </summary>
        Category_1 = 0,
        Category_2 = 500,
        Category_3 = 1000,
        Category_4 = 1500,
        Category_5 = 2000,
        Category_6 = 2500,
        Category_7 = 3000,
        Category_8 = 3500,
        Category_9 = 4000,
        Category_10 = 4500,
        Category_11 = 5000,
        Category_12 = 5500,
        Category_13 = 6000,
        Category_14 = 6500,
        Category_15 = 7000,
        Category_16 = 7500,
        Category_17 = 8000,
        Category_18 = 8500,
        Category_19 = 9000,
        Category_20 = 9500,
        Category_21 = 10000
    };

    public enum Category
    {
        /// <summary>
        /// Twenty-one categories numbered 0 to 20, the same count as the Category_N members of the
        /// two coin enums.
        /// </summary>
        Flowers = 0,
        Animals = 1,
        Fish = 2,
        Vegetables = 3,
        Fruits = 4,
        Alphabets = 5,
        Numbers = 6,
        Symbols = 7,
        HouseholdItems = 8,
        Sports = 9,
        Colours = 10,
        Food = 11,
        Toys = 12,
        Bottles = 13,
        Logos = 14,
        Designs = 15,
        Emojis = 16,
        Music = 17,
        PlanetAndSpace = 18,
        Candy = 19,
        Gemstones = 20,
    }

    //use this string (confirm) to notify next action after the play area has chosen
    public enum PlayAreaPopuUpConfirmation
    {
        PlayAgain = 0,
        PlayNextLevel = 1,
        PlayNextChallenge = 2
    }

    //This class conssists of date/variable that are declared for multiple page use
    public static class Constants
    {
        /// <summary>
        /// The SQLite file sits in the MyDocuments special folder; the rewarded-ad method opens it
        /// to save coins.
        /// </summary>
        private static string dbPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
            "dbMemoryGameDraveRel.db3");

        public static int SelectedLevel { get; set; }
        public static int SelectedCategory { get; set; }
        public static int UnlockedMaxLevel { get; set; }
        public static int EarnedCoins { get; set; }
        /// <summary>
        /// Typed as string, while an enum of the same name exists; inside Constants the bare name
        /// means this property.
        /// </summary>
        public static string PlayAreaPopuUpConfirmation { get; set; }
        public static bool CoinStroreCallingFromPopup { get; set; }

        public static string PopupMessage { get; set; }

        //For how many pair matching, player needs to get these coins
        public static Dictionary<int, int> CoinsPerLevel = new Dictionary<int, int>();

        //To unlock a particular category, player minimum need to have these number coins at first
        public static Dictionary<int, int> CategoryUnlockRequiredCoin = new Dictionary<int, int>();

        /// <summary>
        /// A static bool starts false, so no sound plays until this is set.
        /// </summary>
        public static bool SoundFxEnabled { get; set; }

        public static bool RewardedAdLoadFailed { get; set; }

        #region Sound Effects 
        /// <summary>
        /// ButtonClick and PuzzleButtonClick share one file, and CategoryUnlock and LevelCompleted
        /// share another.
        /// </summary>
        private static readonly string SoundFxButtonClick = "button_click_water_click.mp3";
        private static readonly string SoundFxPuzzleButtonClick = "button_click_water_click.mp3";
        private static readonly string SoundFxPuzzlePairMatched = "puzzle_pair_matched.mp3";
        private static readonly string SoundFxCategoryUnlock = "level_completed.mp3";
        private static readonly string SoundFxLevelCompleted = "level_completed.mp3";
        public static void CallSoundFx(SoundFx soundFx) {
            if (SoundFxEnabled)
            {
                // A value that matches no case leaves the name empty, so the resource name stops
                // at the folder prefix.
                string fileName = string.Empty;
                switch (soundFx)
                {
                    case SoundFx.ButtonClick: fileName = SoundFxButtonClick; break;
                    case SoundFx.PuzzlePairMatched: fileName = SoundFxPuzzlePairMatched; break;
                    case SoundFx.PuzzleButtonClick: fileName = SoundFxPuzzleButtonClick; break;
                    case SoundFx.CategoryUnlock: fileName = SoundFxCategoryUnlock; break;
                    case SoundFx.LevelCompleted: fileName = SoundFxLevelCompleted; break;
                }

                // Embedded resource names join the default namespace, the folder and the file name
                // with dots.
                string asset = "MemoryGame.soundFx." + fileName;
                // The sounds are embedded in the assembly that holds App, which is why App's type
                // is used to reach it.
                var assembly = typeof(App).GetTypeInfo().Assembly;
                Stream audioStream = assembly.GetManifestResourceStream(asset);
                // Each call reads the plugin's one Current player and plays at half volume.
                var player = Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current;
                player.Load(audioStream);
                player.Volume = 0.5;
                player.Play();
            }
        }
        #endregion

        //Control Rating
        public static void Ratings()
        {
            // The platform's AppRating opens the app's own store page for the message
            // "RatingPage".
            var ws = DependencyService.Get<IAppRating>();
            ws.RateApp("RatingPage");
        }

        //Control MOre Games
        public static void MoreGames()
        {
            var ws = DependencyService.Get<IAppRating>();
            // Any message other than "RatingPage" makes AppRating open the publisher's store page
            // instead.
            ws.RateApp("DraveRelStore");
        }

        public static void CoinStore(bool callFromMainPage)
        {
        }

        public static void ShowRewardedAdAndGetFreeCoins()
        {
            // The flag is cleared before every attempt, so a failure from an earlier attempt does
            // not carry over.
            Constants.RewardedAdLoadFailed = false;

            ShowAd s = new ShowAd();
            if (s.ShowRewardedAd() == true)
            {
                // The in-memory total goes up first and is then copied into the database, so both
                // hold the same count; for example 40 coins become 50.
                Constants.EarnedCoins = Constants.EarnedCoins + 10;

                // A new connection is opened for each reward and closed once the update is done;
                // the true argument is sqlite-net's storeDateTimeAsTicks.
                SQLiteConnection conn = new SQLiteConnection(dbPath, true);
                // The master row with MasterID 1 must exist, since its Coins are set without a
                // null check.
                MemoryGame.Model.MasterModel mm = conn.Table<MasterModel>().FirstOrDefault(a => a.MasterID.Equals(1));
                mm.Coins = Constants.EarnedCoins;
                // Update writes the row back by its primary key.
                conn.Update(mm);
                conn.Close();
            }
        }

        public static void ShowInterstitialAd() {
        }

        public static void ShowBannerAd() {
        }

        public static bool InternetConnected()
        {
            // Reports whatever the connectivity plugin's Current implementation says about the
            // network.
            return CrossConnectivity.Current.IsConnected;
        }

        #region App Ads Configuration
        public static string AppId
        {
            get
            {
                // Android gets its own id, and every other platform falls to the default branch.
                switch (Device.RuntimePlatform)
                {
                    case Device.Android:
                        return "YOUR_ANDROID_ADMOB_APP_ID";
                    default:
                        return "YOUR_IOS_ADMOB_APP_ID";
                }
            }
        }

        public static string RewardedAdId
        {
            get
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.Android:
                        return "YOUR_ANDROID_REWARDED_AD_UNIT_ID";
                    default:
                        return "YOUR_IOS_REWARDED_AD_UNIT_ID";
                }
            }
        }

        public static string InterstitialAdId
        {
            get
            {
                // Both branches return the same interstitial id.
                switch (Device.RuntimePlatform)
                {
                    case Device.Android:
                        //<!--Sample Android Interstitial test ad unit. See https://developers.google.com/admob/android/test-ads --> 
                        return "ca-app-pub-3940256099942544/8691691433"; //video Interestital Ads
                    default:
                        //<!--Sample Android Interstitial test ad unit. See https://developers.google.com/admob/android/test-ads --> 
                        return "ca-app-pub-3940256099942544/8691691433"; //video Interestital Ads
                }
            }
        }

        public static string BannerAdId
        {
            get
            {
                // Both branches return the same banner id.
                switch (Device.RuntimePlatform)
                {
                    case Device.Android:
                        // <!--# Sample Android Banner ad unit for testing. See https://developers.google.com/admob/android/test-ads --> 
                        return "ca-app-pub-3940256099942544/6300978111"; //sample banner Id
                    default:
                        return "ca-app-pub-3940256099942544/6300978111"; //sample banner Id
                }
            }
        }
        #endregion


        /// <summary>
        /// Starts true and is read and changed only outside this class.
        /// </summary>
        public static bool AdFirstInstance = true;

        /// <summary>
        /// Starts at zero.
        /// </summary>
        public static int AdInstanceCounter = 0;
    }
}
