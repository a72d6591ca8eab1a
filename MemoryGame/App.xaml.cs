using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MemoryGame
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            //The splash page replaces itself with the home page once its animation is done
            MainPage = new SplashPage();
        }
    }
}
