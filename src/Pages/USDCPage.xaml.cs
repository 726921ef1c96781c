/*
 * Shows a XAML-defined page titled with the app name from CalvaliaUser, where the back button
 * closes the whole app through a platform service instead of navigating back.
 */
using BillCounterino.Interfaces;
using BillCounterino.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BillCounterino.Pages {
    
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class USDCPage : ContentPage {

        public USDCPage() {
            this.InitializeComponent();
            this.Title = CalvaliaUser.AppNameInLocalLanguage;
        }

        protected override bool OnBackButtonPressed() {
            DependencyService.Get<IAppMethods>().CloseApp();
            // Returning true marks the back press as handled, so the default back navigation does
            // not also run.
            return true;
        }
    }
}
