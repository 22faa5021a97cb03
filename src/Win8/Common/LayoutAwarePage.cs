using System.Collections.Generic;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace Charmed.Sample.Win8.Common
{
    public class LayoutAwarePage : Page
    {
        /// <summary>
        /// Hands the navigation parameter to the page's view model.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            var viewModel = DataContext as ViewModelBase;
            if (viewModel != null) viewModel.LoadState(e.Parameter, new Dictionary<string, object>());
        }
    }
}
