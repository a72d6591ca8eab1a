/*
 * Stand-in for Xamarin.Forms' Android platform (no Android here, and no renderer): the platform
 * services Xamarin.Forms runs on (runtime platform Android, main-thread calls run inline, animations
 * that finish at once, OpenUri printing the address it would open), the system resources, and what
 * the renderer does for pages: Appearing and Disappearing as the main page and the pages of a
 * navigation page show and hide, and as the activity pauses and resumes under another one.
 * Headless, showing a page prints what it displays.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init()
        {
            //Android gives every app a files folder, which .NET names the documents folder
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents"));
            Device.PlatformServices = new AndroidPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity
    {
        Application _application;

        //The activity on screen, which a full-screen ad covers
        public static FormsAppCompatActivity Current { get; private set; }

        protected void LoadApplication(Application application)
        {
            Current = this;
            _application = application;
            //Popups are parented to the application beside its main page
            application.PageAppearing += (sender, page) =>
            {
                if (page.Parent == _application && page != _application.MainPage)
                    Display(page);
            };
            application.PropertyChanging += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                    _application.MainPage?.SendDisappearing();
            };
            application.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                    Show(_application.MainPage);
            };
            application.SendStart();
            Show(application.MainPage);
        }

        //Another activity covers this one: the page on screen disappears until it resumes
        public void OnPause()
        {
            _application.MainPage.SendDisappearing();
        }

        public void OnResume()
        {
            Appear(_application.MainPage);
        }

        static void Show(Page page)
        {
            if (page is NavigationPage navigationPage)
            {
                navigationPage.Pushed += (sender, e) =>
                {
                    var stack = navigationPage.Navigation.NavigationStack;
                    stack[stack.Count - 2].SendDisappearing();
                    Appear(e.Page);
                };
                navigationPage.Popped += (sender, e) =>
                {
                    e.Page.SendDisappearing();
                    Appear(navigationPage.CurrentPage);
                };
            }
            Appear(page);
        }

        static void Appear(Page page)
        {
            Display((page as NavigationPage)?.CurrentPage ?? page);
            page.SendAppearing();
        }

        //Prints the page's name and the text of its visible labels
        static void Display(Page page)
        {
            var labels = ((IElementController)page).Descendants().OfType<Label>()
                .Where(label => label.IsVisible && !string.IsNullOrEmpty(label.Text))
                .Select(label => label.Text);
            Console.WriteLine("[" + page.GetType().Name + "] " + string.Join(" | ", labels));
        }
    }

    class AndroidPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => action();

        public Ticker CreateTicker() => new AndroidTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        //Android's text sizes for the named sizes, in points
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Large: return 22;
                default: return 18;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
            throw new NotSupportedException("No network for images here: " + uri);

        public IIsolatedStorageFile GetUserStoreForApplication() =>
            throw new NotSupportedException("No isolated storage here");

        public void OpenUriAction(Uri uri) => Console.WriteLine("OpenUri: " + uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Task.Run(async () =>
            {
                do
                    await Task.Delay(interval);
                while (callback());
            });
        }

        public void QuitApplication() => Environment.Exit(0);

        //No renderer measures anything: views ask for no room
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
            new SizeRequest(Size.Zero);
    }

    //Animations are off, as when the system disables them: each finishes at once
    class AndroidTicker : Ticker
    {
        public override bool SystemEnabled => false;

        protected override void EnableTimer()
        {
        }

        protected override void DisableTimer()
        {
        }
    }

    class ResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
