// Stand-in for Windows.UI.ApplicationSettings: the Settings charm is the host's.
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.UI.Popups;

namespace Windows.UI.ApplicationSettings
{
    public sealed class SettingsPane
    {
        private static readonly SettingsPane current = new SettingsPane();

        public event TypedEventHandler<SettingsPane, SettingsPaneCommandsRequestedEventArgs> CommandsRequested;

        public static SettingsPane GetForCurrentView()
        {
            return current;
        }

        /// <summary>
        /// The host's part: the user opens the Settings charm, which asks the app for its commands, and picks the one with this label.
        /// </summary>
        public void Pick(string label)
        {
            var args = new SettingsPaneCommandsRequestedEventArgs();
            CommandsRequested?.Invoke(this, args);
            SettingsCommand command = args.Request.ApplicationCommands.Single(c => c.Label == label);
            command.Invoked(command);
        }
    }

    public sealed class SettingsPaneCommandsRequestedEventArgs
    {
        public SettingsPaneCommandsRequest Request { get; } = new SettingsPaneCommandsRequest();
    }

    public sealed class SettingsPaneCommandsRequest
    {
        public IList<SettingsCommand> ApplicationCommands { get; } = new List<SettingsCommand>();
    }

    public sealed class SettingsCommand : IUICommand
    {
        public SettingsCommand(object settingsCommandId, string label, UICommandInvokedHandler handler)
        {
            Label = label;
            Invoked = handler;
        }

        public string Label { get; }

        public UICommandInvokedHandler Invoked { get; }
    }
}
