using System.Windows;
using System.Windows.Data;

namespace PeldeRel.Presentation.Business
{
    /// <summary>
    /// Watches one dependency property of a source object and raises ValueChanged
    /// whenever its value changes. A one-way binding copies the watched value into
    /// this object's own Value property, whose change callback re-raises the change.
    /// </summary>
    public sealed class PropertyChangeNotifier : DependencyObject
    {
        private static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value",
            typeof(object), typeof(PropertyChangeNotifier), new PropertyMetadata(null, OnValueChanged));

        public event DependencyPropertyChangedEventHandler ValueChanged;

        public PropertyChangeNotifier(DependencyObject propertySource, DependencyProperty property)
        {
            // The first value arrives while the binding is set, before any handler is attached.
            var binding = new Binding
            {
                Path = new PropertyPath(property),
                Mode = BindingMode.OneWay,
                Source = propertySource
            };
            BindingOperations.SetBinding(this, ValueProperty, binding);
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var notifier = (PropertyChangeNotifier)d;
            var handler = notifier.ValueChanged;
            if (handler != null)
            {
                handler(notifier, e);
            }
        }
    }
}
