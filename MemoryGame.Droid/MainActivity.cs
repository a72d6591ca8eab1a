using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MemoryGame.Droid
{
    //Starts the game as the Android activity does, on the stand-in Android platform
    public class MainActivity : FormsAppCompatActivity
    {
        public void OnCreate()
        {
            Forms.Init();
            LoadApplication(new App());
        }

        static void Main()
        {
            new MainActivity().OnCreate();
        }
    }
}
