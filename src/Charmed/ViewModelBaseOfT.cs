using System.Collections.Generic;

namespace Charmed
{
    /// <summary>
    /// A view model whose navigation parameter is a TParameter.
    /// </summary>
    public abstract class ViewModelBase<TParameter> : ViewModelBase
    {
        public sealed override void LoadState(object navigationParameter, Dictionary<string, object> pageState)
        {
            LoadState((TParameter)navigationParameter, pageState);
        }

        protected abstract void LoadState(TParameter navigationParameter, Dictionary<string, object> pageState);
    }
}
