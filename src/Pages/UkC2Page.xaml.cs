/*
 * Shows a compiled-XAML page titled with CalvaliaUser.AppNameInLocalLanguage, where the back
 * button asks the platform's IAppMethods service to close the app.
 */
using BillCounterino.Interfaces;
using BillCounterino.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BillCounterino.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UkC2Page : ContentPage
    {
        public UkC2Page()
        {
            InitializeComponent();     
            Title = CalvaliaUser.AppNameInLocalLanguage;
        }

        protected override bool OnBackButtonPressed()
        {
            DependencyService.Get<IAppMethods>().CloseApp();
            // Returning true marks the back press as handled, so Xamarin.Forms does not also pop
            // the page.
            return true;
        }
    }
}
