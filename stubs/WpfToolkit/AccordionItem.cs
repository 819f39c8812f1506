// Small stand-in for the AccordionItem of the WPF Toolkit (its layout assembly), which no package
// registry here serves. It keeps the toolkit's namespace and only what QuickTipsControl uses:
// an item whose content is shown while IsSelected is true.
namespace System.Windows.Controls
{
    /// <summary>
    /// A headed item of an accordion; selecting it opens its content, and opening or closing it
    /// through its header updates IsSelected.
    /// </summary>
    public class AccordionItem : Expander
    {
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(AccordionItem),
                                        new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsSelectedChanged));

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((AccordionItem)d).IsExpanded = (bool)e.NewValue;
        }

        protected override void OnExpanded()
        {
            base.OnExpanded();
            IsSelected = true;
        }
    }
}
