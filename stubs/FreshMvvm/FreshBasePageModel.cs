// Stand-in for FreshMvvm's FreshBasePageModel, which no registry here serves: the members that
// the page models call, written from those callers.
using System.ComponentModel;
using Xamarin.Forms;

namespace FreshMvvm
{
    /// <summary>
    /// The base of a page model. FreshPageModelResolver sets CurrentPage and CoreMethods before
    /// it calls Init.
    /// </summary>
    public abstract class FreshBasePageModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The page that this page model is the BindingContext of.
        /// </summary>
        public Page CurrentPage { get; set; }

        public PageModelCoreMethods CoreMethods { get; set; }

        /// <summary>
        /// Called once the page model has its page, with the data handed to the resolver.
        /// </summary>
        public virtual void Init(object initData)
        {
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
