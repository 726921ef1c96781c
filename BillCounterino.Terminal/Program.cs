using BillCounterino.Interfaces;
using TerminalHost;
using Xamarin.Forms;

namespace BillCounterino.Terminal
{
    /// <summary>
    /// The app's head: starts Forms on the terminal stand-in of the phone platform, then the app.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            TerminalPlatform.Init();
            DependencyService.Register<IAppMethods, AppMethods>();
            TerminalPlatform.Run(new App());
        }
    }
}
