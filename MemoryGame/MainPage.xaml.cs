/*
 * Drives the home screen of a memory game. On first run it seeds a local SQLite database, then
 * loads sound and coin settings into the shared Constants. It shows one image button per category,
 * drawn as play or buy depending on whether that category is unlocked. Tapping a category opens
 * the levels page, offers to spend coins to unlock it, or offers the coin store when coins are
 * short. A rewarded-video button grants coins through ad event handlers that SetEvents attaches
 * and DisableEvents detaches, and a flag keeps them from being attached twice between removals.
 */
using MarcTron.Plugin.CustomEventArgs;
using MemoryGame.Helper;
using MemoryGame.Model;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MarcTron.Plugin;
using SQLite;
using System.IO;
using System.Windows.Input;
using Plugin.SimpleAudioPlayer;

namespace MemoryGame
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Counts load attempts in WatchAdGetFreeCoin_OnClicked; it is reset to 0 on each tap and
        /// the loop stops once it reaches 5.
        /// </summary>
        private int _AdLoadTryCount;
        /// <summary>
        /// True while the ad handlers are detached. SetEvents clears it after attaching and
        /// DisableEvents sets it back, so repeated OnAppearing calls don't attach the same handlers
        /// twice.
        /// </summary>
        private bool _shouldSetEvents = true;

        public MainPage()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);
            BackgroundImageSource = "bg_home_page.png";
            // The DatabaseDefaults calls run before CheckDB, which reads DatabaseDefaults.Category
            // and LevelsPerCategory when seeding a new database.
            DatabaseDefaults.Categories();
            DatabaseDefaults.Products();
            DatabaseDefaults.CoinsPerLevels();
            DatabaseDefaults.CategoryUnlockRequiredCoins();
            // Reset here so the flag is true only after ShowCoinStorePage opens the store from the
            // no-coins popup.
            Constants.CoinStroreCallingFromPopup = false;
            // CheckDB must run before BindConstans, which reads the MasterModel row with id 1 that
            // CheckDB creates on first run.
            CheckDB();
            BindConstans();
            BindCategoryButtonImages();            
            // When AdFirstInstance is false the counter rises by 10; OnBackButtonPressed takes the
            // same 10 off again when the counter is at least 10.
            if (!Constants.AdFirstInstance)            
            {
                Constants.AdFirstInstance = false;
                Constants.AdInstanceCounter += 10;
            }
            // The page starts with handlers detached and the flag set, then preloads a rewarded
            // video so one may be ready when the ad button is tapped; OnAppearing attaches the
            // handlers.
            DisableEvents();
            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
        }
        ~MainPage()
        {
            DisableEvents();
        }
        private async void Button_OnClicked(object sender, EventArgs e)
        {
            // Each category ImageButton carries its category number in AutomationId, e.g. "4"
            // selects category 4. The value stays in Constants.SelectedCategory for Levels and for
            // the unlock callback below.
            Constants.SelectedCategory = Convert.ToInt32((sender as ImageButton).AutomationId);
            SQLiteConnection db = new SQLiteConnection(dbPath, true);
            // If no CategoryModel row has that id, FirstOrDefault returns null and reading
            // Unlocked throws.
            var unlocked = db.Table<CategoryModel>().FirstOrDefault(s => s.CategoryID.Equals(Constants.SelectedCategory)).Unlocked;

            // Three outcomes: an unlocked category opens Levels, enough coins offers an unlock,
            // otherwise the player is offered the coin store.
            if (unlocked)
            {
                if (Constants.SoundFxEnabled)
                {
                    Constants.CallSoundFx(SoundFx.ButtonClick);
                }
                db.Close();
                await Navigation.PushAsync(new Levels(), false);
            }
            else if (Constants.EarnedCoins >= Constants.CategoryUnlockRequiredCoin[Constants.SelectedCategory])
            {
                // Reached when the category is locked and EarnedCoins covers its price in
                // CategoryUnlockRequiredCoin. For example, 150 coins against a price of 100
                // qualifies, and confirming leaves 50.
                if (Constants.SoundFxEnabled)
                {
                    Constants.CallSoundFx(SoundFx.CategoryUnlock);
                }
                var _categoryName = db.Table<CategoryModel>().FirstOrDefault(s => s.CategoryID.Equals(Constants.SelectedCategory)).CategoryName;
                Constants.PopupMessage = "Unlock " + _categoryName + " ?";
                // The connection db stays open while the popup is shown; the callback uses it and
                // closes it whether the player confirms or declines.
                PopupView popup = new PopupView(PopupCall.CategoryUnlock);
                popup.CallbackEvent += (result, args) =>
                {
                    if (result)
                    {
                        var selectedCategory = db.Table<CategoryModel>().FirstOrDefault(s => s.CategoryID.Equals(Constants.SelectedCategory));
                        selectedCategory.Unlocked = true;
                        db.Update(selectedCategory);
                        // Coins are deducted in memory and then written to the MasterModel row
                        // with id 1, so the balance survives a restart.
                        Constants.EarnedCoins -= Constants.CategoryUnlockRequiredCoin[Constants.SelectedCategory];
                        var masterRow = db.Table<MasterModel>().FirstOrDefault(s => s.MasterID.Equals(1));
                        masterRow.Coins = Constants.EarnedCoins;
                        db.Update(masterRow);
                        lblCoins.Text = Constants.EarnedCoins.ToString();
                        // Redraws the buttons so the newly unlocked category shows its play image.
                        BindCategoryButtonImages();
                    }
                    db.Close();
                };
                await PopupNavigation.Instance.PushAsync(popup, true);
            }
            else
            {
                if (Constants.SoundFxEnabled)
                {
                    Constants.CallSoundFx(SoundFx.ButtonClick);
                }
                // Here the connection is closed before the popup, because this callback does not
                // touch the database.
                db.Close();
                PopupView popup = new PopupView(PopupCall.NoCoins);
                popup.CallbackEvent += (result, args) =>
                {
                    if (result)
                    {
                        ShowCoinStorePage();
                    }
                };
                await PopupNavigation.Instance.PushAsync(popup, true);
            }
        }

        private async void ShowCoinStorePage()
        {
            // Marks that the store was reached from the no-coins popup; the constructor resets it
            // to false.
            Constants.CoinStroreCallingFromPopup = true;
            await Navigation.PushAsync(new CoinStore(), false);
        }
        private void BindConstans()
        {
            SQLiteConnection db = new SQLiteConnection(dbPath, true);
            // Both values come from the single MasterModel row with id 1 that CheckDB seeds.
            Constants.SoundFxEnabled = db.Table<MasterModel>().FirstOrDefault(s => s.MasterID == 1).SoundFx;
            Constants.EarnedCoins = db.Table<MasterModel>().FirstOrDefault(s => s.MasterID == 1).Coins;
            db.Close();
            lblCoins.Text = Constants.EarnedCoins.ToString();
        }
        private void BindCategoryButtonImages()
        {
            SQLiteConnection db = new SQLiteConnection(dbPath, true);
            // Collects the ids of unlocked categories once, so each button below needs only a list
            // lookup.
            var unlocked = db.Table<CategoryModel>().Where(w => w.Unlocked).Select(s => s.CategoryID).ToList();
            db.Close();
            // Button N shows category N. Button 1 always gets its play image because CheckDB seeds
            // category 1 as unlocked; the others switch between play and buy images.
            imgBtn1.Source = "button_play_flowers.png";
            imgBtn2.Source = unlocked.Contains(2) ? "button_play_animals.png" : "button_buy_animals.png";
            imgBtn3.Source = unlocked.Contains(3) ? "button_play_fish.png" : "button_buy_fish.png";
            imgBtn4.Source = unlocked.Contains(4) ? "button_play_vegetables.png" : "button_buy_vegetables.png";
            imgBtn5.Source = unlocked.Contains(5) ? "button_play_fruits.png" : "button_buy_fruits.png";
            imgBtn6.Source = unlocked.Contains(6) ? "button_play_alphabets.png" : "button_buy_alphabets.png";
            imgBtn7.Source = unlocked.Contains(7) ? "button_play_numbers.png" : "button_buy_numbers.png";
            imgBtn8.Source = unlocked.Contains(8) ? "button_play_symbols.png" : "button_buy_symbols.png";
            imgBtn9.Source = unlocked.Contains(9) ? "button_play_household_items.png" : "button_buy_household_items.png";
            imgBtn10.Source = unlocked.Contains(10) ? "button_play_sports.png" : "button_buy_sports.png";
            imgBtn11.Source = unlocked.Contains(11) ? "button_play_colours.png" : "button_buy_colours.png";
            imgBtn12.Source = unlocked.Contains(12) ? "button_play_food.png" : "button_buy_food.png";
            imgBtn13.Source = unlocked.Contains(13) ? "button_play_toys.png" : "button_buy_toys.png";
            imgBtn14.Source = unlocked.Contains(14) ? "button_play_country_flags.png" : "button_buy_country_flags.png";
            imgBtn15.Source = unlocked.Contains(15) ? "button_play_logos.png" : "button_buy_logos.png";
            imgBtn16.Source = unlocked.Contains(16) ? "button_play_designs.png" : "button_buy_designs.png";
            imgBtn17.Source = unlocked.Contains(17) ? "button_play_emojis.png" : "button_buy_emojis.png";
            imgBtn18.Source = unlocked.Contains(18) ? "button_play_music.png" : "button_buy_music.png";
            imgBtn19.Source = unlocked.Contains(19) ? "button_play_planet_and_space.png" : "button_buy_planet_and_space.png";
            imgBtn20.Source = unlocked.Contains(20) ? "button_play_candy.png" : "button_buy_candy.png";
            imgBtn21.Source = unlocked.Contains(21) ? "button_play_gemstones.png" : "button_buy_gemstones.png";
        }
        #region DB-Init
        /// <summary>
        /// Every method opens its own SQLiteConnection on this file and closes it after use. The
        /// true argument has sqlite-net store DateTime values as ticks.
        /// </summary>
        private string dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "dbMemoryGameDraveRel.db3");

        /// <summary>
        /// Seeds the whole database only when the MasterModel table is missing, so an existing
        /// install keeps its coins and progress.
        /// </summary>
        private void CheckDB()
        {
            SQLiteConnection db = new SQLiteConnection(dbPath, true);
            if (!IsTableExists("MasterModel"))
            {
                db.CreateTable<MasterModel>();
                // On a just-created table MaxID is null, so the row gets MasterID 1, the id every
                // other lookup on this page uses.
                MasterModel MaxID = db.Table<MasterModel>().OrderByDescending(a => a.MasterID).FirstOrDefault();
                Constants.SoundFxEnabled = true;
                // A new player starts with 100 coins and sound effects on.
                MasterModel r = new MasterModel()
                {
                    MasterID = (MaxID == null) == true ? 1 : MaxID.MasterID + 1,
                    SoundFx = true,
                    Coins = 100,
                    Rated = false,

                };
                db.Insert(r);

                db.CreateTable<CategoryModel>();
                foreach (var c in DatabaseDefaults.Category)
                {
                    // Only category 1 starts unlocked, and every category starts at
                    // MaxUnlockedLevel 1.
                    CategoryModel mappedTo = new CategoryModel()
                    {
                        CategoryID = c.Key,
                        CategoryName = c.Value,
                        Unlocked = c.Key == 1 ? true : false,
                        MaxUnlockedLevel = 1
                    };
                    db.Insert(mappedTo);
                }
                db.CreateTable<CategoryLevelModel>();
                // id runs across all categories so each level row gets a distinct ID. With 10
                // levels per category, the first category enumerated gets IDs 1 to 10 and the
                // second gets 11 to 20.
                int id = 0;
                foreach (var c in DatabaseDefaults.Category)
                {
                    for (int i = 1; i <= DatabaseDefaults.LevelsPerCategory; i++)
                    {
                        id++;
                        // Every level starts unpaused, with empty arrangement and solved-position
                        // strings.
                        CategoryLevelModel model = new CategoryLevelModel()
                        {
                            ID = id,
                            CategoryID = c.Key,
                            CategoryLevelID = i,
                            LevelPaused = false,
                            PuzzleArrangement = string.Empty,
                            PuzzleSolvedPosition = string.Empty,
                        };
                        db.Insert(model);
                    }
                }
                db.CreateTable<PurchaseModel>();
            }
            db.Close();
        }

        /// <summary>
        /// GetTableInfo lists a table's columns, so an empty list means the table does not exist;
        /// any exception is also treated as a missing table.
        /// </summary>
        private bool IsTableExists(string table)
        {
            SQLiteConnection db = new SQLiteConnection(dbPath, true);
            try
            {
                var tableInfo = db.GetTableInfo(table);
                db.Close();
                if (tableInfo.Count > 0)
                {
                    return true;
                }
                else return false;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        private async void CoinStore_OnClicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
            {
                Constants.CallSoundFx(SoundFx.ButtonClick);
            }
            // Opens the coin store directly, leaving CoinStroreCallingFromPopup false.
            await Navigation.PushAsync(new CoinStore(), false);
        }
        private async void WatchAdGetFreeCoin_OnClicked(object sender, EventArgs e)
        {
            //get free coin
            if (Constants.SoundFxEnabled)
            {
                Constants.CallSoundFx(SoundFx.ButtonClick);
            }
            // Without internet only a notice popup is shown, and its callback does nothing.
            if (!Constants.InternetConnected())
            {
                PopupView popup = new PopupView(PopupCall.NoInternet);
                popup.CallbackEvent += (result, args) =>
                {
                };
                await PopupNavigation.Instance.PushAsync(popup, true);
            }
            else
            {
                // Handlers are attached before loading so that OnRewarded is in place when the
                // video pays out.
                SetEvents();
                _AdLoadTryCount = 0;
                // Up to five tries, about one second apart. Each try requests a load and shows the
                // video as soon as IsRewardedVideoLoaded reports true. If all five fail, the loop
                // ends after roughly five seconds with nothing shown.
                while (_AdLoadTryCount < 5)
                {
                    _AdLoadTryCount += 1;
                    CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
                    if (CrossMTAdmob.Current.IsRewardedVideoLoaded())
                    {
                        CrossMTAdmob.Current.ShowRewardedVideo();
                        break;
                    }
                    await Task.Delay(1000);
                }
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Reattaches the handlers each time the page shows, and the flag stops them doubling.
            // The label is refreshed from Constants.EarnedCoins, which is shared state outside
            // this page.
            SetEvents();
            lblCoins.Text = Constants.EarnedCoins.ToString();
        }
        protected override bool OnBackButtonPressed()
        {
            // Undoes the +10 the constructor adds when AdFirstInstance is false, then detaches the
            // ad handlers before leaving.
            if (Constants.AdInstanceCounter >= 10)
            {
                Constants.AdInstanceCounter -= 10;
            }
            DisableEvents();
            return base.OnBackButtonPressed();
        }
        
        /// <summary>
        /// Attaches every ad handler only when _shouldSetEvents is true, then clears the flag so
        /// the next call does nothing until DisableEvents runs.
        /// </summary>
        private void SetEvents()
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
        /// <summary>
        /// Sets the flag first so the next SetEvents reattaches, then removes each handler
        /// SetEvents adds. The constructor, back button and ad failure or close all call this.
        /// </summary>
        private void DisableEvents()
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
        /// The handlers for these ad events are attached in SetEvents but have empty bodies.
        /// </summary>
        private void Current_OnInterstitialClosed(object sender, EventArgs e)
        {           
        }

        private void Current_OnInterstitialOpened(object sender, EventArgs e)
        {
        }

        private void Current_OnInterstitialLoaded(object sender, EventArgs e)
        {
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
        /// <summary>
        /// A failed load detaches all handlers and resets AdInstanceCounter; the next tap on the ad
        /// button reattaches them.
        /// </summary>
        private void Current_OnRewardedVideoAdFailedToLoad(object sender, MTEventArgs e)
        {
            DisableEvents();
            Constants.AdInstanceCounter = 0;
        }

       
        /// <summary>
        /// After the video closes, the handlers come off, the counter resets and the next video
        /// starts loading.
        /// </summary>
        private void Current_OnRewardedVideoAdClosed(object sender, EventArgs e)
        {
            DisableEvents();
            Constants.AdInstanceCounter = 0;
            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
        }

        private void Current_OnRewarded(object sender, MTEventArgs e)
        {
            // The grant is 10 minus AdInstanceCounter: at 0 the player gets 10 coins, and at 4
            // they would get 6.
            Constants.EarnedCoins += (10 - Constants.AdInstanceCounter);
            //DataBase Update
            SQLiteConnection db = new SQLiteConnection(dbPath, true);
            // Writes the new total to the MasterModel row with id 1 so it matches EarnedCoins.
            var masterRow = db.Table<MasterModel>().FirstOrDefault(a => a.MasterID.Equals(1));
            masterRow.Coins = Constants.EarnedCoins;
            db.Update(masterRow);
            db.Close();
            lblCoins.Text = Constants.EarnedCoins.ToString();
            // Reset after paying out, so the next reward grants the full amount unless the counter
            // is raised again.
            Constants.AdInstanceCounter = 0;

            //Start Loading Ad for next play            
            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
        }
        
        /// <summary>
        /// Attached in SetEvents; the body is empty.
        /// </summary>
        private void Current_OnRewardedVideoStarted(object sender, EventArgs e)
        {
        }
        
        
        
        #region 
        /// <summary>
        /// Attached in SetEvents; the body is empty.
        /// </summary>
        private void Current_OnRewardedVideoAdCompleted(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// These MyAds handlers only write their own name to the console.
        /// </summary>
        private void MyAds_AdVOpened(object sender, EventArgs e)
        {
            Console.WriteLine("MyAds_AdVOpened");
        }
        private void MyAds_AdVImpression(object sender, EventArgs e)
        {
            Console.WriteLine("MyAds_AdVImpression");
        }
        private void MyAds_AdVClosed(object sender, EventArgs e)
        {
            Console.WriteLine("MyAds_AdVClosed");
        }
        private void MyAdsAdsClicked(object sender, EventArgs e)
        {
            Console.WriteLine("MyAdsAdsClicked");
        }
    }
}
