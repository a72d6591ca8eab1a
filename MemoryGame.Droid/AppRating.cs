using MemoryGame.Droid;
using System;
using Xamarin.Forms;

[assembly: Dependency(typeof(AppRating))]
namespace MemoryGame.Droid
{
    //Opens the store: this app's page to rate it, or the publisher's page for more games
    public class AppRating : IAppRating
    {
        private const string AppStorePage = "https://play.google.com/store/apps/details?id=com.example.memorygame";
        private const string PublisherStorePage = "https://play.google.com/store/apps/dev?id=0000000000000000000";

        public bool RateApp(String message)
        {
            Device.OpenUri(new Uri(message == "RatingPage" ? AppStorePage : PublisherStorePage));
            return true;
        }
    }
}
