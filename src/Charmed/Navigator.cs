using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Charmed
{
    /// <summary>
    /// Navigates by view model: the pages' namespace mirrors the view models', so
    /// Charmed.Sample.ViewModels.FeedItemViewModel shows on Charmed.Sample.Views.FeedItemPage.
    /// </summary>
    public static class Navigator
    {
        public static void Navigate<TViewModel>(object parameter = null)
        {
            string pageName = typeof(TViewModel).FullName.Replace(".ViewModels.", ".Views.").Replace("ViewModel", "Page");
            ((Frame)Window.Current.Content).Navigate(typeof(TViewModel).Assembly.GetType(pageName), parameter);
        }
    }
}
