/*
 * Runs the coin store page, which sells coin packs and an unlock-all item through in-app billing
 * and grants coins for watching a rewarded AdMob video. Each store button is routed by its
 * AutomationId either to InAppPurchase or to a loop that loads and shows a rewarded video.
 * Purchases and rewards both add to the shared Constants.EarnedCoins total and write it to the
 * master row of a local SQLite database. Ad handlers are attached by SetEvents and detached by
 * DisableEvents, with _shouldSetEvents preventing a second subscription.
 * Constants.AdInstanceCounter goes up by 10 when the page is built, down by 10 on leaving, and is
 * subtracted from each ad reward.
 */
using MarcTron.Plugin;
using MarcTron.Plugin.CustomEventArgs;
using MemoryGame.Helper;
using MemoryGame.Model;
using Plugin.InAppBilling;
using Plugin.InAppBilling.Abstractions;
using Rg.Plugins.Popup.Services;
using SQLite;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MemoryGame
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoinStore : ContentPage
    {
        /// <summary>
        /// SQLite file in the personal documents folder, opened by both the purchase path and the
        /// reward handler.
        /// </summary>
        string dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "dbMemoryGameDraveRel.db3");
        /// <summary>
        /// Counts load attempts in the rewarded-video loop; it is reset to 0 on each click and the
        /// loop stops at 5.
        /// </summary>
        private int _AdLoadTryCount = 0;
        /// <summary>
        /// True while this page's ad handlers are not attached. SetEvents clears it and
        /// DisableEvents sets it again, so calling SetEvents from both OnAppearing and the ad
        /// button attaches each handler only once.
        /// </summary>
        private bool _shouldSetEvents = true;
        public CoinStore()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            BackgroundImageSource = "bg_home_page.png";

            lblCoins.Text = Constants.EarnedCoins.ToString();

            #region Admob Rewarded Ad

            // Current_OnRewarded subtracts this counter from the reward, so the 10 added here
            // lowers the payout until a close, fail or reward event resets it to 0.
            Constants.AdFirstInstance = false;
            Constants.AdInstanceCounter += 10;

            // Removing a delegate that is not attached does nothing, so this is harmless on a
            // fresh page; handlers are attached later in OnAppearing.
            DisableEvents();
            // Preloads a rewarded video so it may already be ready when the ad button is pressed.
            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);

            #endregion
        }

        #region Events

        /// <summary>
        /// Runs when the garbage collector finalizes the page, at a time the collector chooses.
        /// </summary>
        ~CoinStore()
        {
            DisableEvents();
        }

        /// <summary>
        /// Undoes the constructor's +10 on the ad counter and detaches ad handlers before leaving
        /// the page.
        /// </summary>
        async void Back_Clicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
            {
                Constants.CallSoundFx(SoundFx.ButtonClick);
            }

            if (Constants.AdInstanceCounter >= 10)
            {
                Constants.AdInstanceCounter -= 10;
            }

            DisableEvents();
            // When the store was opened from a popup, a fresh MainPage is pushed instead of
            // popping. The flag is cleared so the next visit pops by default.
            if (Constants.CoinStroreCallingFromPopup)
            {
                Constants.CoinStroreCallingFromPopup = false;
                await Navigation.PushAsync(new MainPage(), false);
            }
            else
            {
                await Navigation.PopAsync(false);
            }
        }

        /// <summary>
        /// Handles all eleven store buttons. AutomationId 1 is unlock-all, 2 is the rewarded ad,
        /// and 3 to 11 are coin packs. Ids outside 1 to 11 match no case and do nothing.
        /// </summary>
        async void Button_OnClicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
            {
                Constants.CallSoundFx(SoundFx.ButtonClick);
            }

            // Without a connection only a popup is shown; its empty callback means nothing follows
            // when it closes.
            if (!Constants.InternetConnected())
            {
                var popup = new PopupView(PopupCall.NoInternet);
                popup.CallbackEvent += (result, args) => { };
                await PopupNavigation.Instance.PushAsync(popup);
            }
            else
            {
                // Convert.ToInt32 throws on an AutomationId that is not a number.
                switch (Convert.ToInt32((sender as ImageButton).AutomationId))
                {
                    case 1:
                        // Unlock-all adds 0 coins; the category unlock inside InAppPurchase is
                        // triggered by this exact product id.
                        InAppPurchase("aw_memorygame_unlockall", 0);
                        break;
                    case 2:
                        #region Admob Rewarded Ad

                        // The break inside this block leaves the switch, so no ad load is
                        // attempted.
                        if (!Constants.InternetConnected())
                        {
                            var popup = new PopupView(PopupCall.NoInternet);
                            popup.CallbackEvent += (result, args) => { };
                            await PopupNavigation.Instance.PushAsync(popup);
                            break;
                        }

                        // Handlers must be attached before showing, or Current_OnRewarded would
                        // never credit the coins.
                        SetEvents();
                        _AdLoadTryCount = 0;
                        // Each pass requests a load, then shows the video if one is ready;
                        // otherwise it waits a second. With the cap of 5 that is at most four
                        // one-second waits. If nothing loads, no video and no message is shown.
                        while (true)
                        {
                            _AdLoadTryCount++;
                            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);

                            if (CrossMTAdmob.Current.IsRewardedVideoLoaded())
                            {
                                CrossMTAdmob.Current.ShowRewardedVideo();
                                break;
                            }

                            if (_AdLoadTryCount >= 5)
                            {
                                break;
                            }
                            // The delay is awaited, so the UI thread keeps running between
                            // attempts.
                            await Task.Delay(1000);
                        }

                        #endregion
                        break;
                    case 3:
                        InAppPurchase("aw_memorygame_100_coins", 100);
                        break;
                    case 4:
                        InAppPurchase("aw_memorygame_250_coins", 250);
                        break;
                    case 5:
                        InAppPurchase("aw_memorygame_500_coins", 500);
                        break;
                    case 6:
                        InAppPurchase("aw_memorygame_1000_coins", 1000);
                        break;
                    case 7:
                        InAppPurchase("aw_memorygame_2500_coins", 2500);
                        break;
                    case 8:
                        InAppPurchase("aw_memorygame_5000_coins", 5000);
                        break;
                    case 9:
                        InAppPurchase("aw_memorygame_10000_coins", 10000);
                        break;
                    case 10:
                        InAppPurchase("aw_memorygame_50000_coins", 50000);
                        break;
                    case 11:
                        InAppPurchase("aw_memorygame_100000_coins", 100000);
                        break;
                }
            }

        }

        #endregion

        #region Functions

        /// <summary>
        /// Declared async void, so Button_OnClicked continues without awaiting it. Errors are
        /// handled here: early returns and exceptions both reach the finally block, which
        /// disconnects billing and re-enables the buttons.
        /// </summary>
        private async void InAppPurchase(string productId, int productCoins)
        {
            try
            {
                // Disables every store button and the back button so a second purchase or
                // navigation cannot start while this one is in progress.
                ButtonEnable(false);

                var billing = CrossInAppBilling.Current;
                var connected = await billing.ConnectAsync(ItemType.InAppPurchase);

                if (!connected)
                {
                    Constants.PopupMessage = "Couldn't connect to billing, could be offline.";
                    var popup1 = new PopupView(PopupCall.InAppPurchaseTextMessage);
                    popup1.CallbackEvent += (result1, args1) => { };
                    await PopupNavigation.Instance.PushAsync(popup1);
                    return;
                }

                // The payload string and the null verification argument are passed straight to the
                // billing plugin.
                var purchase = await billing.PurchaseAsync(productId, ItemType.InAppPurchase, "apppayload", null);

                //possibility that a null came through.
                if (purchase == null)
                {
                    Constants.PopupMessage = "Not purchased. Please try again.";
                    var popup2 = new PopupView(PopupCall.InAppPurchaseTextMessage);
                    popup2.CallbackEvent += (result2, args2) => { };
                    await PopupNavigation.Instance.PushAsync(popup2);
                    return;
                }

                // A purchase object in any state other than Purchased gets the same retry message
                // as a null result, and no coins are granted.
                if (purchase.State != PurchaseState.Purchased)
                {
                    Constants.PopupMessage = "Not purchased. Please try again.";
                    var popup3 = new PopupView(PopupCall.InAppPurchaseTextMessage);
                    popup3.CallbackEvent += (result3, args3) => { };
                    await PopupNavigation.Instance.PushAsync(popup3);
                    return;
                }

                //purchased!
                var Id = purchase.Id;
                var PTtoken = purchase.PurchaseToken;
                var PTstate = purchase.State;

                // In sqlite-net the second argument stores DateTime values as ticks.
                SQLiteConnection conn = new SQLiteConnection(dbPath, true);

                // The next PurchaseID is the highest stored id plus one, or 1 on an empty table.
                // For example, if the highest id is 7, the new row gets 8.
                var newpurchaseModel = conn.Table<PurchaseModel>().OrderByDescending(a => a.PurchaseID).FirstOrDefault();
                PurchaseModel model = new PurchaseModel
                {
                    PurchaseID = newpurchaseModel == null ? 1 : newpurchaseModel.PurchaseID + 1,
                    PurchaseDateTime = DateTime.Now,
                    PurchaseDateTimeUTC = DateTime.UtcNow,

                    PlayStoreProductID = productId,
                    PlayStorePurchaseID = Id.ToString(),
                    PlayStorePurchaseToken = PTtoken.ToString(),
                    PlayStorePurchaseState = PTstate.ToString()
                };
                conn.Insert(model);

                // Updates the in-memory total first, then persists it. For example, 300 coins plus
                // a 250 pack gives 550, written to the label and the database.
                Constants.EarnedCoins += productCoins;

                // Reads the master row with MasterID 1. If it is missing, the exception goes to
                // the catch block after the purchase row was already inserted.
                var user = conn.Table<MasterModel>().FirstOrDefault(s => s.MasterID.Equals(1));
                user.Coins = Constants.EarnedCoins;
                conn.Update(user);

                lblCoins.Text = Constants.EarnedCoins.ToString();

                if (productId == "aw_memorygame_unlockall")
                {
                    // Categories 1 through 21 inclusive are each marked unlocked with level 15 as
                    // the highest unlocked level.
                    for (int categoryID = 1; categoryID <= 21; categoryID++)
                    {
                        var categoryModel = conn.Table<CategoryModel>().FirstOrDefault(s => s.CategoryID.Equals(categoryID));
                        categoryModel.Unlocked = true;
                        categoryModel.MaxUnlockedLevel = 15;
                        conn.Update(categoryModel);
                    }
                }
                conn.Close();
            }
            catch (Exception e)
            {
                // Chooses the message by searching the full exception text, including its stack
                // trace, for the phrase.
                if (e.ToString().Contains("Unable to process purchase"))
                {
                    Constants.PopupMessage = "Unable to process purchase. Please try again.";
                }
                else
                {
                    Constants.PopupMessage = "Oops! Something went wrong. Please try again later.";
                }
                var popup = new PopupView(PopupCall.InAppPurchaseTextMessage);
                popup.CallbackEvent += (result, args) => { };
                await PopupNavigation.Instance.PushAsync(popup);
            }
            finally
            {
                //disconnect
                await CrossInAppBilling.Current.DisconnectAsync();
                // Runs on every exit path, after billing has been disconnected.
                ButtonEnable(true);
            }
        }

        /// <summary>
        /// Toggles the eleven store buttons and the back button together.
        /// </summary>
        private void ButtonEnable(bool enable)
        {
            imgBtn1.IsEnabled = enable;
            imgBtn2.IsEnabled = enable;
            imgBtn3.IsEnabled = enable;
            imgBtn4.IsEnabled = enable;
            imgBtn5.IsEnabled = enable;
            imgBtn6.IsEnabled = enable;
            imgBtn7.IsEnabled = enable;
            imgBtn8.IsEnabled = enable;
            imgBtn9.IsEnabled = enable;
            imgBtn10.IsEnabled = enable;
            imgBtn11.IsEnabled = enable;

            imgBtnBack.IsEnabled = enable;
        }

        #endregion

        #region OnAppearing

        /// <summary>
        /// Reattaches ad handlers and refreshes the coin label, since the total may have changed
        /// while another page or popup was on top.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            SetEvents();

            lblCoins.Text = Constants.EarnedCoins.ToString();
        }

        #endregion

        #region OnBackButtonPressed

        /// <summary>
        /// Hardware back mirrors Back_Clicked's counter decrement and handler removal, but always
        /// uses default navigation, even when the store was opened from a popup.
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

        #endregion

        #region AdMob

        /// <summary>
        /// Attaches all eleven ad handlers only when the guard flag shows they are not attached
        /// yet.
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

        /// <summary>
        /// Resets the guard first, then removes every handler unconditionally, so it is safe to
        /// call any number of times.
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
        /// The empty handlers are attached and detached together with the active ones and do
        /// nothing when raised.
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
        /// On a failed load, detaches the handlers and clears the counter, so the next reward is
        /// not reduced.
        /// </summary>
        private void Current_OnRewardedVideoAdFailedToLoad(object sender, MTEventArgs e)
        {
            DisableEvents();
            Constants.AdInstanceCounter = 0;
        }

        /// <summary>
        /// On close, detaches the handlers, clears the counter and preloads the next video.
        /// OnAppearing or the ad button attaches the handlers again later.
        /// </summary>
        private void Current_OnRewardedVideoAdClosed(object sender, EventArgs e)
        {
            DisableEvents();
            Constants.AdInstanceCounter = 0;
            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
        }

        /// <summary>
        /// New total is coins + 10 - counter. For example, with 120 coins and a counter of 0 the
        /// total becomes 130; with a counter of 10 it stays 120. The result is written to master
        /// row 1 and the label, the counter is cleared, and the next video is preloaded.
        /// </summary>
        private void Current_OnRewarded(object sender, MTEventArgs e)
        {
            Constants.EarnedCoins = ((Constants.EarnedCoins + 10) - Constants.AdInstanceCounter);

            SQLiteConnection conn = new SQLiteConnection(dbPath, true);
            var user = conn.Table<MasterModel>().FirstOrDefault(a => a.MasterID.Equals(1));
            user.Coins = Constants.EarnedCoins;
            conn.Update(user);
            conn.Close();

            lblCoins.Text = Constants.EarnedCoins.ToString();

            Constants.AdInstanceCounter = 0;
            CrossMTAdmob.Current.LoadRewardedVideo(Constants.RewardedAdId);
        }

        private void Current_OnRewardedVideoStarted(object sender, EventArgs e)
        {

        }

        private void Current_OnRewardedVideoAdCompleted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// These handlers only write their own names to the console.
        /// </summary>
        void MyAds_AdVOpened(object sender, EventArgs e)
        {
            Console.WriteLine("MyAds_AdVOpened");
        }

        void MyAds_AdVImpression(object sender, EventArgs e)
        {
            Console.WriteLine("MyAds_AdVImpression");
        }

        void MyAds_AdVClosed(object sender, EventArgs e)
        {
            Console.WriteLine("MyAds_AdVClosed");
        }

        void MyAdsAdsClicked(object sender, EventArgs e)
        {
            Console.WriteLine("MyAdsAdsClicked");
        }

        #endregion
    }
}
