/*
 * Backs a dollar-counting screen with one command that sets the thirteen US dollar counts on the
 * shared CalvaliaUser.User to zero and three commands that open other counting screens. Each
 * command is built the first time its capitalized property is read. It is then stored through a
 * lowercase property that raises change notices, and that same instance is reused afterwards.
 * Navigation hands the command parameter to the next page model as its init data.
 */
using System;
using Xamarin.Forms;
using FreshMvvm;
using Syncfusion.SfNumericUpDown.XForms;
using Xamarin.Forms.PlatformConfiguration;
using BillCounterino.Models;
using BillCounterino.Pages;

namespace BillCounterino.PageModels
{
    class USD2CPageModel : FreshBasePageModel
    {
        /// <summary>
        /// Adds nothing to FreshMvvm's base initialization: unlike USDCPageModel, it removes no
        /// pages from navigation.
        /// </summary>
        public override void Init(object initData)
        {
            base.Init(initData);
        }

        /// <summary>
        /// Backing field for the zero command; it stays null until ZeroCommand is first read.
        /// </summary>
        Command _zeroCommand;
        public Command zeroCommand
        {
            get => _zeroCommand;
            set
            {

                // Assigning the instance already held returns early, so no change notices are
                // raised for it.
                if (Equals(_zeroCommand, value))
                    return;

                _zeroCommand = value;
                // Both spellings are announced because a binding may name either the capitalized
                // getter or this lowercase property, and both return the same Command.
                this.RaisePropertyChanged("ZeroCommand");
                this.RaisePropertyChanged("zeroCommand");
            }
        }

        public Command ZeroCommand
        {
            get
            {
                // On the first read zeroCommand is null, so the ?? branch builds the Command and
                // stores it through the setter, which raises both notices. Every later read
                // returns that stored instance.
                return zeroCommand ?? (zeroCommand = new Command(
(p) =>
{
    NullEverything();
}
));
            }
        }
        /// <summary>
        /// Public and parameterless, so it can be called outside ZeroCommand with the same effect;
        /// the command's parameter p is ignored.
        /// </summary>
        public void NullEverything()
        {
            // Sets the same thirteen dollar counts as USDCPageModel, cents and dollar notes, to 0
            // on the shared CalvaliaUser.User. A reset here also clears the counts shown by that
            // screen.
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
                // Same lazy pattern as ZeroCommand, but the action is async: it awaits FreshMvvm's
                // PushPageModelWithNewNavigation for EUR2CPageModel and passes the command
                // parameter on as that page model's init data.
                return eurCommand ?? (eurCommand = new Command(
(async (p) =>
{
    await CoreMethods.PushPageModelWithNewNavigation<EUR2CPageModel>(p);
}
)));
            }
        }

        public Command GBPCommand
        {
            get
            {
                // Opens UkC2PageModel in the same way, forwarding the parameter as init data.
                return gbpCommand ?? (gbpCommand = new Command(
(async (p) =>
{
    await CoreMethods.PushPageModelWithNewNavigation<UkC2PageModel>(p);
}
)));
            }
        }

        public Command HUFCommand
        {
            get
            {
                // Opens CounterPage2byRowPageModel in the same way as EURCommand.
                return hufCommand ?? (hufCommand = new Command(
(async (p) =>
{
    await CoreMethods.PushPageModelWithNewNavigation<CounterPage2byRowPageModel>(p);
}
)));
            }
        }
    }
}
