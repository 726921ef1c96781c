// Stand-in for FreshMvvm's page model core methods, which no registry here serves: the
// navigation calls that the page models make, written from those callers.
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace FreshMvvm
{
    /// <summary>
    /// Navigation on behalf of one page model, through the Navigation of its current page.
    /// </summary>
    public class PageModelCoreMethods
    {
        private readonly Page _currentPage;

        public PageModelCoreMethods(Page currentPage)
        {
            _currentPage = currentPage;
        }

        /// <summary>
        /// Resolves T with the data, wraps its page in a new FreshNavigationContainer and shows
        /// that over the current page, so the new page becomes the one on top.
        /// </summary>
        public Task PushPageModelWithNewNavigation<T>(object data) where T : FreshBasePageModel
        {
            Page page = FreshPageModelResolver.ResolvePageModel<T>(data);
            return _currentPage.Navigation.PushModalAsync(new FreshNavigationContainer(page));
        }

        /// <summary>
        /// Removes the pages whose BindingContext is a T from the current page's navigation stack.
        /// </summary>
        public void RemoveFromNavigation<T>() where T : FreshBasePageModel
        {
            foreach (Page page in _currentPage.Navigation.NavigationStack.Where(p => p.BindingContext is T).ToList())
            {
                _currentPage.Navigation.RemovePage(page);
            }
        }
    }
}
