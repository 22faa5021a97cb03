/*
 * Acts as the application. It answers XAML type lookups through the generated type-info provider.
 * On launch it makes sure the window holds a Frame, registers the Feeds settings command once and
 * shows the main page. When the launch argument matches a pinned item's Id, it then navigates on
 * to that item's page.
 */
using Callisto.Controls;
using Charmed.Sample.Models;
using Charmed.Sample.ViewModels;
using Charmed.Sample.Win8.Charmed_Sample_Win8_XamlTypeInfo;
using Charmed.Sample.Win8.Views;
using System;
using System.Linq;
using Windows.ApplicationModel.Activation;
using Windows.UI.ApplicationSettings;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;

namespace Charmed.Sample.Win8
{
    public sealed class App : Application, IXamlMetadataProvider
    {
        private readonly XamlTypeInfoProvider provider = new XamlTypeInfoProvider();

        public IXamlType GetXamlType(Type type)
        {
            return provider.GetXamlTypeByType(type);
        }

        public IXamlType GetXamlType(string fullName)
        {
            return provider.GetXamlTypeByName(fullName);
        }

        public XmlnsDefinition[] GetXmlnsDefinitions()
        {
            return new XmlnsDefinition[0];
        }

        /// <summary>
        /// Shows the main page; a pinned item's tile passes the item's id, and that item's page opens over it.
        /// </summary>
        protected override async void OnLaunched(LaunchActivatedEventArgs args)
        {
            // Only the first launch creates the Frame and subscribes to CommandsRequested; a later
            // launch reuses both, so the settings command is not added twice.
            if (!(Window.Current.Content is Frame))
            {
                Window.Current.Content = new Frame();
                SettingsPane.GetForCurrentView().CommandsRequested += OnCommandsRequested;
            }
            Navigator.Navigate<MainViewModel>();
            // Example: a tile pinned for the item with Id 123 launches with Arguments "123" and
            // matches that item. An empty argument matches no item, since an int's ToString is
            // never empty.
            FeedItem pinned = (await FeedItemViewModel.LoadPinnedFeedItemsAsync()).FirstOrDefault(item => item.Id.ToString() == args.Arguments);
            if (pinned != null) Navigator.Navigate<FeedItemViewModel>(pinned);
        }

        private void OnCommandsRequested(SettingsPane sender, SettingsPaneCommandsRequestedEventArgs args)
        {
            args.Request.ApplicationCommands.Add(new SettingsCommand("Feeds", "Feeds", command =>
                new SettingsFlyout { HeaderText = "Feeds", Content = new SettingsView(), IsOpen = true }));
        }
    }
}
