/*
 * Stand-ins for the device plugins the game uses: Plugin.Connectivity (asks this machine whether a
 * network is up), Plugin.SimpleAudioPlayer (an audio device: a sound loads and
 * "plays" silently) and Xamarin.Essentials' DeviceDisplay (a phone's display; the served package
 * throws off a device). Only the members the game calls.
 */
using System.IO;
using System.Net.NetworkInformation;
using Plugin.Connectivity.Abstractions;
using Plugin.SimpleAudioPlayer;

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static IConnectivity Current { get; set; } = new ConnectivityImplementation();
    }

    public class ConnectivityImplementation : IConnectivity
    {
        public bool IsConnected => NetworkInterface.GetIsNetworkAvailable();
    }
}

namespace Plugin.Connectivity.Abstractions
{
    public interface IConnectivity
    {
        bool IsConnected { get; }
    }
}

namespace Plugin.SimpleAudioPlayer
{
    public static class CrossSimpleAudioPlayer
    {
        public static ISimpleAudioPlayer Current { get; set; } = new SimpleAudioPlayerImplementation();
    }

    public interface ISimpleAudioPlayer
    {
        double Volume { get; set; }
        bool Load(Stream audioStream);
        void Play();
    }

    public class SimpleAudioPlayerImplementation : ISimpleAudioPlayer
    {
        public double Volume { get; set; } = 0.5;

        public bool Load(Stream audioStream)
        {
            return audioStream != null;
        }

        //There is no audio device: the loaded sound is not heard
        public void Play()
        {
        }
    }
}

namespace Xamarin.Essentials
{
    public static class DeviceDisplay
    {
        //A 1080 pixel wide phone at 2.75 pixels a point
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(1080, 2.75);
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double density)
        {
            Width = width;
            Density = density;
        }

        public double Width { get; }
        public double Density { get; }
    }
}
