/*
 * A compiled XAML page, titled from a user setting, whose back button closes the app through a
 * platform service.
 */
using BillCounterino.Interfaces;
using BillCounterino.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BillCounterino.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class USD2CPage : ContentPage
    {
        public USD2CPage()
        {
            InitializeComponent();

            Title = CalvaliaUser.AppNameInLocalLanguage;
        }

        protected override bool OnBackButtonPressed()
        {
            DependencyService.Get<IAppMethods>().CloseApp();
            // Returning true marks the press as handled, so navigation doesn't also pop this page.
            return true;
        }
    }
}
