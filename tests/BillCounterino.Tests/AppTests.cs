/*
 * Drives the whole app through the terminal platform, checking which screen each region and width
 * opens, the totals shown after counting, and clearing, currency switching, quitting and the money
 * converter. Start resets the shared user, sets the region and screen width, builds a new App and
 * returns its top page. Enter types lines into that same App and reads the SummaryLabel of
 * whatever page is then on top. Every test calls Start before Enter, because Enter works only on
 * the _app that Start stores.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using BillCounterino.Interfaces;
using BillCounterino.Models;
using BillCounterino.Pages;
using BillCounterino.Terminal;
using TerminalHost;
using Xamarin.Forms;
using Xunit;

// The app keeps its counts in the static CalvaliaUser.User and has one Application.Current.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BillCounterino.Tests
{
    /// <summary>
    /// The app as a user works it: started as the head starts it and driven on the text screen.
    /// </summary>
    public class AppTests
    {
        /// <summary>
        /// Replaced by each Start call, so a test that starts twice drives only the second App.
        /// </summary>
        private App _app;

        /// <summary>
        /// Starts the app as the head does, in the given region and screen width, with no counts.
        /// </summary>
        private Page Start(string culture, int width)
        {
            // Region and width are set before the App is built, because the theory below shows
            // that both decide the first screen the App opens.
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            CultureInfo.CurrentCulture.ClearCachedData();
            Environment.SetEnvironmentVariable("SCREEN_WIDTH", width.ToString());
            // A fresh user is needed before the App is built, since the counts are static and
            // would otherwise carry over from the previous test.
            CalvaliaUser.User = new CalvaliaUser();
            TerminalPlatform.Init();
            DependencyService.Register<IAppMethods, AppMethods>();
            _app = new App();
            return TerminalPlatform.TopPage(_app);
        }

        /// <summary>
        /// Enters the lines on the page on top and returns its total.
        /// </summary>
        private string Enter(params string[] lines)
        {
            foreach (string line in lines)
            {
                // Enter returns false when the top page does not take the line, and the line
                // itself becomes the failure message.
                Assert.True(TerminalPlatform.Enter(_app, line), line);
            }
            // The label is looked up on the page on top after all the lines, so the total is read
            // from the new screen when a line switches currency.
            return TerminalPlatform.TopPage(_app).FindByName<Label>("SummaryLabel").Text;
        }

        [Theory]
        [InlineData("hu-HU", 720, typeof(CounterPage2byRowPage))]
        [InlineData("hu-HU", 1080, typeof(CounterPage))]
        [InlineData("en-GB", 720, typeof(UkC2Page))]
        [InlineData("en-GB", 1080, typeof(UkCPage))]
        [InlineData("en-US", 720, typeof(USD2CPage))]
        [InlineData("en-US", 1080, typeof(USDCPage))]
        [InlineData("de-DE", 720, typeof(EUR2CPage))]
        [InlineData("de-DE", 1080, typeof(EURCPage))]
        public void StartOpensTheScreenOfTheRegionsCurrencyAndWidth(string culture, int width, Type screen)
        {
            Assert.IsType(screen, Start(culture, width));
        }

        [Fact]
        public void StartInHungaryTitlesTheScreenInHungarian()
        {
            Assert.Equal("Címletjegyzék", Start("hu-HU", 720).Title);
        }

        [Theory]
        [InlineData(720)]
        [InlineData(1080)]
        public void CountingForintsShowsTheTotalInForints(int width)
        {
            Start("hu-HU", width);
            // 3 × 5Ft plus 2 × 1000Ft gives 15 + 2000 = 2015Ft.
            Assert.Equal("2015Ft", Enter("5Ft 3", "1000Ft 2"));
        }

        [Theory]
        [InlineData(720)]
        [InlineData(1080)]
        public void CountingEurosShowsTheTotalInEuros(int width)
        {
            Start("de-DE", width);
            // 3 × €0.05 plus €5.00 gives €5.15, shown with the German decimal comma.
            Assert.Equal("€5,15", Enter("€0.05 3", "€5.00 1"));
        }

        [Theory]
        [InlineData(720)]
        [InlineData(1080)]
        public void CountingPoundsShowsTheTotalInPounds(int width)
        {
            Start("en-GB", width);
            // 3 × £5 plus 2 × 20p gives £15.40, shown as £15.4 with the trailing zero dropped.
            Assert.Equal("£15.4", Enter("£5 3", "20p 2"));
        }

        [Theory]
        [InlineData(720)]
        [InlineData(1080)]
        public void CountingDollarsKeepsTheDollarCoinApartFromTheNote(int width)
        {
            Start("en-US", width);
            // Two $1 coins and two 25¢ coins give 250 cents of coins, and the $1 note adds 100,
            // for $3.50, shown as $3.5.
            Assert.Equal("$3.5", Enter("$1 (coin) 2", "25¢ 2", "$1 1"));
            Assert.Equal(250, CalvaliaUser.User.USDCoinsValue);
            Assert.Equal(100, CalvaliaUser.User.USDBillsValue);
        }

        [Theory]
        [InlineData("hu-HU", 720, "0Ft")]
        [InlineData("hu-HU", 1080, "0Ft")]
        [InlineData("de-DE", 720, "€0")]
        [InlineData("de-DE", 1080, "€0")]
        [InlineData("en-GB", 720, "£0")]
        [InlineData("en-GB", 1080, "£0")]
        [InlineData("en-US", 720, "$0")]
        [InlineData("en-US", 1080, "$0")]
        public void ClearZeroesThatCurrencysCountsOnly(string culture, int width, string cleared)
        {
            Start(culture, width);
            // Every writable int count in every currency is set to 1, so the check below can see
            // whether C touched the other currencies.
            foreach (PropertyInfo count in typeof(CalvaliaUser).GetProperties().Where(p => p.PropertyType == typeof(int) && p.CanWrite))
            {
                count.SetValue(CalvaliaUser.User, 1);
            }
            Assert.Equal(cleared, Enter("C"));
            CalvaliaUser user = CalvaliaUser.User;
            // Exactly one of the four totals must be zero after C, namely that of the currency on
            // screen.
            Assert.Single(new[] { user.TotalValue, user.GBPTotalValue, user.EURTotalValue, user.USDTotalValue }, total => total == 0);
        }

        [Theory]
        [InlineData("hu-HU", 720)]
        [InlineData("hu-HU", 1080)]
        [InlineData("de-DE", 720)]
        [InlineData("de-DE", 1080)]
        [InlineData("en-GB", 720)]
        [InlineData("en-GB", 1080)]
        [InlineData("en-US", 720)]
        [InlineData("en-US", 1080)]
        public void EachToolbarItemOpensItsCurrencyInTheSameLayout(string culture, int width)
        {
            // Below 800 the two-column screens are expected, so 720 and 1080 fall on opposite
            // sides of the split.
            var screens = width < 800
                ? new Dictionary<string, Type> { ["HUF"] = typeof(CounterPage2byRowPage), ["EUR"] = typeof(EUR2CPage), ["GBP"] = typeof(UkC2Page), ["USD"] = typeof(USD2CPage) }
                : new Dictionary<string, Type> { ["HUF"] = typeof(CounterPage), ["EUR"] = typeof(EURCPage), ["GBP"] = typeof(UkCPage), ["USD"] = typeof(USDCPage) };
            foreach (ToolbarItem item in Start(culture, width).ToolbarItems)
            {
                // Each toolbar item is tried from a fresh start, so every switch begins on the
                // region's own screen and not on the one the previous item opened.
                Start(culture, width);
                Enter(item.Text);
                Assert.IsType(screens[item.Text], TerminalPlatform.TopPage(_app));
            }
        }

        [Fact]
        public void SwitchingCurrencyKeepsTheCounts()
        {
            Start("en-GB", 720);
            // The £15 is three £5 coins, still there after the HUF detour in which one 5Ft was
            // added.
            Assert.Equal("£15", Enter("£5 3", "HUF", "5Ft 1", "GBP"));
            Assert.Equal("5Ft", Enter("HUF"));
        }

        [Fact]
        public void BackClosesTheApp()
        {
            Start("en-US", 1080);
            // Back is pressed on the GBP screen reached by switching, and the app must quit there
            // rather than return to the dollar screen.
            Enter("GBP", "back");
            Assert.True(TerminalPlatform.HasQuit);
        }

        [Fact]
        public void TheMoneyConverterTakesCentsAsInt32AndPenceAsFloat()
        {
            var converter = (IValueConverter)Start("en-GB", 1080).Resources["IntToFloatMoney"];
            // An int 506 and a float 506 must both come out as 5.06f.
            Assert.Equal(5.06f, converter.Convert(506, typeof(object), null, CultureInfo.CurrentCulture));
            Assert.Equal(5.06f, converter.Convert(506f, typeof(object), null, CultureInfo.CurrentCulture));
        }
    }
}
