/*
 * Backs the one-per-row forint counting screen. One command zeroes the forint counts on the shared
 * CalvaliaUser.User, and three commands open the euro, pound and dollar counters of the
 * one-per-row set. Each Command is built on first read of its capitalized property and kept in a
 * notifying lowercase property.
 */
using System;
using FreshMvvm;
using Xamarin.Forms;
using BillCounterino.Models;

namespace BillCounterino.PageModels
{
    internal class CounterPageModel : FreshBasePageModel
    {
        public override void Init(object initData)
        {
            base.Init(initData);
        }

        #region commands

        // zero, clears all when called

        private Xamarin.Forms.Command _zeroCommand;
        public Xamarin.Forms.Command zeroCommand
        {
            get { return _zeroCommand; }
            set
            {
                // Re-assigning the stored instance, or null over null, returns here without a
                // change notification.
                if (Equals(_zeroCommand, value))
                    return;
                _zeroCommand = value;
                // Raising both names keeps bindings to either spelling current.
                RaisePropertyChanged("ZeroCommand");
                RaisePropertyChanged("zeroCommand");
            }
        }

        /// <summary>
        /// The first read builds the command and stores it through the setter, and every later read
        /// reuses it. The parameter p is dropped because zeroing needs no input.
        /// </summary>
        public Command ZeroCommand => zeroCommand ?? (zeroCommand = new Command((p) => NullEverything()));
        /// <summary>
        /// Zeroes the twelve forint counts on CalvaliaUser.User, which the two-per-row forint
        /// screen also clears. Other currencies are untouched.
        /// </summary>
        public void NullEverything()
        {
            // The chained assignment runs right to left, so all six counts on this line receive
            // the same 0.
            CalvaliaUser.User._5Ft = CalvaliaUser.User._10Ft = CalvaliaUser.User._20Ft = CalvaliaUser.User._50Ft = CalvaliaUser.User._100Ft = CalvaliaUser.User._200Ft = 0;
            CalvaliaUser.User._500Ft = CalvaliaUser.User._1000Ft = CalvaliaUser.User._2000Ft = CalvaliaUser.User._5000Ft = CalvaliaUser.User._10000Ft = CalvaliaUser.User._20000Ft = 0;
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

        /// <summary>
        /// The target EURCPageModel removes CounterPageModel from navigation in its Init, so this
        /// page does not stay behind the euro page.
        /// </summary>
        public Command EURCommand => eurCommand ?? (eurCommand = new Command(async (p) =>
        {
            await CoreMethods.PushPageModelWithNewNavigation<EURCPageModel>(p);
        }));
        public Command GBPCommand => gbpCommand ?? (gbpCommand = new Command(async (p) =>
        {
            await CoreMethods.PushPageModelWithNewNavigation<UkCPageModel>(p);
        }));
        /// <summary>
        /// The command parameter p becomes the init data of the dollar page model, which is opened
        /// in a new navigation container.
        /// </summary>
        public Command USDCommand => usdCommand ?? (usdCommand = new Command(async (p) =>
        {
            await CoreMethods.PushPageModelWithNewNavigation<USDCPageModel>(p);
        }));

        #endregion

    }
}
