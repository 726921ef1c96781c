/*
 * Checks CalvaliaUser by itself, without the app: the static sums read the shared
 * CalvaliaUser.User, NullIt zeroes the counts, and setting a count raises PropertyChanged for its
 * totals before its own name. Notices subscribes to a user and hands back a list that keeps
 * filling as changes are raised.
 */
using System.Collections.Generic;
using BillCounterino.Models;
using Xunit;

namespace BillCounterino.Tests
{
    /// <summary>
    /// The totals that CalvaliaUser gives a caller, and the notices that the screens rest on.
    /// </summary>
    public class CalvaliaUserTests
    {
        private static List<string> Notices(CalvaliaUser user)
        {
            var names = new List<string>();
            // The handler stays subscribed for the user's lifetime, so the returned list keeps
            // growing as the test sets counts.
            user.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void TheStaticSumsReadTheSharedUser()
        {
            CalvaliaUser.User = new CalvaliaUser
            {
                _5Ft = 3, _200Ft = 1, _1000Ft = 2, _20000Ft = 1,
                USD1c = 4, USD25c = 2, USD100c = 1, USD1D = 1, USD100D = 2,
                GBP1p = 5, GBP50p = 1, GBP1F = 2, GBP50F = 1, GBP100F = 3,
                EUR1p = 2, EUR200p = 1, EUR5E = 3, EUR50E = 1, EUR500E = 4,
            };
            // 3 × 5 + 1 × 200 = 215, and the bills come to 2 × 1000 + 20000 = 22000.
            Assert.Equal(215, CalvaliaUser.TotalCoins());
            Assert.Equal(22000, CalvaliaUser.TotalBills());
            // 4 + 2 + 1 = 7 coins worth 4 + 50 + 100 = 154, and 1 + 2 = 3 bills worth 100 + 20000
            // = 20100, together 20254.
            Assert.Equal(7, CalvaliaUser.TotalCoinsUSD());
            Assert.Equal(154, CalvaliaUser.TotalCoinsValueUSD());
            Assert.Equal(3, CalvaliaUser.TotalBillsUSD());
            Assert.Equal(20100, CalvaliaUser.TotalBillsValueUSD());
            Assert.Equal(20254, CalvaliaUser.TotalUSD());
            // The GBP and EUR sums expected here are numbers of pieces, such as 5 + 1 = 6 pence
            // coins, not values.
            Assert.Equal(6, CalvaliaUser.TotalCoinsGBP());
            Assert.Equal(6, CalvaliaUser.TotalBillsGBP());
            Assert.Equal(12, CalvaliaUser.TotalGBP());
            Assert.Equal(3, CalvaliaUser.TotalCoinsEUR());
            Assert.Equal(8, CalvaliaUser.TotalBillsEUR());
            Assert.Equal(11, CalvaliaUser.TotalEUR());

            CalvaliaUser.User._10000Ft = 2;
            CalvaliaUser.User.NullIt();
            Assert.Equal(0, CalvaliaUser.User._10000Ft);
        }

        [Fact]
        public void AnEqualCountRaisesNoNotice()
        {
            var user = new CalvaliaUser { _5Ft = 2, GBP1p = 2, EUR1p = 2, USD1c = 2 };
            List<string> names = Notices(user);
            // Setting each count to the value it already holds must raise nothing.
            user._5Ft = 2;
            user.GBP1p = 2;
            user.EUR1p = 2;
            user.USD1c = 2;
            Assert.Empty(names);
        }

        [Fact]
        public void ACountRaisesItsTotalsAndItsOwnName()
        {
            var user = new CalvaliaUser();
            List<string> names = Notices(user);
            user._5Ft = 1;
            user.GBP1F = 1;
            user.EUR5E = 1;
            user.USD100c = 1;
            user.USD1D = 1;
            // Each currency's total is raised before the count's own name; GBP also raises its
            // float total, and USD raises the coin or bill value that the count belongs to.
            Assert.Equal(new[]
            {
                "TotalValue", "_5Ft",
                "GBPTotalValue", "GBPTotalValueFloat", "GBP1F",
                "EURTotalValue", "EUR5E",
                "USDTotalValue", "USDCoinsValue", "USD100c",
                "USDTotalValue", "USDBillsValue", "USD1D",
            }, names);
        }
    }
}
