/*
 * A page whose title is set after the XAML loads, and whose back button closes the app instead of
 * navigating back.
 */
using Xamarin.Forms;
using BillCounterino.Interfaces;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration.TizenSpecific;
using BillCounterino.Models;
using Syncfusion.SfNumericUpDown.XForms;
using Application = Xamarin.Forms.Application;

namespace BillCounterino.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CounterPage : ContentPage
    {

        public CounterPage()
        {
            InitializeComponent();
            // Title comes from CalvaliaUser, not the page's own XAML.
            Title = CalvaliaUser.AppNameInLocalLanguage;
        }

        protected override bool OnBackButtonPressed()
        {
            DependencyService.Get<IAppMethods>().CloseApp();
            // Returning true marks the back press as handled, so the default back navigation does
            // not also run.
            return true;
        }
    }
}
