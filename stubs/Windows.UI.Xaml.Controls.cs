// Stand-in for Windows.UI.Xaml.Controls, part of the Windows host: only the members the app calls.
// The user's acts (a tap, typing, a click on an item) are plain public members, for the host and tests.
using System;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Navigation;

namespace Windows.UI.Xaml.Controls
{
    public class Control : FrameworkElement { }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class UserControl : Control { }

    public class Page : UserControl
    {
        protected internal virtual void OnNavigatedTo(NavigationEventArgs e) { }
    }

    public class Frame : ContentControl
    {
        /// <summary>
        /// Activates the page through the app's IXamlMetadataProvider, as Windows does, shows it and hands it the parameter.
        /// </summary>
        public bool Navigate(Type sourcePageType, object parameter)
        {
            var page = (Page)((IXamlMetadataProvider)Application.Current).GetXamlType(sourcePageType).ActivateInstance();
            Content = page;
            page.OnNavigatedTo(new NavigationEventArgs(parameter));
            return true;
        }
    }

    public class Button : ContentControl
    {
        public event RoutedEventHandler Click;

        /// <summary>
        /// The host's part: the user taps the button.
        /// </summary>
        public void Tap()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }

    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

    public sealed class TextChangedEventArgs : RoutedEventArgs { }

    public class TextBox : Control
    {
        private string text = string.Empty;

        public event TextChangedEventHandler TextChanged;

        public string Text
        {
            get { return text; }
            set
            {
                if (text == value) return;
                text = value;
                TextChanged?.Invoke(this, new TextChangedEventArgs());
            }
        }

        /// <summary>
        /// The host's part: the user types these keys at the end of the text, one at a time.
        /// </summary>
        public void Type(string keys)
        {
            foreach (char key in keys) Text += key;
        }
    }

    public class WebView : FrameworkElement
    {
        /// <summary>
        /// The HTML that the WebView shows, kept for the host to read.
        /// </summary>
        public string Html { get; private set; }

        public void NavigateToString(string text)
        {
            Html = text;
        }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public sealed class ItemClickEventArgs : RoutedEventArgs
    {
        public object ClickedItem { get; internal set; }
    }

    public class ListViewBase : Control
    {
        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// The host's part: the user clicks an item of the list.
        /// </summary>
        public void ClickItem(object item)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs { ClickedItem = item });
        }
    }
}
