// Stand-in for FreshMvvm's FreshNavigationContainer, which no registry here serves: the
// constructor that the app calls, written from that caller.
using Xamarin.Forms;

namespace FreshMvvm
{
    /// <summary>
    /// A navigation page with the given page at its root.
    /// </summary>
    public class FreshNavigationContainer : NavigationPage
    {
        public FreshNavigationContainer(Page page) : base(page)
        {
        }
    }
}
