/*
 * Sets up a compiled XAML page titled from CalvaliaUser whose back button calls
 * IAppMethods.CloseApp instead of navigating back.
 */
using BillCounterino.Interfaces;
using BillCounterino.Models;
using FreshMvvm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BillCounterino.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UkCPage : ContentPage
	{
		public UkCPage()
		{
			InitializeComponent();
            Title = CalvaliaUser.AppNameInLocalLanguage;
		}


		protected override bool OnBackButtonPressed()

		{
			DependencyService.Get<IAppMethods>().CloseApp();
			// Returning true marks the back press as handled, so Xamarin.Forms skips its default
			// back navigation.
			return true;
		}

	}
}
