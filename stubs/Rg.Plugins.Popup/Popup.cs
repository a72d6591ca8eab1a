/*
 * Stand-in for the Rg.Plugins.Popup package (not served by any registry here): popup pages shown
 * over the current page, kept on a stack. Only the members the game calls or its XAML sets.
 * Showing a popup parents it to the application and sends it Appearing, as the plugin's platform
 * part does; removing it sends Disappearing. The animation is only held: there is no renderer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public ScaleAnimation Animation { get; set; }

        //Returning true lets a tap outside the popup close it
        protected virtual bool OnBackgroundClicked()
        {
            return true;
        }
    }
}

namespace Rg.Plugins.Popup.Enums
{
    public enum MoveAnimationOptions
    {
        Center,
        Left,
        Right,
        Top,
        Bottom
    }
}

namespace Rg.Plugins.Popup.Animations
{
    public class ScaleAnimation
    {
        public MoveAnimationOptions PositionIn { get; set; }
        public MoveAnimationOptions PositionOut { get; set; }
        public double ScaleIn { get; set; }
        public double ScaleOut { get; set; }
        public uint DurationIn { get; set; }
        public uint DurationOut { get; set; }
        [Xamarin.Forms.TypeConverter(typeof(Converters.TypeConverters.EasingTypeConverter))]
        public Easing EasingIn { get; set; }
        [Xamarin.Forms.TypeConverter(typeof(Converters.TypeConverters.EasingTypeConverter))]
        public Easing EasingOut { get; set; }
        public bool HasBackgroundAnimation { get; set; }
    }
}

namespace Rg.Plugins.Popup.Converters.TypeConverters
{
    //Turns an easing's name, such as "SinOut", into that easing
    public class EasingTypeConverter : Xamarin.Forms.TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            var field = typeof(Easing).GetField(value);
            if (field == null)
                throw new InvalidOperationException("Cannot convert \"" + value + "\" into an easing");
            return field.GetValue(null);
        }
    }
}

namespace Rg.Plugins.Popup.Services
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }
        Task PushAsync(PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);
        Task PopAllAsync(bool animate = true);
    }

    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();
    }

    class PopupNavigationImpl : IPopupNavigation
    {
        readonly List<PopupPage> _popupStack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack => _popupStack;

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (_popupStack.Contains(page))
                throw new InvalidOperationException("The page has been pushed already. Pop or remove the page before to push it again");
            _popupStack.Add(page);
            page.Parent = Application.Current;
            page.SendAppearing();
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true)
        {
            if (_popupStack.Count == 0)
                throw new IndexOutOfRangeException("No Page in PopupStack");
            Remove(_popupStack.Last());
            return Task.CompletedTask;
        }

        public Task PopAllAsync(bool animate = true)
        {
            foreach (var page in _popupStack.ToList())
                Remove(page);
            return Task.CompletedTask;
        }

        void Remove(PopupPage page)
        {
            _popupStack.Remove(page);
            page.SendDisappearing();
            page.Parent = null;
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtension
    {
        public static Task PushPopupAsync(this INavigation sender, PopupPage page, bool animate = true)
        {
            return PopupNavigation.Instance.PushAsync(page, animate);
        }
    }
}
