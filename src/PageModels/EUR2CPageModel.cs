/*
 * Backs the two-per-row euro counting screen. One command zeroes every euro count on the shared
 * CalvaliaUser.User, and three commands open the pound, forint and dollar counters of the
 * two-per-row set. Commands are created on first read of their capitalized properties and cached
 * in notifying lowercase properties.
 */
using System;
using FreshMvvm;
using Xamarin.Forms;
using BillCounterino.Models;

namespace BillCounterino.PageModels
{
    internal class EUR2CPageModel : FreshBasePageModel
    {
        /// <summary>
        /// Init only forwards its data to the base class, since the commands are built lazily.
        /// </summary>
        public override void Init(object initData)
        {

            base.Init(initData);
        }

        // commands

        // zero, clears all when called

        private Xamarin.Forms.Command _zeroCommand;
        public Xamarin.Forms.Command zeroCommand
        {
            get { return _zeroCommand; }
            set
            {
                // An equal value, including null over null, leaves the field and notifications
                // untouched.
                if (Equals(_zeroCommand, value))
                    return;
                _zeroCommand = value;
                RaisePropertyChanged("ZeroCommand");
                RaisePropertyChanged("zeroCommand");
            }
        }
        /// <summary>
        /// When the cached command is null, a new one is built and stored through the setter, and
        /// that stored instance is returned on every later read.
        /// </summary>
        public Command ZeroCommand => zeroCommand ?? (zeroCommand = new Command((p) => NullEverything()));
        /// <summary>
        /// All fifteen EUR counts, cent and euro names alike, are set to 0 in one chained
        /// statement. Forint, pound and dollar counts stay as they are.
        /// </summary>
        public void NullEverything()
        {
            CalvaliaUser.User.EUR100p = CalvaliaUser.User.EUR200p = CalvaliaUser.User.EUR5E = CalvaliaUser.User.EUR10E = CalvaliaUser.User.EUR20E = CalvaliaUser.User.EUR50E = CalvaliaUser.User.EUR500E = CalvaliaUser.User.EUR1p =
                CalvaliaUser.User.EUR2p = CalvaliaUser.User.EUR100E = CalvaliaUser.User.EUR200E = CalvaliaUser.User.EUR5p = CalvaliaUser.User.EUR10p = CalvaliaUser.User.EUR20p = CalvaliaUser.User.EUR50p = 0;
        }

        // navigate to next page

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
        public Command GBPCommand => gbpCommand ?? (gbpCommand = new Command(async (p) =>
        {
            await CoreMethods.PushPageModelWithNewNavigation<UkC2PageModel>(p);
        }));
        public Command HUFCommand => hufCommand ?? (hufCommand = new Command(async (p) =>
        {
            // The forint button leads to CounterPage2byRowPageModel rather than CounterPageModel,
            // which keeps navigation inside the two-per-row set.
            await CoreMethods.PushPageModelWithNewNavigation<CounterPage2byRowPageModel>(p);
        }));
        public Command USDCommand => usdCommand ?? (usdCommand = new Command(async (p) =>
        {
            await CoreMethods.PushPageModelWithNewNavigation<USD2CPageModel>(p);
        }));
    }
}
