using System;

namespace ZalteBex.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models that the windows are bound to. A window calls ViewLoaded once when
    /// it loads, asks CanClose before it closes, and closes with the result of Close.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter) => true;

        public void CloseView(bool result) => Close?.Invoke(result);
    }
}
