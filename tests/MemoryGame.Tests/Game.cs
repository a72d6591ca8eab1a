using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using MarcTron.Plugin;
using MemoryGame.Droid;
using MemoryGame.Helper;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using Plugin.InAppBilling;
using Plugin.SimpleAudioPlayer;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using SQLite;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MemoryGame.Tests
{
    //Starts the game as the stand-in Android head does, and taps through it as a player would
    static class Game
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "memorygame-tests-" + Environment.ProcessId);

        [ModuleInitializer]
        internal static void UseTemporaryHome()
        {
            //the game keeps its database in the user's documents folder
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
        }

        public static string DbPath => Path.Combine(Home, "Documents", "dbMemoryGameDraveRel.db3");

        public static Network Connection { get; private set; }

        //A fresh start of the app; with keepDatabase, a later start over the saved game
        public static void Start(bool keepDatabase = false)
        {
            if (!keepDatabase && File.Exists(DbPath))
                File.Delete(DbPath);
            PopupNavigation.Instance.PopAllAsync();
            //what a new process of the app starts with
            Constants.AdFirstInstance = true;
            Constants.AdInstanceCounter = 0;
            CrossMTAdmob.Current = new MTAdmobImplementation();
            CrossInAppBilling.Current = new InAppBillingImplementation();
            CrossConnectivity.Current = Connection = new Network();
            CrossSimpleAudioPlayer.Current = new SimpleAudioPlayerImplementation();

            new MainActivity().OnCreate();
        }

        public static SQLiteConnection Db() => new SQLiteConnection(DbPath);

        public static void SetCoins(int coins) => Db().Execute("UPDATE MasterModel SET Coins = ?", coins);

        public static void SetMaxLevel(int category, int level) =>
            Db().Execute("UPDATE CategoryModel SET MaxUnlockedLevel = ?, Unlocked = 1 WHERE CategoryID = ?", level, category);

        public static int SavedCoins => Db().ExecuteScalar<int>("SELECT Coins FROM MasterModel");

        public static Page Current => ((NavigationPage)Application.Current.MainPage).CurrentPage;

        public static PopupPage Popup => PopupNavigation.Instance.PopupStack.LastOrDefault();

        //The picture of the top popup's message
        public static string PopupMessage => ((FileImageSource)Popup.Named<Image>("ImgMessage").Source).File;

        public static T Named<T>(this Element page, string name) where T : Element => page.FindByName<T>(name);

        public static string Text(this Element page, string label) => page.Named<Label>(label).Text;

        public static string Picture(this ImageButton button) => ((FileImageSource)button.Source).File;

        public static IEnumerable<ImageButton> Buttons(this Element element) =>
            ((IElementController)element).Descendants().OfType<ImageButton>();

        public static void Tap(this Element page, string name) => page.Named<ImageButton>(name).SendClicked();

        //Taps the button that shows the picture, for buttons without a name
        public static void TapPicture(this Element page, string file) => page.Buttons().Single(b => b.Picture() == file).SendClicked();

        public static void OpenCategory(int category) => Current.Tap("imgBtn" + category);

        public static void OpenLevel(int category, int level)
        {
            OpenCategory(category);
            Current.Tap("LevelBtnN" + level);
        }

        //The puzzle buttons of the play area, by their automation id
        public static Dictionary<string, ImageButton> PuzzleButtons =>
            Current.Named<StackLayout>("PuzzleGridStackLayout").Buttons().ToDictionary(b => b.AutomationId);

        //The saved arrangement of the level: automation id to picture
        public static Dictionary<string, string> Arrangement(int category, int level) =>
            Db().ExecuteScalar<string>("SELECT PuzzleArrangement FROM CategoryLevelModel WHERE CategoryID = ? AND CategoryLevelID = ?", category, level)
                .Split(',').Select(p => p.Split('|')).ToDictionary(p => p[0], p => p[1]);

        //Pairs of buttons that show the same picture
        public static List<string[]> Pairs(int category, int level) =>
            Arrangement(category, level).GroupBy(a => a.Value).Select(g => g.Select(a => a.Key).ToArray()).ToList();

        public static void PlayPair(string[] pair)
        {
            var buttons = PuzzleButtons;
            buttons[pair[0]].SendClicked();
            buttons[pair[1]].SendClicked();
        }

        public static void PlayLevel(int category, int level)
        {
            foreach (var pair in Pairs(category, level))
                PlayPair(pair);
        }

        public static void WaitUntil(Func<bool> condition)
        {
            var deadline = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < deadline)
                Thread.Sleep(20);
            Assert.True(condition());
        }

        //Prints of the app (the platform prints the pages and the addresses it opens)
        public static string Output(Action action)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }

    class Network : IConnectivity
    {
        public bool IsConnected { get; set; } = true;
    }
}
