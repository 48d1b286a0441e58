using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GRBase.viewModel
{
    /// <summary>
    /// Base dos view models: avisa as telas das propriedades alteradas.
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
        /// Um nome vazio avisa que todas as propriedades mudaram.
        /// </summary>
        public void NotifyAll()
        {
            this.notify(string.Empty);
        }
    }
}
