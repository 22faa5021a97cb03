// Stand-in for Windows.UI.Popups, part of the Windows host.
namespace Windows.UI.Popups
{
    public interface IUICommand
    {
        string Label { get; }
    }

    public delegate void UICommandInvokedHandler(IUICommand command);
}
