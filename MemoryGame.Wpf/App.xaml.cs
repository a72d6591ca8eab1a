using System.Windows;

namespace MemoryGame
{
    /// <summary>
    /// Interaction logic for App.xaml: the game starts on Window1.
    /// </summary>
    public partial class App : Application
    {
    }
}
