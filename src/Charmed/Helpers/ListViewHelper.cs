/*
 * Lets markup name a view-model method to run when an item of a ListView or GridView is clicked.
 * Setting the name hooks ItemClick, and each click calls the method on the list's DataContext
 * through ButtonHelper.CallMethod, passing the clicked item.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Charmed.Helpers
{
    /// <summary>
    /// A click on an item of the list calls the method named ItemClickMethodName on the list's DataContext.
    /// </summary>
    public static class ListViewHelper
    {
        public static readonly DependencyProperty ItemClickMethodNameProperty = DependencyProperty.RegisterAttached(
            "ItemClickMethodName", typeof(string), typeof(ListViewHelper), new PropertyMetadata(null, OnItemClickMethodNameChanged));

        public static string GetItemClickMethodName(DependencyObject d) { return (string)d.GetValue(ItemClickMethodNameProperty); }

        public static void SetItemClickMethodName(DependencyObject d, string value) { d.SetValue(ItemClickMethodNameProperty, value); }

        private static void OnItemClickMethodNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var list = d as ListViewBase;
            // A target that is not a list is ignored. ItemClick fires only while the list's
            // IsItemClickEnabled is true, which this code does not set.
            if (list == null) return;
            list.ItemClick -= OnItemClick;
            list.ItemClick += OnItemClick;
        }

        private static void OnItemClick(object sender, ItemClickEventArgs e)
        {
            var list = (ListViewBase)sender;
            ButtonHelper.CallMethod(list.DataContext, GetItemClickMethodName(list), e.ClickedItem);
        }
    }
}
