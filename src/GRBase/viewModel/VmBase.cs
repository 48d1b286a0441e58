using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GRBase.viewModel
{
    /// <summary>
    /// Base of the view models: notifies the screens of changed properties.
    /// </summary>
    public class VmBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void notify([CallerMemberName] string propriedade = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));
        }

        public void Notify(string propriedade)
        {
            this.notify(propriedade);
        }

        /// <summary>
        /// An empty name signals that all properties changed.
        /// </summary>
        public void NotifyAll()
        {
            this.notify(string.Empty);
        }
    }
}
