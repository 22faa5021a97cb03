/*
 * Lets markup bind an HTML string to a WebView: each change of the HtmlContent attached property
 * navigates the WebView to that string.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Charmed.Helpers
{
    /// <summary>
    /// Shows the HTML set as HtmlContent in the WebView.
    /// </summary>
    public class WebViewHelper
    {
        public static readonly DependencyProperty HtmlContentProperty = DependencyProperty.RegisterAttached(
            "HtmlContent", typeof(string), typeof(WebViewHelper), new PropertyMetadata(null, OnHtmlContentChanged));

        public static string GetHtmlContent(WebView webView) { return (string)webView.GetValue(HtmlContentProperty); }

        public static void SetHtmlContent(WebView webView, string value) { webView.SetValue(HtmlContentProperty, value); }

        /// <summary>
        /// This runs only on a change, so setting the same HTML again does not reload the page.
        /// </summary>
        private static void OnHtmlContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((WebView)d).NavigateToString((string)e.NewValue);
        }
    }
}
