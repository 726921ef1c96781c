#pragma warning disable 1591

namespace BillCounterino.Pages {
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class USDCPage : global::Xamarin.Forms.ContentPage {

        public USDCPage() {
            this.InitializeComponent();
            // Title comes from a static app-wide value, not the XAML.
            this.Title = global::BillCounterino.Models.CalvaliaUser.AppNameInLocalLanguage;
        }

        /// <summary>
        /// Returning true marks back as handled, so the page is never popped; back closes the app
        /// through the platform IAppMethods service instead of navigating.
        /// </summary>
        protected override bool OnBackButtonPressed() {
            global::Xamarin.Forms.DependencyService.Get<global::BillCounterino.Interfaces.IAppMethods>().CloseApp();
            return true;
        }
    }
}
#pragma warning restore 1591
