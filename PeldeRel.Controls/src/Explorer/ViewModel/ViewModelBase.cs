/*
 * Base class for view models that raises PropertyChanged with itself as sender and a given
 * property name.
 */
namespace PeldeRel.Controls.Explorer.ViewModel
{
    public abstract class ViewModelBase : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// 遵循改变时更通知
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so raising is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// 属性改变时的事件
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
