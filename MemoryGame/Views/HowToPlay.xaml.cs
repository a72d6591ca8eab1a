/*
 * Shows the rules popup and closes it with an animation when the OK button is tapped. Tapping
 * outside the popup leaves it open.
 */
using System;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Converters.TypeConverters;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MemoryGame.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HowToPlay : PopupPage
    {
        public HowToPlay()
        {
            InitializeComponent();
        }

        async void Button_Clicked(object sender, EventArgs e)
        {
            await PopupNavigation.Instance.PopAsync(true);
        }

        /// <summary>
        /// Returning false tells the popup plugin not to close the page on a background tap.
        /// </summary>
        protected override bool OnBackgroundClicked()
        {
            return false;
        }
    }
}
