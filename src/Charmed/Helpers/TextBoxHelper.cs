/*
 * Mirrors a TextBox's Text into the BindableText attached property on every TextChanged, and
 * pushes changes of BindableText back into Text. Typing is mirrored only once BindableText has
 * been set a first time, because that first set hooks TextChanged.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Charmed.Helpers
{
    /// <summary>
    /// Keeps BindableText and the TextBox's text equal both ways, so that a binding on it sees every keystroke.
    /// </summary>
    public static class TextBoxHelper
    {
        public static readonly DependencyProperty BindableTextProperty = DependencyProperty.RegisterAttached(
            "BindableText", typeof(string), typeof(TextBoxHelper), new PropertyMetadata(null, OnBindableTextChanged));

        public static string GetBindableText(TextBox textBox) { return (string)textBox.GetValue(BindableTextProperty); }

        public static void SetBindableText(TextBox textBox, string value) { textBox.SetValue(BindableTextProperty, value); }

        private static void OnBindableTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = (TextBox)d;
            textBox.TextChanged -= OnTextChanged;
            textBox.TextChanged += OnTextChanged;
            // This does not loop: setting Text raises TextChanged, which sets BindableText to the
            // same string, and a dependency property set to its current value raises no change
            // callback.
            textBox.Text = (string)e.NewValue;
        }

        private static void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            var textBox = (TextBox)sender;
            SetBindableText(textBox, textBox.Text);
        }
    }
}
