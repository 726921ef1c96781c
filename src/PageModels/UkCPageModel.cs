/*
 * Backs a pound-counting screen. One command sets the thirteen pound counts on the shared
 * CalvaliaUser.User to zero, and three commands open the page models behind EURCommand, HUFCommand
 * and USDCommand. Each command is created on the first read of its capitalized property and cached
 * in a lowercase property whose setter raises change notices under both names. Navigation forwards
 * the command parameter as the next page model's init data.
 */
using BillCounterino.Pages;
using FreshMvvm;
using System;
using Xamarin.Forms;

namespace BillCounterino.PageModels
{
    class UkCPageModel : FreshBasePageModel
    {
        /// <summary>
        /// Only base initialization runs here; no pages are removed from navigation.
        /// </summary>
        public override void Init(object initData)
        {
            base.Init(initData);
        }

        /// <summary>
        /// Stays null until ZeroCommand is first read.
        /// </summary>
        Command _zeroCommand;
        public Command zeroCommand
        {
            get => _zeroCommand;
            set
            {

                // Assigning the cached instance again returns without notices.
                if (Equals(_zeroCommand, value))
                    return;

                _zeroCommand = value;
                // Raising both spellings keeps bindings to either property name in step.
                this.RaisePropertyChanged("ZeroCommand");
                this.RaisePropertyChanged("zeroCommand");
            }
        }

        public Command ZeroCommand
        {
            get
            {
                // Builds the command once and stores it through the setter, and later reads reuse
                // it. The parameter p is unused.
                return zeroCommand ?? (zeroCommand = new Command(
(p) =>
{
    NullEverything();
}
));
            }
        }
        public void NullEverything()
        {
            // Chained assignment sets all thirteen pound counts, notes and pence, to 0 on the
            // shared CalvaliaUser.User. Any other screen reading those members sees the reset.
            Models.CalvaliaUser.User.GBP1F = Models.CalvaliaUser.User.GBP2F =
                Models.CalvaliaUser.User.GBP5F = Models.CalvaliaUser.User.GBP10F =
                Models.CalvaliaUser.User.GBP20F = Models.CalvaliaUser.User.GBP50F =
                Models.CalvaliaUser.User.GBP1p = Models.CalvaliaUser.User.GBP2p =
                Models.CalvaliaUser.User.GBP5p = Models.CalvaliaUser.User.GBP10p =
                Models.CalvaliaUser.User.GBP20p = Models.CalvaliaUser.User.GBP50p =
                Models.CalvaliaUser.User.GBP100F = 0;
        }

        Command _eurCommand;
        public Command eurCommand
        {
            get => _eurCommand;
            set
            {

                if (Equals(_eurCommand, value))
                    return;

                _eurCommand = value;
                this.RaisePropertyChanged("EURCommand");
                this.RaisePropertyChanged("eurCommand");
            }
        }
        Command _hufCommand;
        public Command hufCommand
        {
            get => _hufCommand;
            set
            {

                if (Equals(_hufCommand, value))
                    return;

                _hufCommand = value;
                this.RaisePropertyChanged("HUFCommand");
                this.RaisePropertyChanged("hufCommand");
            }
        }
        Command _usdCommand;
        public Command usdCommand
        {
            get => _usdCommand;
            set
            {

                if (Equals(_usdCommand, value))
                    return;

                _usdCommand = value;
                this.RaisePropertyChanged("USDCommand");
                this.RaisePropertyChanged("usdCommand");
            }
        }
        public Command EURCommand
        {
            get
            {
                // Awaits PushPageModelWithNewNavigation for EURCPageModel, passing the command
                // parameter as init data.
                return eurCommand ?? (eurCommand = new Command(
(async (p) =>
{
    await CoreMethods.PushPageModelWithNewNavigation<EURCPageModel>(p);
}
)));
            }
        }

        public Command HUFCommand
        {
            get
            {
                // Opens CounterPageModel in the same way.
                return hufCommand ?? (hufCommand = new Command(
(async (p) =>
{
    await CoreMethods.PushPageModelWithNewNavigation<CounterPageModel>(p);
}
)));
            }
        }

        public Command USDCommand
        {
            get
            {
                // Opens USDCPageModel, whose Init then removes CounterPageModel, EURCPageModel and
                // UkCPageModel from navigation, this screen's own type among them.
                return usdCommand ?? (usdCommand = new Command(
(async (p) =>
{
    await CoreMethods.PushPageModelWithNewNavigation<USDCPageModel>(p);
}
)));
            }
        }
    }
}
