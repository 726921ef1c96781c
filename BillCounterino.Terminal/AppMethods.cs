using BillCounterino.Interfaces;
using Xamarin.Forms;

namespace BillCounterino.Terminal
{
    /// <summary>
    /// The head's IAppMethods, in the place of the phone's.
    /// </summary>
    public class AppMethods : IAppMethods
    {
        /// <summary>
        /// Quits the app, as a phone head ends its activity.
        /// </summary>
        public void CloseApp()
        {
            Application.Current.Quit();
        }
    }
}
