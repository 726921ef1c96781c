/*
 * Backs the two-per-row pound counting screen. One command zeroes the pound counts on the shared
 * CalvaliaUser.User, and three commands open the euro, forint and dollar counters of the
 * two-per-row set in a new navigation container. Each command is built on the first read of its
 * capitalized property and then cached.
 */
using System;
using FreshMvvm;
using Xamarin.Forms;
using BillCounterino.Models;
using Fr = FreshMvvm;

namespace BillCounterino.PageModels
{
    internal class UkC2PageModel : FreshBasePageModel
    {
        /// <summary>
        /// Init passes its data straight to the base class, since no command needs setup here.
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
                // An equal assignment, such as the same instance or null over null, raises
                // nothing.
                if (Equals(_zeroCommand, value))
                    return;
                _zeroCommand = value;
                RaisePropertyChanged("ZeroCommand");
                RaisePropertyChanged("zeroCommand");
            }
        }
        /// <summary>
        /// On the first read the null backing value triggers construction, and the setter stores
        /// the command and raises both spellings. Later reads reuse it, and p is ignored.
        /// </summary>
        public Command ZeroCommand => zeroCommand ?? (zeroCommand = new Command((p) => NullEverything()));
        /// <summary>
        /// All thirteen GBP counts, the F and p names, are set to 0 in one chained statement. Other
        /// currencies are untouched.
        /// </summary>
        public void NullEverything()
        {
            CalvaliaUser.User.GBP1F = CalvaliaUser.User.GBP2F = CalvaliaUser.User.GBP5F = CalvaliaUser.User.GBP10F = CalvaliaUser.User.GBP20F = CalvaliaUser.User.GBP50F =
                CalvaliaUser.User.GBP1p = CalvaliaUser.User.GBP2p = CalvaliaUser.User.GBP5p = CalvaliaUser.User.GBP10p = CalvaliaUser.User.GBP20p = CalvaliaUser.User.GBP50p = CalvaliaUser.User.GBP100F = 0;
        }

        // navigate to next page

        private Xamarin.Forms.Command _eurCommand;

        public Xamarin.Forms.Command eurCommand
        {
            get { return _eurCommand; }
            set
            {
                if (Equals(_eurCommand, value))
                    return;
                _eurCommand = value;
                RaisePropertyChanged("EURCommand");
                RaisePropertyChanged("eurCommand");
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
        public Command EURCommand => eurCommand ?? (eurCommand = new Command(async (p) =>
        {
            // The command parameter p becomes the init data of EUR2CPageModel.
            await CoreMethods.PushPageModelWithNewNavigation<EUR2CPageModel>(p);
        }));
        public Command HUFCommand => hufCommand ?? (hufCommand = new Command(async (p) =>
        {
            // The forint button opens CounterPage2byRowPageModel, which stays within the
            // two-per-row set.
            await CoreMethods.PushPageModelWithNewNavigation<CounterPage2byRowPageModel>(p);
        }));
        public Command USDCommand => usdCommand ?? (usdCommand = new Command(async (p) =>
        {
            await CoreMethods.PushPageModelWithNewNavigation<USD2CPageModel>(p);
        }));
    }
}
