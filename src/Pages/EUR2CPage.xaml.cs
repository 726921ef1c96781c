/*
 * Xamarin.Forms page that takes its title from a static value on CalvaliaUser and closes the whole
 * app when the hardware back button is pressed.
 */
using BillCounterino.Interfaces;
using BillCounterino.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BillCounterino.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EUR2CPage : ContentPage
    {
        public EUR2CPage()
        {
            InitializeComponent();
            Title = CalvaliaUser.AppNameInLocalLanguage;
        }

        protected override bool OnBackButtonPressed()
        {
            // Calls the platform implementation of IAppMethods that DependencyService resolves.
            DependencyService.Get<IAppMethods>().CloseApp();
            // Returning true marks the back press as handled, so the default back navigation does
            // not run.
            return true;
        }
    }
}
