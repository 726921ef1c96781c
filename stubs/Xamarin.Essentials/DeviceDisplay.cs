// Stand-in for the device display of Xamarin.Essentials: the served package has no
// DeviceDisplay.ScreenMetrics, the older name that the app uses, and throws off a phone. The width
// comes from the setting SCREEN_WIDTH.
using System;

namespace Xamarin.Essentials
{
    public static class DeviceDisplay
    {
        /// <summary>
        /// The screen's size in pixels: SCREEN_WIDTH, or 1080 when it is unset.
        /// </summary>
        public static DisplayInfo ScreenMetrics
        {
            get
            {
                string width = Environment.GetEnvironmentVariable("SCREEN_WIDTH");
                return new DisplayInfo(string.IsNullOrEmpty(width) ? 1080 : double.Parse(width));
            }
        }
    }

    public class DisplayInfo
    {
        public DisplayInfo(double width)
        {
            Width = width;
        }

        public double Width { get; }
    }
}
