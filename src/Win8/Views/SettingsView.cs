using Charmed.Sample.ViewModels;
using Windows.UI.Xaml.Controls;

namespace Charmed.Sample.Win8.Views
{
    /// <summary>
    /// The feeds settings, shown from the Settings charm.
    /// </summary>
    public sealed class SettingsView : UserControl
    {
        public SettingsView()
        {
            DataContext = new ViewModelLocator().Settings;
        }
    }
}
