/*
 * Keeps one PropertyChangedEventArgs for each watched property of CalvaliaUser: a count for every
 * forint, pound, euro and dollar denomination, then the currency totals. Each name comes from
 * nameof, so renaming a CalvaliaUser member renames the string with it, and removing a member
 * stops the build rather than leaving a binding that never updates. The fields are static
 * readonly, so they are all built together when the class is first used. Every raise then hands
 * listeners the same object.
 */
using System.ComponentModel;

namespace BillCounterino.Models
{
    /// <summary>
    /// The PropertyChangedEventArgs that CalvaliaUser raises, made once and reused. Each carries
    /// the exact name of the property it announces, because the pages bind by that name.
    /// </summary>
    public static class CurrencyChangeArgs
    {
        #region forint counts
        /// <summary>
        /// The forint fields run from _5Ft to _20000Ft, twelve in all. The field names here hold
        /// only the number, while the property names start with an underscore, as a C# name cannot
        /// start with a digit.
        /// </summary>
        public static readonly PropertyChangedEventArgs Forint5 = new PropertyChangedEventArgs(nameof(CalvaliaUser._5Ft));
        public static readonly PropertyChangedEventArgs Forint10 = new PropertyChangedEventArgs(nameof(CalvaliaUser._10Ft));
        public static readonly PropertyChangedEventArgs Forint20 = new PropertyChangedEventArgs(nameof(CalvaliaUser._20Ft));
        public static readonly PropertyChangedEventArgs Forint50 = new PropertyChangedEventArgs(nameof(CalvaliaUser._50Ft));
        public static readonly PropertyChangedEventArgs Forint100 = new PropertyChangedEventArgs(nameof(CalvaliaUser._100Ft));
        public static readonly PropertyChangedEventArgs Forint200 = new PropertyChangedEventArgs(nameof(CalvaliaUser._200Ft));
        public static readonly PropertyChangedEventArgs Forint500 = new PropertyChangedEventArgs(nameof(CalvaliaUser._500Ft));
        public static readonly PropertyChangedEventArgs Forint1000 = new PropertyChangedEventArgs(nameof(CalvaliaUser._1000Ft));
        public static readonly PropertyChangedEventArgs Forint2000 = new PropertyChangedEventArgs(nameof(CalvaliaUser._2000Ft));
        public static readonly PropertyChangedEventArgs Forint5000 = new PropertyChangedEventArgs(nameof(CalvaliaUser._5000Ft));
        public static readonly PropertyChangedEventArgs Forint10000 = new PropertyChangedEventArgs(nameof(CalvaliaUser._10000Ft));
        public static readonly PropertyChangedEventArgs Forint20000 = new PropertyChangedEventArgs(nameof(CalvaliaUser._20000Ft));
        #endregion
        #region pound counts
        /// <summary>
        /// The pound property names switch suffix partway: p for GBP1p to GBP50p, then F from GBP1F
        /// to GBP100F. The fields here say Penny and Pound instead, so trace a binding by the
        /// nameof target, not by the field name.
        /// </summary>
        public static readonly PropertyChangedEventArgs Penny1 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP1p));
        public static readonly PropertyChangedEventArgs Penny2 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP2p));
        public static readonly PropertyChangedEventArgs Penny5 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP5p));
        public static readonly PropertyChangedEventArgs Penny10 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP10p));
        public static readonly PropertyChangedEventArgs Penny20 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP20p));
        public static readonly PropertyChangedEventArgs Penny50 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP50p));
        /// <summary>
        /// Pound1 announces GBP1F, not a penny name. It is the first of the F group, so it follows
        /// Penny50 with no overlap in value.
        /// </summary>
        public static readonly PropertyChangedEventArgs Pound1 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP1F));
        public static readonly PropertyChangedEventArgs Pound2 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP2F));
        public static readonly PropertyChangedEventArgs Pound5 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP5F));
        public static readonly PropertyChangedEventArgs Pound10 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP10F));
        public static readonly PropertyChangedEventArgs Pound20 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP20F));
        public static readonly PropertyChangedEventArgs Pound50 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP50F));
        public static readonly PropertyChangedEventArgs Pound100 = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBP100F));
        #endregion
        #region euro counts
        /// <summary>
        /// The euro property names keep the p suffix through EUR200p and switch to E from EUR5E.
        /// </summary>
        public static readonly PropertyChangedEventArgs Cent1 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR1p));
        public static readonly PropertyChangedEventArgs Cent2 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR2p));
        public static readonly PropertyChangedEventArgs Cent5 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR5p));
        public static readonly PropertyChangedEventArgs Cent10 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR10p));
        public static readonly PropertyChangedEventArgs Cent20 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR20p));
        public static readonly PropertyChangedEventArgs Cent50 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR50p));
        /// <summary>
        /// Cent100 and Cent200 announce EUR100p and EUR200p. A listener on either name sees only
        /// its own count change.
        /// </summary>
        public static readonly PropertyChangedEventArgs Cent100 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR100p));
        public static readonly PropertyChangedEventArgs Cent200 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR200p));
        public static readonly PropertyChangedEventArgs Euro5 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR5E));
        public static readonly PropertyChangedEventArgs Euro10 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR10E));
        public static readonly PropertyChangedEventArgs Euro20 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR20E));
        public static readonly PropertyChangedEventArgs Euro50 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR50E));
        public static readonly PropertyChangedEventArgs Euro100 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR100E));
        public static readonly PropertyChangedEventArgs Euro200 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR200E));
        public static readonly PropertyChangedEventArgs Euro500 = new PropertyChangedEventArgs(nameof(CalvaliaUser.EUR500E));
        #endregion
        #region dollar counts
        /// <summary>
        /// The dollar property names use the c suffix through USD100c and the D suffix from USD1D
        /// to USD100D.
        /// </summary>
        public static readonly PropertyChangedEventArgs UsdCent1 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD1c));
        public static readonly PropertyChangedEventArgs UsdCent5 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD5c));
        public static readonly PropertyChangedEventArgs UsdCent10 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD10c));
        public static readonly PropertyChangedEventArgs UsdCent25 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD25c));
        public static readonly PropertyChangedEventArgs UsdCent50 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD50c));
        public static readonly PropertyChangedEventArgs UsdCent100 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD100c));
        /// <summary>
        /// USD1D has its own args, apart from UsdCent100's USD100c. A change to one of these counts
        /// announces only that name, not the other.
        /// </summary>
        public static readonly PropertyChangedEventArgs UsdDollar1 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD1D));
        public static readonly PropertyChangedEventArgs UsdDollar2 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD2D));
        public static readonly PropertyChangedEventArgs UsdDollar5 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD5D));
        public static readonly PropertyChangedEventArgs UsdDollar10 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD10D));
        public static readonly PropertyChangedEventArgs UsdDollar20 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD20D));
        public static readonly PropertyChangedEventArgs UsdDollar50 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD50D));
        public static readonly PropertyChangedEventArgs UsdDollar100 = new PropertyChangedEventArgs(nameof(CalvaliaUser.USD100D));
        #endregion
        #region totals
        /// <summary>
        /// A binding refreshes only when the args that carries its own name is raised. Raising a
        /// count's args does not refresh any total bound to a name below.
        /// </summary>
        public static readonly PropertyChangedEventArgs TotalValue = new PropertyChangedEventArgs(nameof(CalvaliaUser.TotalValue));
        public static readonly PropertyChangedEventArgs GBPTotalValue = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBPTotalValue));
        /// <summary>
        /// GBPTotalValue and GBPTotalValueFloat are distinct names. A page bound to one misses a
        /// raise of the other, so both must be announced when the pound total changes.
        /// </summary>
        public static readonly PropertyChangedEventArgs GBPTotalValueFloat = new PropertyChangedEventArgs(nameof(CalvaliaUser.GBPTotalValueFloat));
        public static readonly PropertyChangedEventArgs EURTotalValue = new PropertyChangedEventArgs(nameof(CalvaliaUser.EURTotalValue));
        public static readonly PropertyChangedEventArgs USDTotalValue = new PropertyChangedEventArgs(nameof(CalvaliaUser.USDTotalValue));
        /// <summary>
        /// USDCoinsValue and USDBillsValue sit beside USDTotalValue as separate names. A listener
        /// on the dollar total does not see raises of the coin or bill values, nor the reverse.
        /// </summary>
        public static readonly PropertyChangedEventArgs USDCoinsValue = new PropertyChangedEventArgs(nameof(CalvaliaUser.USDCoinsValue));
        public static readonly PropertyChangedEventArgs USDBillsValue = new PropertyChangedEventArgs(nameof(CalvaliaUser.USDBillsValue));
        #endregion
    }
}
