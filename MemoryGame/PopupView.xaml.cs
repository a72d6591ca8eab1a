/*
 * A reusable game popup whose look and buttons are chosen by the PopupCall value passed to the
 * constructor. The constructor sets the background, hides or shows the second button and the text
 * label, and then fills in image and text sources for that variant. Both click handlers play a
 * click sound when sound effects are on, close the topmost popup, and then raise CallbackEvent.
 * The first button reports true and the second reports false, so callers should subscribe to
 * CallbackEvent before showing the page.
 */
using System;
using MemoryGame.Helper;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MemoryGame
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupView : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Identifies which popup variant was requested; only the constructor reads it, to decide
        /// the layout.
        /// </summary>
        private PopupCall _PopupCall { get; set; }

        /// <summary>
        /// Raised after the popup has closed. The first argument is true for ImgBtn1 and false for
        /// ImgBtn2; the second argument is always an empty string here.
        /// </summary>
        public event Action<bool, string> CallbackEvent;

        public PopupView(PopupCall popupCall)
        {
            InitializeComponent();
            _PopupCall = popupCall;
            // The three in-game variants reuse the selected category's background, e.g. a category
            // named "Deep Sea" becomes "bg_deep_sea.png".
            if (_PopupCall == PopupCall.ContinuePausedGame || _PopupCall == PopupCall.LevelCompleted ||
                _PopupCall == PopupCall.AdToGetTenCoins)
            {
                BackgroundImageSource =
                    "bg_" +
                    Model.DatabaseDefaults.Category[Constants.SelectedCategory].Replace(' ', '_')
                        .ToLower() + ".png";
            }
            else
            {
                BackgroundImageSource = "bg_popup.png";
            }

            // NoInternet, ErrorMessage and InAppPurchaseTextMessage hide the second button, so
            // their only choice reports true.
            if (_PopupCall == PopupCall.CategoryUnlock || _PopupCall == PopupCall.ContinuePausedGame ||
                _PopupCall == PopupCall.LevelCompleted || _PopupCall == PopupCall.AdToGetTenCoins ||
                _PopupCall == PopupCall.NoCoins)
                ImgBtn2.IsVisible = true;
            else
                ImgBtn2.IsVisible = false;

            // Only the text-based variants show the label; the others rely on the ImgMessage image
            // instead.
            if (_PopupCall == PopupCall.CategoryUnlock || _PopupCall == PopupCall.InAppPurchaseTextMessage)
                lblMessage.IsVisible = true;
            else
                lblMessage.IsVisible = false;

            switch (_PopupCall)
            {
                case PopupCall.AdToGetTenCoins:
                    ImgMessage.Source = "popup_message_get_more_coins.png";
                    ImgBtn1.Source = "popup_play_ten_coins.png";
                    ImgBtn2.Source = "popup_play_back.png";
                    break;
                case PopupCall.CategoryUnlock:
                    lblMessage.Text = Constants.PopupMessage;
                    ImgBtn1.Source = "popup_btn_play_continue.png";
                    ImgBtn2.Source = "popup_play_back.png";
                    break;
                case PopupCall.ContinuePausedGame:
                    ImgMessage.Source = "popup_message_level_paused.png";
                    ImgBtn1.Source = "popup_btn_play_continue.png";
                    ImgBtn2.Source = "popup_btn_play_load_new_game.png";
                    break;
                case PopupCall.LevelCompleted:
                    ImgMessage.Source = "popup_message_level_completed.png";
                    ImgBtn2.Source = "popup_btn_play_again.png";
                    // On the final level of a category, the first button offers the next challenge
                    // rather than the next level.
                    if (Constants.SelectedLevel == Model.DatabaseDefaults.LevelsPerCategory)
                        ImgBtn1.Source = "popup_btn_play_next_challenge.png";
                    else
                        ImgBtn1.Source = "popup_btn_play_next_level.png";
                    break;
                case PopupCall.NoCoins:
                    ImgMessage.Source = "popup_message_no_coins.png";
                    ImgBtn1.Source = "popup_btn_coin_store.png";
                    ImgBtn2.Source = "popup_play_back.png";
                    break;
                case PopupCall.NoInternet:
                    ImgMessage.Source = "popup_message_no_internet.png";
                    ImgBtn1.Source = "popup_play_back.png";
                    break;
                case PopupCall.ErrorMessage:
                    ImgMessage.Source = "popup_message_error.png";
                    ImgBtn1.Source = "popup_play_back.png";
                    break;
                case PopupCall.InAppPurchaseTextMessage:
                    lblMessage.Text = Constants.PopupMessage;
                    ImgBtn1.Source = "popup_play_back.png";
                    break;
            }
        }

        private async void ImgBtn1_OnClicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
            {
                Constants.CallSoundFx(SoundFx.ButtonClick);
            }

            // The popup is removed before the callback runs, so a handler that shows another popup
            // or navigates acts on the page underneath.
            await PopupNavigation.Instance.PopAsync();
            CallbackEvent?.Invoke(true, "");
        }

        private async void ImgBtn2_OnClicked(object sender, EventArgs e)
        {
            if (Constants.SoundFxEnabled)
            {
                Constants.CallSoundFx(SoundFx.ButtonClick);
            }

            await PopupNavigation.Instance.PopAsync();
            // Reporting false lets callers tell the second button apart from the first within the
            // same handler.
            CallbackEvent?.Invoke(false, "");
        }
    }
}
