// Stand-in for Windows.Foundation, part of the Windows host.
namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}
