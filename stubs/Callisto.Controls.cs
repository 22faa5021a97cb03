// Stand-in for Callisto's SettingsFlyout: Callisto, the app's control library, isn't served here.
// The flyout only shows that it is open, with its content, for the host to read.
using Windows.UI.Xaml.Controls;

namespace Callisto.Controls
{
    public class SettingsFlyout : ContentControl
    {
        /// <summary>
        /// The flyout that is open now, if any: what the host shows.
        /// </summary>
        public static SettingsFlyout Shown { get; private set; }

        public string HeaderText { get; set; }

        public bool IsOpen
        {
            get { return Shown == this; }
            set { Shown = value ? this : IsOpen ? null : Shown; }
        }
    }
}
