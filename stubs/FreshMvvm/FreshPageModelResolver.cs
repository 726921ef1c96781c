// Stand-in for FreshMvvm's FreshPageModelResolver, which no registry here serves: the call that
// the app makes, written from that caller.
using System;
using Xamarin.Forms;

namespace FreshMvvm
{
    public static class FreshPageModelResolver
    {
        /// <summary>
        /// Creates the page model T and its page, found by name (X.PageModels.YPageModel gives
        /// X.Pages.YPage), makes the model the page's BindingContext, calls Init with the data and
        /// returns the page.
        /// </summary>
        public static Page ResolvePageModel<T>(object initData) where T : FreshBasePageModel
        {
            Type pageModelType = typeof(T);
            string pageName = pageModelType.FullName.Replace("PageModel", "Page");
            Type pageType = pageModelType.Assembly.GetType(pageName, true);
            var page = (Page)Activator.CreateInstance(pageType);
            var pageModel = (FreshBasePageModel)Activator.CreateInstance(pageModelType, true);
            page.BindingContext = pageModel;
            pageModel.CurrentPage = page;
            pageModel.CoreMethods = new PageModelCoreMethods(page);
            pageModel.Init(initData);
            return page;
        }
    }
}
