/*
 * Shows the level-selection screen for the category in Constants.SelectedCategory, reading that
 * category's highest unlocked level from a local SQLite database and giving each of fifteen level
 * buttons an unlocked or a locked image. Tapping an unlocked level stores it in
 * Constants.SelectedLevel and pushes PlayArea, while the other buttons toggle sound effects (saved
 * to the master row), open ratings, more games or the coin store, or go back. The free-coin button
 * attaches handlers to the shared CrossMTAdmob events and polls until a rewarded video loads, and
 * the reward handler then adds coins, saves them and updates the label.
 * Constants.AdInstanceCounter is shared state: it rises by 10 when the page is built, falls by 10
 * on leaving, returns to 0 after an ad, and is subtracted from each reward.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using MarcTron.Plugin;
using SQLite;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MarcTron.Plugin.CustomEventArgs;
using MemoryGame.Helper;
using MemoryGame.Model;

namespace MemoryGame
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Levels : ContentPage
    {
        /// <summary>
        /// Counts load-and-check attempts in WatchAdGetFreeCoin_OnClicked; it is reset to 0 before
        /// each run and the loop stops at 5.
        /// </summary>
        private int _AdLoadTryCount;

        /// <summary>
        /// Every method here opens its own connection to this file, reads or writes, and closes it
        /// again instead of keeping one open.
        /// </summary>
        string dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "dbMemoryGameDraveRel.db3");

        /// <summary>
        /// Stays true until the first tap on the sound button finishes. That tap toggles three
        /// times, an odd count, so the net effect is one flip, and SoundFX plays no click sound
        /// while this is true.
        /// </summary>
        private bool firstTimeSoundFxClick = true;

        public Levels()
        {
            InitializeComponent();
            // The page hides the navigation bar and offers its own Back button.
            NavigationPage.SetHasNavigationBar(this, false);

            LoadBasicNeeds();

            //Once control comes to Levels view then Ads will be enabled.
            Constants.AdFirstInstance = false;
            // Each visit adds 10 here and removes it again in Back_Clicked or OnBackButtonPressed.
            // Current_OnRewarded subtracts whatever value is current at that moment.
            Constants.AdInstanceCounter += 10;

            // Clears any attached ad handlers and sets _shouldSetEvents to true, so the SetEvents
            // call in OnAppearing subscribes exactly once.
            DisableEvents();
            // Requests a rewarded video in advance, so one may already be loaded when the
            // free-coin button is tapped.
            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
        }

        /// <summary>
        /// The finalizer also detaches this page's handlers from the shared ad events.
        /// </summary>
        ~Levels()
        {
            DisableEvents();
        }

        private void LoadBasicNeeds()
        {
            #region Reset
            // Builds the background file name from the category's display name, for example "Wild
            // Animals" becomes "bg_wild_animals.png".
            BackgroundImageSource =
                "bg_" +
                DatabaseDefaults.Category[Constants.SelectedCategory].Replace(' ', '_').ToLower() +
                ".png";

            var db = new SQLiteConnection(dbPath, true);

            // A CategoryModel row must exist for the selected category, because the next line
            // reads from the result without a null check.
            var category = db.Table<CategoryModel>().FirstOrDefault(f => f.CategoryID == Constants.SelectedCategory);
            // Kept in Constants so GoToPlayArea can check taps against it without reading the
            // database.
            Constants.UnlockedMaxLevel = category.MaxUnlockedLevel;
            db.Close();

            ImgBtnSoundFxSettings.Source = Constants.SoundFxEnabled ? "icon_music_on.png" : "icon_music_off.png";

            lblCoins.Text = Constants.EarnedCoins.ToString();

            lblCategory.Text = DatabaseDefaults.Category[Constants.SelectedCategory];
            
            // OnAppearing runs LoadBasicNeeds again, so the buttons are rebuilt from the stored
            // MaxUnlockedLevel each time the page shows.
            LoadLevelButtons(Constants.UnlockedMaxLevel);
            #endregion
        }

        /// <summary>
        /// Button N gets its unlocked image when unlockedMaxLevel &gt;= N. For example, 4 unlocks
        /// buttons 1–4 and locks 5–15. Any value of 15 or more unlocks all of them, and button 1 is
        /// unlocked for every value.
        /// </summary>
        private void LoadLevelButtons(int unlockedMaxLevel)
        {
            //Initially the level 1 button will be unlocked
            LevelBtnN1.Source = "level_1.png";

            //If a level is completed then will show unlocked level button or else remain with previous state
            LevelBtnN2.Source = unlockedMaxLevel >= 2 ? "level_2.png" : "level_locked_2.png";
            LevelBtnN3.Source = unlockedMaxLevel >= 3 ? "level_3.png" : "level_locked_3.png";
            LevelBtnN4.Source = unlockedMaxLevel >= 4 ? "level_4.png" : "level_locked_4.png";
            LevelBtnN5.Source = unlockedMaxLevel >= 5 ? "level_5.png" : "level_locked_5.png";
            LevelBtnN6.Source = unlockedMaxLevel >= 6 ? "level_6.png" : "level_locked_6.png";
            LevelBtnN7.Source = unlockedMaxLevel >= 7 ? "level_7.png" : "level_locked_7.png";
            LevelBtnN8.Source = unlockedMaxLevel >= 8 ? "level_8.png" : "level_locked_8.png";
            LevelBtnN9.Source = unlockedMaxLevel >= 9 ? "level_9.png" : "level_locked_9.png";
            LevelBtnN10.Source = unlockedMaxLevel >= 10 ? "level_10.png" : "level_locked_10.png";
            LevelBtnN11.Source = unlockedMaxLevel >= 11 ? "level_11.png" : "level_locked_11.png";
            LevelBtnN12.Source = unlockedMaxLevel >= 12 ? "level_12.png" : "level_locked_12.png";
            LevelBtnN13.Source = unlockedMaxLevel >= 13 ? "level_13.png" : "level_locked_13.png";
            LevelBtnN14.Source = unlockedMaxLevel >= 14 ? "level_14.png" : "level_locked_14.png";
            LevelBtnN15.Source = unlockedMaxLevel >= 15 ? "level_15.png" : "level_locked_15.png";
        }

        private void LevelBtn_OnClicked(object sender, EventArgs e)
        {
            // All level buttons share this handler, and the level number is read from each
            // button's AutomationId set in XAML. That text must be numeric, or Convert.ToInt32
            // throws.
            var ImgBtnLevelX = sender as ImageButton;
            
            GoToPlayArea(Convert.ToInt32(ImgBtnLevelX.AutomationId));
        }

        private async void GoToPlayArea(int selectedLevel)
        {
            // A tap on a locked level is ignored without feedback. The locked image only changes
            // the look, so the button can still be clicked.
            if (selectedLevel <= Constants.UnlockedMaxLevel)
            {
                if (Constants.SoundFxEnabled)
                {
                    Constants.CallSoundFx(SoundFx.ButtonClick);
                }
                // PlayArea's constructor takes no arguments, so the chosen level is passed through
                // shared Constants before the push.
                Constants.SelectedLevel = selectedLevel;

                // The false argument pushes the page without an animation.
                await Navigation.PushAsync(new PlayArea(), false);
            }
        }

        private void SoundFxSettings_Clicked(object sender, EventArgs e)
        {
            if (firstTimeSoundFxClick)
            {
                SoundFX();
                Task.Delay(100);
                SoundFX();
                Task.Delay(100);
                SoundFX();
                firstTimeSoundFxClick = false;
            }
            else
            {
                SoundFX();
            }
        }

        private void SoundFX()
        {
            // Records the button's size before the image changes and reapplies it as both the
            // requested and the minimum size, so the new image keeps the old dimensions.
            var height = ImgBtnSoundFxSettings.Height;
            var width = ImgBtnSoundFxSettings.Width;

            var db = new SQLiteConnection(dbPath, true);
            // The master row with MasterID 1 holds app-wide values, here SoundFx and Coins. It
            // must exist, because it is updated without a null check.
            MasterModel masterRow = db.Table<MasterModel>().FirstOrDefault(a => a.MasterID.Equals(1));

            if (Constants.SoundFxEnabled)
            {
                Constants.SoundFxEnabled = false;

                masterRow.SoundFx = false;

                ImgBtnSoundFxSettings.Source = "icon_music_off.png";
                ImgBtnSoundFxSettings.WidthRequest = width;
                ImgBtnSoundFxSettings.HeightRequest = height;
                ImgBtnSoundFxSettings.MinimumWidthRequest = width;
                ImgBtnSoundFxSettings.MinimumHeightRequest = height;
            }
            else
            {
                Constants.SoundFxEnabled = true;

                // The click sound plays only outside the three-toggle burst of the first tap.
                if (!firstTimeSoundFxClick)
                {
                    Constants.CallSoundFx(SoundFx.ButtonClick);
                }

                masterRow.SoundFx = Constants.SoundFxEnabled;

                ImgBtnSoundFxSettings.Source = "icon_music_on.png";
                ImgBtnSoundFxSettings.WidthRequest = width;
                ImgBtnSoundFxSettings.HeightRequest = height;
                ImgBtnSoundFxSettings.MinimumWidthRequest = width;
                ImgBtnSoundFxSettings.MinimumHeightRequest = height;
            }

            // Writes the new sound setting back to the database.
            db.Update(masterRow);
            db.Close();
        }

        private void Ratings_Clicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
            {
                Constants.CallSoundFx(SoundFx.ButtonClick);
            }
            // Rating and more-games behaviour live in Constants, and this page only adds the click
            // sound.
            Constants.Ratings();
        }

        private void MoreGames_Clicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
            {
                Constants.CallSoundFx(SoundFx.ButtonClick);
            }
            Constants.MoreGames();
        }

        private async void Back_Clicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
            {
                Constants.CallSoundFx(SoundFx.ButtonClick);
            }

            // The guard keeps the counter from going below zero when an ad handler has already
            // reset it. A value of 0 stays 0, and a value of 10 becomes 0.
            if (Constants.AdInstanceCounter >= 10)
            {
                Constants.AdInstanceCounter -= 10;
            }

            // Detaches the handlers before the pop, so ad events no longer reach this page.
            DisableEvents();

            await Navigation.PopAsync(false);
        }

        private async void CoinStore_OnClicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
            {
                Constants.CallSoundFx(SoundFx.ButtonClick);
            }

            await Navigation.PushAsync(new CoinStore(), false);
        }

        private async void WatchAdGetFreeCoin_OnClicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
            {
                Constants.CallSoundFx(SoundFx.ButtonClick);
            }

            // When offline, this shows a no-internet popup whose callback does nothing and makes
            // no ad request.
            bool blnIsConnected = Constants.InternetConnected();
            if(!blnIsConnected)
            {
                var popupPage = new PopupView(PopupCall.NoInternet);
                popupPage.CallbackEvent += (result, args) =>
                {
                };
                await PopupNavigation.Instance.PushAsync(popupPage);
            }
            else
            {
                // Subscribes before loading, so the reward and close events are caught.
                SetEvents();
                _AdLoadTryCount = 0;

                #region Retry loading the rewarded ad and show it once it is loaded
                // Makes up to 5 attempts one second apart. Each requests a load, checks at once
                // and shows the video as soon as it is loaded. If the fifth check also fails, the
                // loop waits one more second and ends without showing anything.
                do
                {
                    _AdLoadTryCount++;
                    CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);

                    if (CrossMTAdmob.Current.IsRewardedVideoLoaded())
                    {
                        CrossMTAdmob.Current.ShowRewardedVideo();
                        break;
                    }
                    await Task.Delay(1000);
                } while (_AdLoadTryCount < 5);
                #endregion
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, including returns from PlayArea or CoinStore. The
            // _shouldSetEvents flag prevents a second subscription, and reloading refreshes coins,
            // sound icon and locks.
            SetEvents();
            LoadBasicNeeds();
        }

        /// <summary>
        /// The hardware back button does the same as Back_Clicked without the click sound, and the
        /// base call performs the navigation.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (Constants.AdInstanceCounter >= 10)
            {
                Constants.AdInstanceCounter -= 10;
            }

            DisableEvents();
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// A value of true means this page's ad handlers are not currently attached.
        /// </summary>
        bool _shouldSetEvents = true;

        /// <summary>
        /// Attaches all eleven ad handlers, at most once until DisableEvents resets the flag.
        /// </summary>
        void SetEvents()
        {
            if (_shouldSetEvents)
            {
                _shouldSetEvents = false;

                CrossMTAdmob.Current.OnRewardedVideoStarted += Current_OnRewardedVideoStarted;
                CrossMTAdmob.Current.OnRewarded += Current_OnRewarded;
                CrossMTAdmob.Current.OnRewardedVideoAdClosed += Current_OnRewardedVideoAdClosed;
                CrossMTAdmob.Current.OnRewardedVideoAdFailedToLoad += Current_OnRewardedVideoAdFailedToLoad;
                CrossMTAdmob.Current.OnRewardedVideoAdLeftApplication += Current_OnRewardedVideoAdLeftApplication;
                CrossMTAdmob.Current.OnRewardedVideoAdLoaded += Current_OnRewardedVideoAdLoaded;
                CrossMTAdmob.Current.OnRewardedVideoAdOpened += Current_OnRewardedVideoAdOpened;
                CrossMTAdmob.Current.OnRewardedVideoAdCompleted += Current_OnRewardedVideoAdCompleted;

                CrossMTAdmob.Current.OnInterstitialLoaded += Current_OnInterstitialLoaded;
                CrossMTAdmob.Current.OnInterstitialOpened += Current_OnInterstitialOpened;
                CrossMTAdmob.Current.OnInterstitialClosed += Current_OnInterstitialClosed;
            }
        }

        void DisableEvents()
        {
            // The flag is reset first, so the next SetEvents call subscribes again.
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
        /// These handlers do nothing; they are attached and detached with the rest.
        /// </summary>
        void Current_OnInterstitialClosed(object sender, EventArgs e)
        {
        }

        void Current_OnInterstitialOpened(object sender, EventArgs e)
        {
        }

        void Current_OnInterstitialLoaded(object sender, EventArgs e)
        {
        }

        void Current_OnRewardedVideoAdOpened(object sender, EventArgs e)
        {
        }

        void Current_OnRewardedVideoAdLoaded(object sender, EventArgs e)
        {
        }

        void Current_OnRewardedVideoAdLeftApplication(object sender, EventArgs e)
        {
        }

        void Current_OnRewardedVideoAdFailedToLoad(object sender, MTEventArgs e)
        {
            // On a failed load, detaches the handlers and zeroes the counter, so a later reward is
            // not reduced by it.
            DisableEvents();
            Constants.AdInstanceCounter = 0;
        }

        void Current_OnRewardedVideoAdClosed(object sender, EventArgs e)
        {
            DisableEvents();
            Constants.AdInstanceCounter = 0;
            // Starts loading the next video, so a later tap may find one ready.
            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
        }

        void Current_OnRewarded(object sender, MTEventArgs e)
        {
            // The reward is 10 minus the counter. With the counter at 0 the balance grows by 10;
            // with the counter at 10 it stays unchanged.
            Constants.EarnedCoins = (Constants.EarnedCoins + 10) -
                                    Constants.AdInstanceCounter;

            var db = new SQLiteConnection(dbPath, true);

            MasterModel masterRow = db.Table<MasterModel>().FirstOrDefault(a => a.MasterID.Equals(1));
            // Saves the new balance to the master row so it persists beyond this page.
            masterRow.Coins = Constants.EarnedCoins;

            db.Update(masterRow);
            db.Close();

            lblCoins.Text = Constants.EarnedCoins.ToString();
            // Zeroes the counter after the reward, then requests the next video.
            Constants.AdInstanceCounter = 0;

            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
        }

        void Current_OnRewardedVideoStarted(object sender, EventArgs e)
        {
        }

        void Current_OnRewardedVideoAdCompleted(object sender, EventArgs e)
        {
        }

        #region Native Ads
        /// <summary>
        /// Handles Video Ad openning event
        /// </summary>
        private void MyAds_AdVOpened(object sender, EventArgs e)
        {
            // Writes only the event name to the console, as do the three handlers below.
            Console.WriteLine("MyAds_AdVOpened");
        }

        /// <summary>
        /// Handles Video Ad shown event
        /// </summary>
        private void MyAds_AdVImpression(object sender, EventArgs e)
        {
            Console.WriteLine("MyAds_AdVImpression");
        }

        /// <summary>
        /// Handles Native Ads Ad closed
        /// </summary>
        private void MyAds_AdVClosed(object sender, EventArgs e)
        {
            Console.WriteLine("MyAds_AdVClosed");
        }

        /// <summary>
        /// Handles Native Ads ad click event
        /// </summary>
        private void MyAdsAdsClicked(object sender, EventArgs e)
        {
            Console.WriteLine("MyAdsAdsClicked");
        }
        #endregion
    }
}
