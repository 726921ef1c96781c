/*
 * Backs the two-per-row forint counting screen. It offers one command that zeroes the forint
 * counts on the shared CalvaliaUser.User, and three commands that open the euro, pound and dollar
 * counters of the same two-per-row set. Each command is created lazily behind a lowercase
 * notifying property.
 */
using System;
using FreshMvvm;
using Xamarin.Forms;
using BillCounterino.Models;
using Syncfusion.SfNumericUpDown.XForms;
using System.Runtime.CompilerServices;

namespace BillCounterino.PageModels
{
    internal class CounterPage2byRowPageModel : FreshBasePageModel
    {
        /// <summary>
        /// Init data goes to the base class unused, and nothing is set up here because each command
        /// is built when a binding first reads it.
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
                // object.Equals counts two nulls, or the same instance twice, as equal, so such
                // assignments raise no notification.
                if (Equals(_zeroCommand, value))
                    return;
                _zeroCommand = value;
                // Both spellings are raised so that a binding to either the capitalized or the
                // lowercase property refreshes.
                RaisePropertyChanged("ZeroCommand");
                RaisePropertyChanged("zeroCommand");
            }
        }
        /// <summary>
        /// On the first read, zeroCommand is null, so a new Command is stored through the setter,
        /// which raises both notifications, and the assignment's value is returned. Later reads
        /// return that same instance. The command parameter is ignored.
        /// </summary>
        public Command ZeroCommand => zeroCommand ?? (zeroCommand = new Command((p) => NullEverything()));
        /// <summary>
        /// Sets all twelve forint counts on the shared CalvaliaUser.User to zero. Counts of other
        /// currencies stay as they are.
        /// </summary>
        public void NullEverything() 
        {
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
        /// FreshMvvm opens the two-per-row euro page model in a new navigation container and passes
        /// the command parameter p on as its init data.
        /// </summary>
        public Command EURCommand => eurCommand ?? (eurCommand = new Command(async (p) =>
        {
            await CoreMethods.PushPageModelWithNewNavigation<EUR2CPageModel>(p);
        }));
        public Command GBPCommand => gbpCommand ?? (gbpCommand = new Command(async (p) =>
        {
            await CoreMethods.PushPageModelWithNewNavigation<UkC2PageModel>(p);
        }));
        public Command USDCommand => usdCommand ?? (usdCommand = new Command(async (p) =>
        {
            await CoreMethods.PushPageModelWithNewNavigation<USD2CPageModel>(p);
        }));
    }
    
}
