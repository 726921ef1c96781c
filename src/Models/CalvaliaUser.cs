/*
 * Counts of coins and notes in forint, pounds, euros and dollars are kept on one shared instance
 * and exposed to data binding. Each count setter ignores a value equal to the current one.
 * Otherwise it stores the value and raises change events, first for the totals that depend on it
 * and then for the count itself, so bound views refresh both. Totals are never stored: each getter
 * sums count times face value on every read. The static helpers read the shared User instance,
 * whichever instance exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;



namespace BillCounterino.Models

{
    public class CalvaliaUser : INotifyPropertyChanged
    {
        /// <summary>
        /// This is the single instance the static Total methods read. Counts set on any other
        /// instance never reach those methods.
        /// </summary>
        public static CalvaliaUser User = new CalvaliaUser();
        /// <summary>
        /// Piece counts per forint denomination start at 0. They are summed with weights 5 through
        /// 20000 in TotalValue.
        /// </summary>
        private Int32 m_5Ft;
        private Int32 m_10Ft;
        private Int32 m_20Ft;
        private Int32 m_50Ft;
        private Int32 m_100Ft;
        private Int32 m_200Ft;
        private Int32 m_500Ft;
        private Int32 m_1000Ft;
        private Int32 m_2000Ft;
        private Int32 m_5000Ft;
        private Int32 m_10000Ft;
        private Int32 m_20000Ft;
        /// <summary>
        /// Setting the same count again returns before any event, so bindings only refresh on a
        /// real change. TotalValue is announced before the count's own event.
        /// </summary>
        public Int32 _5Ft { get { return m_5Ft; } set { if (m_5Ft == value) return; m_5Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint5); } }
        public Int32 _10Ft { get { return m_10Ft; } set { if (m_10Ft == value) return; m_10Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint10); } }
        public Int32 _20Ft { get { return m_20Ft; } set { if (m_20Ft == value) return; m_20Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint20); } }
        public Int32 _50Ft { get { return m_50Ft; } set { if (m_50Ft == value) return; m_50Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint50); } }
        public Int32 _100Ft { get { return m_100Ft; } set { if (m_100Ft == value) return; m_100Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint100); } }
        public Int32 _200Ft { get { return m_200Ft; } set { if (m_200Ft == value) return; m_200Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint200); } }
        public Int32 _500Ft { get { return m_500Ft; } set { if (m_500Ft == value) return; m_500Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint500); } }
        public Int32 _1000Ft { get { return m_1000Ft; } set { if (m_1000Ft == value) return; m_1000Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint1000); } }
        public Int32 _2000Ft { get { return m_2000Ft; } set { if (m_2000Ft == value) return; m_2000Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint2000); } }
        public Int32 _5000Ft { get { return m_5000Ft; } set { if (m_5000Ft == value) return; m_5000Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint5000); } }
        public Int32 _10000Ft { get { return m_10000Ft; } set { if (m_10000Ft == value) return; m_10000Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint10000); } }
        public Int32 _20000Ft { get { return m_20000Ft; } set { if (m_20000Ft == value) return; m_20000Ft = value; OnPropertyChanged(CurrencyChangeArgs.TotalValue); OnPropertyChanged(CurrencyChangeArgs.Forint20000); } }
        /// <summary>
        /// The sum runs in Int32 arithmetic and is only then widened to float. Three 5Ft pieces and
        /// two 1000Ft notes give 15 + 2000 = 2015.
        /// </summary>
        public float TotalValue { get => _5Ft * 5 + _10Ft * 10 + _20Ft * 20 + _50Ft * 50 + _100Ft * 100 + _200Ft * 200 +
                   _500Ft * 500 + _1000Ft * 1000 + _2000Ft * 2000 + _5000Ft * 5000 + _10000Ft * 10000 + _20000Ft * 20000; }

        /// <summary>
        /// Pound counts are weighted in pence. The p fields count as 1 to 50, and the F fields
        /// count as 100 to 10000.
        /// </summary>
        private Int32 m_GBP1p;
        private Int32 m_GBP2p;
        private Int32 m_GBP5p;
        private Int32 m_GBP10p;
        private Int32 m_GBP20p;
        private Int32 m_GBP50p;
        private Int32 m_GBP1F;
        private Int32 m_GBP2F;
        private Int32 m_GBP5F;
        private Int32 m_GBP10F;
        private Int32 m_GBP20F;
        private Int32 m_GBP50F;
        private Int32 m_GBP100F;
        /// <summary>
        /// Each pound setter raises three events, because both the pence total and the divided
        /// total depend on every count.
        /// </summary>
        public Int32 GBP1p { get { return m_GBP1p; } set { if (m_GBP1p == value) return; m_GBP1p = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Penny1); } }
        public Int32 GBP2p { get { return m_GBP2p; } set { if (m_GBP2p == value) return; m_GBP2p = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Penny2); } }
        public Int32 GBP5p { get { return m_GBP5p; } set { if (m_GBP5p == value) return; m_GBP5p = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Penny5); } }
        public Int32 GBP10p { get { return m_GBP10p; } set { if (m_GBP10p == value) return; m_GBP10p = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Penny10); } }
        public Int32 GBP20p { get { return m_GBP20p; } set { if (m_GBP20p == value) return; m_GBP20p = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Penny20); } }
        public Int32 GBP50p { get { return m_GBP50p; } set { if (m_GBP50p == value) return; m_GBP50p = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Penny50); } }
        public Int32 GBP1F { get { return m_GBP1F; } set { if (m_GBP1F == value) return; m_GBP1F = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Pound1); } }
        public Int32 GBP2F { get { return m_GBP2F; } set { if (m_GBP2F == value) return; m_GBP2F = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Pound2); } }
        public Int32 GBP5F { get { return m_GBP5F; } set { if (m_GBP5F == value) return; m_GBP5F = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Pound5); } }
        public Int32 GBP10F { get { return m_GBP10F; } set { if (m_GBP10F == value) return; m_GBP10F = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Pound10); } }
        public Int32 GBP20F { get { return m_GBP20F; } set { if (m_GBP20F == value) return; m_GBP20F = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Pound20); } }
        public Int32 GBP50F { get { return m_GBP50F; } set { if (m_GBP50F == value) return; m_GBP50F = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Pound50); } }
        public Int32 GBP100F { get { return m_GBP100F; } set { if (m_GBP100F == value) return; m_GBP100F = value; OnPropertyChanged(CurrencyChangeArgs.GBPTotalValue); OnPropertyChanged(CurrencyChangeArgs.GBPTotalValueFloat); OnPropertyChanged(CurrencyChangeArgs.Pound100); } }
        /// <summary>
        /// The result is in pence. Two GBP50p and one GBP5F give 100 + 500 = 600.
        /// </summary>
        public float GBPTotalValue     { get => GBP1p + GBP2p * 2 + GBP5p * 5 + GBP10p * 10 + GBP20p * 20 + GBP50p * 50 +
                      GBP1F * 100 + GBP2F * 200 + GBP5F * 500 + GBP10F * 1000 + GBP20F * 2000 + GBP50F * 5000 + GBP100F * 10000; }
        /// <summary>
        /// Pence are turned into pounds, so 600 reads as 6.
        /// </summary>
        public float GBPTotalValueFloat { get => GBPTotalValue / 100f; }

        /// <summary>
        /// Euro counts are weighted in cents. EUR100p and EUR200p weigh 100 and 200, and
        /// TotalCoinsEUR counts them as coins.
        /// </summary>
        private Int32 m_EUR1p;
        private Int32 m_EUR2p;
        private Int32 m_EUR5p;
        private Int32 m_EUR10p;
        private Int32 m_EUR20p;
        private Int32 m_EUR50p;
        private Int32 m_EUR100p;
        private Int32 m_EUR200p;
        private Int32 m_EUR5E;
        private Int32 m_EUR10E;
        private Int32 m_EUR20E;
        private Int32 m_EUR50E;
        private Int32 m_EUR100E;
        private Int32 m_EUR200E;
        private Int32 m_EUR500E;
        /// <summary>
        /// Euro setters raise only the total and the count's own event, since no other euro value
        /// is derived here.
        /// </summary>
        public Int32 EUR1p { get { return m_EUR1p; } set { if (m_EUR1p == value) return; m_EUR1p = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Cent1); } }
        public Int32 EUR2p { get { return m_EUR2p; } set { if (m_EUR2p == value) return; m_EUR2p = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Cent2); } }
        public Int32 EUR5p { get { return m_EUR5p; } set { if (m_EUR5p == value) return; m_EUR5p = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Cent5); } }
        public Int32 EUR10p { get { return m_EUR10p; } set { if (m_EUR10p == value) return; m_EUR10p = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Cent10); } }
        public Int32 EUR20p { get { return m_EUR20p; } set { if (m_EUR20p == value) return; m_EUR20p = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Cent20); } }
        public Int32 EUR50p { get { return m_EUR50p; } set { if (m_EUR50p == value) return; m_EUR50p = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Cent50); } }
        public Int32 EUR100p { get { return m_EUR100p; } set { if (m_EUR100p == value) return; m_EUR100p = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Cent100); } }
        public Int32 EUR200p { get { return m_EUR200p; } set { if (m_EUR200p == value) return; m_EUR200p = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Cent200); } }
        public Int32 EUR5E { get { return m_EUR5E; } set { if (m_EUR5E == value) return; m_EUR5E = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Euro5); } }
        public Int32 EUR10E { get { return m_EUR10E; } set { if (m_EUR10E == value) return; m_EUR10E = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Euro10); } }
        public Int32 EUR20E { get { return m_EUR20E; } set { if (m_EUR20E == value) return; m_EUR20E = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Euro20); } }
        public Int32 EUR50E { get { return m_EUR50E; } set { if (m_EUR50E == value) return; m_EUR50E = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Euro50); } }
        public Int32 EUR100E { get { return m_EUR100E; } set { if (m_EUR100E == value) return; m_EUR100E = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Euro100); } }
        public Int32 EUR200E { get { return m_EUR200E; } set { if (m_EUR200E == value) return; m_EUR200E = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Euro200); } }
        public Int32 EUR500E { get { return m_EUR500E; } set { if (m_EUR500E == value) return; m_EUR500E = value; OnPropertyChanged(CurrencyChangeArgs.EURTotalValue); OnPropertyChanged(CurrencyChangeArgs.Euro500); } }

        /// <summary>
        /// The result is an Int32 in cents, the type EURConverter casts to. Three EUR20p and one
        /// EUR10E give 60 + 1000 = 1060, shown there as €10.6.
        /// </summary>
        public Int32 EURTotalValue { get => EUR1p + EUR2p * 2 + EUR5p * 5 + EUR10p * 10 + EUR20p * 20 + EUR50p * 50 + EUR100p * 100 + EUR200p * 200 +
                      EUR5E * 500 + EUR10E * 1000 + EUR20E * 2000 + EUR50E * 5000 + EUR100E * 10000 + EUR200E * 20000 + EUR500E * 50000; }

        /// <summary>
        /// Dollar counts are weighted in cents. USD100c and USD1D both weigh 100, but one is
        /// grouped with the coins and the other with the bills.
        /// </summary>
        private Int32 m_USD1c;
        private Int32 m_USD5c;
        private Int32 m_USD10c;
        private Int32 m_USD25c;
        private Int32 m_USD50c;
        private Int32 m_USD100c;
        private Int32 m_USD1D;
        private Int32 m_USD2D;
        private Int32 m_USD5D;
        private Int32 m_USD10D;
        private Int32 m_USD20D;
        private Int32 m_USD50D;
        private Int32 m_USD100D;

        /// <summary>
        /// Coin setters also raise USDCoinsValue, and bill setters raise USDBillsValue. Each change
        /// therefore refreshes only the subtotal it affects, along with the grand total.
        /// </summary>
        public Int32 USD1c { get { return m_USD1c; } set { if (m_USD1c == value) return; m_USD1c = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDCoinsValue); OnPropertyChanged(CurrencyChangeArgs.UsdCent1); } }
        public Int32 USD5c { get { return m_USD5c; } set { if (m_USD5c == value) return; m_USD5c = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDCoinsValue); OnPropertyChanged(CurrencyChangeArgs.UsdCent5); } }
        public Int32 USD10c { get { return m_USD10c; } set { if (m_USD10c == value) return; m_USD10c = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDCoinsValue); OnPropertyChanged(CurrencyChangeArgs.UsdCent10); } }
        public Int32 USD25c { get { return m_USD25c; } set { if (m_USD25c == value) return; m_USD25c = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDCoinsValue); OnPropertyChanged(CurrencyChangeArgs.UsdCent25); } }
        public Int32 USD50c { get { return m_USD50c; } set { if (m_USD50c == value) return; m_USD50c = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDCoinsValue); OnPropertyChanged(CurrencyChangeArgs.UsdCent50); } }
        public Int32 USD100c { get { return m_USD100c; } set { if (m_USD100c == value) return; m_USD100c = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDCoinsValue); OnPropertyChanged(CurrencyChangeArgs.UsdCent100); } }
        public Int32 USD1D { get { return m_USD1D; } set { if (m_USD1D == value) return; m_USD1D = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDBillsValue); OnPropertyChanged(CurrencyChangeArgs.UsdDollar1); } }
        public Int32 USD2D { get { return m_USD2D; } set { if (m_USD2D == value) return; m_USD2D = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDBillsValue); OnPropertyChanged(CurrencyChangeArgs.UsdDollar2); } }
        public Int32 USD5D { get { return m_USD5D; } set { if (m_USD5D == value) return; m_USD5D = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDBillsValue); OnPropertyChanged(CurrencyChangeArgs.UsdDollar5); } }
        public Int32 USD10D { get { return m_USD10D; } set { if (m_USD10D == value) return; m_USD10D = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDBillsValue); OnPropertyChanged(CurrencyChangeArgs.UsdDollar10); } }
        public Int32 USD20D { get { return m_USD20D; } set { if (m_USD20D == value) return; m_USD20D = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDBillsValue); OnPropertyChanged(CurrencyChangeArgs.UsdDollar20); } }
        public Int32 USD50D { get { return m_USD50D; } set { if (m_USD50D == value) return; m_USD50D = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDBillsValue); OnPropertyChanged(CurrencyChangeArgs.UsdDollar50); } }
        public Int32 USD100D { get { return m_USD100D; } set { if (m_USD100D == value) return; m_USD100D = value; OnPropertyChanged(CurrencyChangeArgs.USDTotalValue); OnPropertyChanged(CurrencyChangeArgs.USDBillsValue); OnPropertyChanged(CurrencyChangeArgs.UsdDollar100); } }

        /// <summary>
        /// The result is in cents and equals USDBillsValue plus USDCoinsValue. Four USD25c and one
        /// USD5D give 100 + 500 = 600.
        /// </summary>
        public Int32 USDTotalValue { get => USD1c + USD5c * 5 + USD10c * 10 + USD25c * 25 + USD50c * 50 + USD100c * 100 + USD1D * 100 +
                USD2D * 200 + USD5D * 500 + USD10D * 1000 + USD20D * 2000 + USD50D * 5000 + USD100D * 10000;}
        /// <summary>
        /// The bill subtotal in cents uses the same weights as TotalBillsValueUSD, but it reads
        /// this instance instead of User.
        /// </summary>
        public Int32 USDBillsValue => USD1D * 100 + USD2D * 200 + USD5D * 500 + USD10D * 1000 + USD20D * 2000 + USD50D * 5000 + USD100D * 10000;
        /// <summary>
        /// The coin subtotal in cents: two USD10c and one USD50c give 20 + 50 = 70.
        /// </summary>
        public Int32 USDCoinsValue => USD1c + USD5c * 5 + USD10c * 10 + USD25c * 25 + USD50c * 50 + USD100c * 100;

        /// <summary>
        /// This is a fixed display name shared by all instances.
        /// </summary>
        public static string AppNameInLocalLanguage = "Cash & Bill Counter";

        /// <summary>
        /// This counts dollar notes as pieces, not value, so one USD1D and one USD100D give 2.
        /// </summary>
        public static int TotalBillsUSD()
        {
            return User.USD1D + User.USD2D + User.USD5D + User.USD10D + User.USD20D + User.USD50D + User.USD100D;
        }
        /// <summary>
        /// This gives the value of User's dollar notes in cents. Two USD20D give 4000.
        /// </summary>
        public static int TotalBillsValueUSD()
        {
            return User.USD1D * 100 + User.USD2D * 200 + User.USD5D * 500 + User.USD10D * 1000 + User.USD20D * 2000 + User.USD50D * 5000 + User.USD100D * 10000;
        }
        /// <summary>
        /// This counts dollar coins as pieces, so ten USD1c give 10 while they are worth only 10
        /// cents.
        /// </summary>
        public static int TotalCoinsUSD()
        {
            return User.USD1c + User.USD5c + User.USD10c + User.USD25c + User.USD50c + User.USD100c;
        }
        /// <summary>
        /// This gives the value of User's dollar coins in cents, with the same weights as
        /// USDCoinsValue.
        /// </summary>
        public static int TotalCoinsValueUSD()
        {
            return User.USD1c + User.USD5c * 5 + User.USD10c * 10 + User.USD25c * 25 + User.USD50c * 50 + User.USD100c * 100;
        }
        /// <summary>
        /// Both parts are values in cents, so the sum matches User.USDTotalValue as an int. Bills
        /// of 4000 and coins of 70 give 4070.
        /// </summary>
        public static int TotalUSD()
        {
            return TotalBillsValueUSD() + TotalCoinsValueUSD();
        }

        /// <summary>
        /// This is the forint value of the 5 to 200 denominations on User, not a piece count.
        /// </summary>
        public static int TotalCoins()
        {
            return User._5Ft * 5 + User._10Ft * 10 + User._20Ft * 20 + User._50Ft * 50 + User._100Ft * 100 + User._200Ft * 200;
        }
        /// <summary>
        /// This is the forint value of the 500 and higher denominations. Added to TotalCoins, it
        /// gives the same sum as TotalValue without the float conversion.
        /// </summary>
        public static int TotalBills()
        {
            return User._500Ft * 500 + User._1000Ft * 1000 + User._2000Ft * 2000 + User._5000Ft * 5000 + User._10000Ft * 10000 + User._20000Ft * 20000;
        }
        /// <summary>
        /// Counts pieces for the pound notes, GBP1F through GBP100F, not value.
        /// </summary>
        public static int TotalBillsGBP()
        {
            return User.GBP1F + User.GBP2F + User.GBP5F + User.GBP10F + User.GBP20F + User.GBP50F + User.GBP100F;
        }
        /// <summary>
        /// This counts pound coins as pieces, not pence.
        /// </summary>
        public static int TotalCoinsGBP()
        {
            return User.GBP1p + User.GBP2p + User.GBP5p + User.GBP10p + User.GBP20p + User.GBP50p;
        }
        /// <summary>
        /// Two piece counts are added, so three coins and two notes give 5 whatever their
        /// denominations.
        /// </summary>
        public static int TotalGBP()
        {
            return TotalBillsGBP() + TotalCoinsGBP();
        }
        /// <summary>
        /// Counts pieces for the euro notes, EUR5E through EUR500E, not value.
        /// </summary>
        public static int TotalBillsEUR()
        {
            return User.EUR5E + User.EUR10E + User.EUR20E + User.EUR50E + User.EUR100E + User.EUR200E + User.EUR500E;
        }
        /// <summary>
        /// This counts euro coins as pieces, including EUR100p and EUR200p.
        /// </summary>
        public static int TotalCoinsEUR()
        {
            return User.EUR1p + User.EUR2p + User.EUR5p + User.EUR10p + User.EUR20p + User.EUR50p + User.EUR100p + User.EUR200p;
        }
        /// <summary>
        /// Like TotalGBP, this is a piece count and not a value in cents, unlike TotalUSD.
        /// </summary>
        public static int TotalEUR()
        {

            return TotalBillsEUR() + TotalCoinsEUR();
        }
        /// <summary>
        /// Only the 10000Ft count is cleared, through its property. Events fire if it was nonzero,
        /// and every other count keeps its value.
        /// </summary>
        public void NullIt()
        {
            _10000Ft = 0;
        }
        /// <summary>
        /// The attribute keeps subscribed handlers out of binary serialization of the instance.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler _PropertyChanged;
        /// <summary>
        /// Add and remove read the current delegate, build the combined or reduced one, and store
        /// it with CompareExchange only if the field still holds what was read. Otherwise they
        /// retry with the newer value, so two threads subscribing at once do not lose each other's
        /// handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { add { PropertyChangedEventHandler priorHandler; var outcome = _PropertyChanged; do { priorHandler = outcome; var newHandler = (PropertyChangedEventHandler)Delegate.Combine(priorHandler, value); outcome = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, priorHandler); } while ((object)outcome != (object)priorHandler); } remove { PropertyChangedEventHandler priorHandler; var outcome = _PropertyChanged; do { priorHandler = outcome; var newHandler = (PropertyChangedEventHandler)Delegate.Remove(priorHandler, value); outcome = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, priorHandler); } while ((object)outcome != (object)priorHandler); } }
        /// <summary>
        /// The field is read once and skipped when no handler is attached. Handlers run
        /// synchronously on the thread that set the property.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) { _PropertyChanged?.Invoke(this, eventArgs); }
    }
}
