/*
 * Backs the main dollar-counting screen. One command sets the thirteen dollar counts on the shared
 * CalvaliaUser.User to zero, and three commands open the page models behind HUFCommand, EURCommand
 * and GBPCommand. On initialization it removes exactly those three target page model types from
 * the navigation stack. Each command is created on the first read of its capitalized property and
 * cached in a lowercase property whose setter raises change notices under both names.
 */
using BillCounterino.Pages;
using FreshMvvm;
using System;
using Xamarin.Forms;

namespace BillCounterino.PageModels
{
    class USDCPageModel : FreshBasePageModel
    {
        /// <summary>
        /// base.Init runs first, and then each RemoveFromNavigation call drops pages of one type.
        /// The three types are the ones this class's navigation commands push, so returning here
        /// clears them.
        /// </summary>
        public override void Init(object initData)
        {
            base.Init(initData);
            CoreMethods.RemoveFromNavigation<CounterPageModel>();
            CoreMethods.RemoveFromNavigation<EURCPageModel>();
            CoreMethods.RemoveFromNavigation<UkCPageModel>();
        }

        /// <summary>
        /// Null until ZeroCommand is first read; after that it holds the single cached command.
        /// </summary>
        Command _zeroCommand;
        public Command zeroCommand
        {
            get => _zeroCommand;
            set
            {

                // Reassigning the same instance is a no-op and raises nothing.
                if (Equals(_zeroCommand, value))
                    return;

                _zeroCommand = value;
                // Both names are raised so that a binding to either the capitalized or the
                // lowercase property refreshes.
                this.RaisePropertyChanged("ZeroCommand");
                this.RaisePropertyChanged("zeroCommand");
            }
        }

        public Command ZeroCommand
        {
            get
            {
                // The first read builds the command and caches it through the setter, and later
                // reads return it. The action is synchronous and ignores its parameter.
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
            // All thirteen dollar counts go to 0 on the shared CalvaliaUser.User. USD2CPageModel
            // clears the same members.
            Models.CalvaliaUser.User.USD1c = Models.CalvaliaUser.User.USD5c =
                Models.CalvaliaUser.User.USD10c = Models.CalvaliaUser.User.USD25c =
                Models.CalvaliaUser.User.USD50c = Models.CalvaliaUser.User.USD100c =
                Models.CalvaliaUser.User.USD1D = Models.CalvaliaUser.User.USD2D =
                Models.CalvaliaUser.User.USD5D = Models.CalvaliaUser.User.USD10D =
                Models.CalvaliaUser.User.USD20D = Models.CalvaliaUser.User.USD50D =
                Models.CalvaliaUser.User.USD100D = 0;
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
        Command _gbpCommand;
        public Command gbpCommand
        {
            get => _gbpCommand;
            set
            {

                if (Equals(_gbpCommand, value))
                    return;

                _gbpCommand = value;
                this.RaisePropertyChanged("GBPCommand");
                this.RaisePropertyChanged("gbpCommand");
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
        public Command EURCommand
        {
            get
            {
                // Awaits PushPageModelWithNewNavigation for EURCPageModel and forwards the command
                // parameter as its init data; the command is cached like ZeroCommand.
                return eurCommand ?? (eurCommand = new Command(
(async (p) =>
{
    await CoreMethods.PushPageModelWithNewNavigation<EURCPageModel>(p);
}
)));
            }
        }

        public Command GBPCommand
        {
            get
            {
                return gbpCommand ?? (gbpCommand = new Command(
(async (p) =>
{
    // Opens UkCPageModel in the same way; a later USDCPageModel.Init removes it from navigation
    // again.
    await CoreMethods.PushPageModelWithNewNavigation<UkCPageModel>(p);
}
)));
            }
        }

        public Command HUFCommand
        {
            get
            {
                return hufCommand ?? (hufCommand = new Command(
(async (p) =>
{
    // Opens CounterPageModel, which is the third type Init removes.
    await CoreMethods.PushPageModelWithNewNavigation<CounterPageModel>(p);
}
)));
            }
        }
    }
}
