/*
 * Attached properties let markup name a method to run when a button is clicked. Setting MethodName
 * hooks Click. Each click finds the method by reflection on MethodContext, or on DataContext when
 * MethodContext is null, and invokes it with Parameter. ListViewHelper reuses CallMethod for item
 * clicks.
 */
using System.Reflection;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Charmed.Helpers
{
    /// <summary>
    /// A tap on the button calls the method named MethodName on MethodContext, if set, else on the button's DataContext.
    /// </summary>
    public static class ButtonHelper
    {
        /// <summary>
        /// Only this property hooks the click; Parameter and MethodContext are just read at click
        /// time.
        /// </summary>
        public static readonly DependencyProperty MethodNameProperty = DependencyProperty.RegisterAttached(
            "MethodName", typeof(string), typeof(ButtonHelper), new PropertyMetadata(null, OnMethodNameChanged));

        public static readonly DependencyProperty ParameterProperty = DependencyProperty.RegisterAttached(
            "Parameter", typeof(object), typeof(ButtonHelper), new PropertyMetadata(null));

        public static readonly DependencyProperty MethodContextProperty = DependencyProperty.RegisterAttached(
            "MethodContext", typeof(object), typeof(ButtonHelper), new PropertyMetadata(null));

        public static string GetMethodName(Button button) { return (string)button.GetValue(MethodNameProperty); }

        public static void SetMethodName(Button button, string value) { button.SetValue(MethodNameProperty, value); }

        public static object GetParameter(Button button) { return button.GetValue(ParameterProperty); }

        public static void SetParameter(Button button, object value) { button.SetValue(ParameterProperty, value); }

        public static object GetMethodContext(Button button) { return button.GetValue(MethodContextProperty); }

        public static void SetMethodContext(Button button, object value) { button.SetValue(MethodContextProperty, value); }

        /// <summary>
        /// Calls the named method on the target, passing it the parameter when the method takes one.
        /// </summary>
        internal static void CallMethod(object target, string methodName, object parameter)
        {
            MethodInfo method = target.GetType().GetMethod(methodName);
            // A one-argument method gets the parameter, and any other is called with no arguments,
            // so a two-argument method throws. GetMethod sees only public methods and throws when
            // overloads share the name. A returned Task is discarded, so an async method's errors
            // stay on that task.
            method.Invoke(target, method.GetParameters().Length == 1 ? new[] { parameter } : null);
        }

        private static void OnMethodNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var button = (Button)d;
            // Removing the handler before adding it keeps a single handler when MethodName is set
            // again, so one click calls the method once.
            button.Click -= OnClick;
            button.Click += OnClick;
        }

        private static void OnClick(object sender, RoutedEventArgs e)
        {
            var button = (Button)sender;
            CallMethod(GetMethodContext(button) ?? button.DataContext, GetMethodName(button), GetParameter(button));
        }
    }
}
