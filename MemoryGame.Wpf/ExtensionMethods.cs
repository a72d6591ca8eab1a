/*
 * Forces pending WPF rendering to run now by synchronously invoking an empty delegate at Render
 * priority on the element's dispatcher.
 */
using System;
using System.Windows;
using System.Windows.Threading;


namespace MemoryGame
{
    public static class ExtensionMethods
    {
        public static void Refresh(this UIElement uiElement)
        {
            uiElement.Dispatcher.Invoke(DispatcherPriority.Render, EmptyDelegate);
        }

        private static Action EmptyDelegate = delegate() { };
    }
}
