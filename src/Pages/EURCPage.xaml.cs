/*
 * Builds a XAML page titled with the localized app name, whose back button closes the app instead
 * of navigating back.
 */
using BillCounterino.Interfaces;
using BillCounterino.Models;
using Syncfusion.SfNumericUpDown.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BillCounterino.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EURCPage : ContentPage
	{
		public EURCPage()
		{
			InitializeComponent();

			Title = CalvaliaUser.AppNameInLocalLanguage;			
		}

		protected override bool OnBackButtonPressed()
		{
			DependencyService.Get<IAppMethods>().CloseApp();
			// Returning true tells Xamarin.Forms the press is handled, so no default back
			// navigation runs.
			return true;
		}
	}
}
