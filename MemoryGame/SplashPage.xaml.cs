/*
 * Shows a centred splash image on a white page with no navigation bar, animates it, then replaces
 * the app's main page.
 */
using System;
using Xamarin.Forms;

namespace MemoryGame
{
    public class SplashPage : ContentPage
    {
        private Image splashImage;
        public SplashPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            AbsoluteLayout mainLayout = new AbsoluteLayout();
            splashImage = new Image
            {
                Source = "splash.png",
                WidthRequest = 250,
                HeightRequest = 250
            };

            AbsoluteLayout.SetLayoutFlags(splashImage, AbsoluteLayoutFlags.PositionProportional);
            // Proportional position 0.5, 0.5 centres the 250×250 image on any screen size.
            AbsoluteLayout.SetLayoutBounds(splashImage, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            mainLayout.Children.Add(splashImage);

            BackgroundColor = Color.FromHex("#FFFFFF");
            Content = mainLayout;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Scale starts at 1, so this step is a two-second pause. It is followed by a shrink to
            // 0.9 and a zoom to 150×, about 4.7 s in all.
            await splashImage.ScaleTo(1, 2000, null);
            await splashImage.ScaleTo(0.9, 1500, Easing.Linear);
            await splashImage.ScaleTo(150, 1200, Easing.Linear);
            // Replacing MainPage instead of pushing a page leaves no way back to the splash.
            Application.Current.MainPage = new NavigationPage(new MainPage());
        }
    }
}
