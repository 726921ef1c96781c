/*
 * Chooses the app's start page from the device's regional currency and screen width, then wraps it
 * in a navigation container. The euro counter is the default, and Hungarian forint, British pound
 * and US dollar regions get their own counter page models. Narrow screens get the variant that
 * shows two items per row.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FreshMvvm;
using BillCounterino.PageModels;
using Xamarin.Essentials;
using System.Globalization;
using Syncfusion.Licensing;
using BillCounterino.Models;

namespace BillCounterino
{
    public partial class App : Application
    {
        public App()
        {
            // Registers the Syncfusion license before the components are initialized.
            SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");

            InitializeComponent();
            // The ISO currency code of the current region, such as "HUF" or "USD".
            string localCurrency = RegionInfo.CurrentRegion.ISOCurrencySymbol;
            // A 720-pixel-wide screen gives true, and 1080 gives false.
            bool recommendTwoByRow = (DeviceDisplay.ScreenMetrics.Width < 800);
            Page mainPage = FreshPageModelResolver.ResolvePageModel<EURCPageModel>(recommendTwoByRow);
            // Replaces the euro page from the line above with its two-per-row variant.
            if (recommendTwoByRow) mainPage = FreshPageModelResolver.ResolvePageModel<EUR2CPageModel>(recommendTwoByRow);
            if (localCurrency.Contains("HUF"))
            {
                CalvaliaUser.AppNameInLocalLanguage = "Címletjegyzék";
                mainPage = recommendTwoByRow ? FreshPageModelResolver.ResolvePageModel<CounterPage2byRowPageModel> (recommendTwoByRow) : FreshPageModelResolver.ResolvePageModel<CounterPageModel>(recommendTwoByRow);
            }
            else if(localCurrency.Contains("GBP"))
            {
                mainPage = recommendTwoByRow ? FreshPageModelResolver.ResolvePageModel<UkC2PageModel>(recommendTwoByRow) : FreshPageModelResolver.ResolvePageModel<UkCPageModel>(recommendTwoByRow);
            } 
            else if(localCurrency.Contains("USD"))
            {
                mainPage = recommendTwoByRow ? FreshPageModelResolver.ResolvePageModel<USD2CPageModel>(recommendTwoByRow) : FreshPageModelResolver.ResolvePageModel<USDCPageModel>(recommendTwoByRow);
            }
            // Navigation from the chosen page runs inside this container.
            MainPage = new FreshNavigationContainer(mainPage);
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
