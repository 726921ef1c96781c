/*
 * Backs the one-per-row euro counting screen. On Init it removes the forint, dollar and pound page
 * models of the one-per-row set from navigation. It then offers a command that zeroes the euro
 * counts on CalvaliaUser.User, a settings command, and three commands that open the pound, forint
 * and dollar counters in a new navigation container. Every command is built on first read of its
 * capitalized property and cached in a lowercase property that raises change notifications under
 * both spellings.
 */
using System;
using FreshMvvm;
using Xamarin.Forms;
using BillCounterino.Models;

namespace BillCounterino.PageModels
{
    internal class EURCPageModel : FreshBasePageModel
    {
        /// <summary>
        /// The three removals run once before and once again after base.Init. They remove neither
        /// EURCPageModel itself nor any two-per-row page model.
        /// </summary>
        public override void Init(object initData)
        {
            // hack to remove irrelevant pages from backstack

            CoreMethods.RemoveFromNavigation<CounterPageModel>();
            CoreMethods.RemoveFromNavigation<USDCPageModel>();
            CoreMethods.RemoveFromNavigation<UkCPageModel>();
            base.Init(initData);
            CoreMethods.RemoveFromNavigation<CounterPageModel>();
            CoreMethods.RemoveFromNavigation<USDCPageModel>();
            CoreMethods.RemoveFromNavigation<UkCPageModel>();
        }
        // commands

        // zero, clears all when called
        #region ZeroCommand
        private Xamarin.Forms.Command _zeroCommand;
        public Xamarin.Forms.Command zeroCommand
        {
            get { return _zeroCommand; }
            set
            {
                // Assigning an equal value, including null over null, returns early with no
                // notification.
                if (Equals(_zeroCommand, value))
                    return;
                _zeroCommand = value;
                RaisePropertyChanged("ZeroCommand");
                RaisePropertyChanged("zeroCommand");


            }
        }
        /// <summary>
        /// The first read finds null, builds the Command, and stores it through the setter, which
        /// raises both notifications. Later reads get the same instance, and the parameter p is
        /// unused.
        /// </summary>
        public Command ZeroCommand => zeroCommand ?? (zeroCommand = new Command((p) => NullEverything()));
        /// <summary>
        /// All fifteen EUR counts on CalvaliaUser.User, both the p and the E names, are set to 0 in
        /// one chained statement. Forint, pound and dollar counts are untouched.
        /// </summary>
        public void NullEverything()
        {
            CalvaliaUser.User.EUR100p = CalvaliaUser.User.EUR200p = CalvaliaUser.User.EUR5E = CalvaliaUser.User.EUR10E = CalvaliaUser.User.EUR20E = CalvaliaUser.User.EUR50E = CalvaliaUser.User.EUR500E = CalvaliaUser.User.EUR1p =
                CalvaliaUser.User.EUR2p = CalvaliaUser.User.EUR100E = CalvaliaUser.User.EUR200E = CalvaliaUser.User.EUR5p = CalvaliaUser.User.EUR10p = CalvaliaUser.User.EUR20p = CalvaliaUser.User.EUR50p = 0;
        }
        #endregion
        // opens the settings menu
        #region SettingsCommand
        private Xamarin.Forms.Command _settingsCommand;
        public Xamarin.Forms.Command settingsCommand
        {
            get { return _settingsCommand; }
            set
            {
                if (Equals(_settingsCommand, value))
                    return;
                _settingsCommand = value;
                RaisePropertyChanged("SettingsCommand");
                RaisePropertyChanged("settingsCommand");
            }
        }

        public Command SettingsCommand => settingsCommand ?? (settingsCommand = new Command((p) => InflateSettingsPanel()));
        public void InflateSettingsPanel()
        {
        }
        #endregion
        // navigate to next page

        #region GBPCommand
        private Xamarin.Forms.Command _gbpCommand;

        public Xamarin.Forms.Command gbpCommand
        {
            get { return _gbpCommand; }
            set
            {
                if (Equals(_gbpCommand, value))
                    return;
                _gbpCommand = value;
                RaisePropertyChanged("GBPCommand");
                RaisePropertyChanged("gbpCommand");
            }
        }

        /// <summary>
        /// The command parameter p is handed to UkCPageModel as its init data, and the page model
        /// is opened in a new navigation container.
        /// </summary>
        public Command GBPCommand => gbpCommand ?? (gbpCommand = new Command(async (p) =>
        {
            await CoreMethods.PushPageModelWithNewNavigation<UkCPageModel>(p);
        }));
        #endregion
        #region HUFCommand
        private Xamarin.Forms.Command _hufCommand;

        public Xamarin.Forms.Command hufCommand
        {
            get { return _hufCommand; }
            set
            {
                if (Equals(_hufCommand, value))
                    return;
                _hufCommand = value;
                RaisePropertyChanged("HUFCommand");
                RaisePropertyChanged("hufCommand");
            }
        }

        public Command HUFCommand => hufCommand ?? (hufCommand = new Command(async (p) =>
        {
            // CounterPageModel is one of the types this class removes in Init, so it can be pushed
            // here without an older instance remaining below it.
            await CoreMethods.PushPageModelWithNewNavigation<CounterPageModel>(p);
        }));
        #endregion
        #region USDCommand
        private Xamarin.Forms.Command _usdCommand;

        public Xamarin.Forms.Command usdCommand
        {
            get { return _usdCommand; }
            set
            {
                if (Equals(_usdCommand, value))
                    return;
                _usdCommand = value;
                RaisePropertyChanged("USDCommand");
                RaisePropertyChanged("usdCommand");
            }
        }

        public Command USDCommand => usdCommand ?? (usdCommand = new Command(async (p) =>
        {
            // The dollar target is USDCPageModel, which belongs to the one-per-row set.
            await CoreMethods.PushPageModelWithNewNavigation<USDCPageModel>(p);
        }));
        #endregion
    }
}
