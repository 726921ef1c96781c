/*
 * Compiled-XAML page titled with the app name from CalvaliaUser; a back press goes to the
 * platform's IAppMethods.CloseApp service instead of navigating back.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BillCounterino.Interfaces;


namespace BillCounterino.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CounterPage2byRowPage : ContentPage
    {
        public CounterPage2byRowPage()
        {
            InitializeComponent();
            Title = Models.CalvaliaUser.AppNameInLocalLanguage;
        }

        protected override bool OnBackButtonPressed()
        {
            DependencyService.Get<IAppMethods>().CloseApp();
            // Returning true marks the press as handled, so Xamarin.Forms skips its default back
            // navigation.
            return true;
        }
    }
}
