/*
 * The main page, bound to the shared MainViewModel, which loads the feeds when the page is
 * navigated to.
 */
using Charmed.Sample.ViewModels;
using Charmed.Sample.Win8.Common;

namespace Charmed.Sample.Views
{
    public sealed class MainPage : LayoutAwarePage
    {
        public MainPage()
        {
            DataContext = new ViewModelLocator().Main;
        }
    }
}
