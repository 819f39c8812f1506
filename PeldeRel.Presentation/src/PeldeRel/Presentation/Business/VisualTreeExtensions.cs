using System.Windows;
using System.Windows.Media;

namespace PeldeRel.Presentation.Business
{
    /// <summary>
    /// Walks up the element tree from a control.
    /// </summary>
    public static class VisualTreeExtensions
    {
        /// <summary>
        /// Returns the nearest ancestor of type T, or null when there is none (for example before
        /// the control is placed in a window).
        /// </summary>
        public static T TryFindParent<T>(this DependencyObject child) where T : DependencyObject
        {
            DependencyObject parent = GetParentObject(child);
            while (parent != null)
            {
                T found = parent as T;
                if (found != null)
                {
                    return found;
                }
                parent = GetParentObject(parent);
            }
            return null;
        }

        /// <summary>
        /// Content elements (such as a Hyperlink) have no visual parent, so their logical parent is
        /// used; a visual without a visual parent falls back to its logical parent.
        /// </summary>
        private static DependencyObject GetParentObject(DependencyObject child)
        {
            if (child == null)
            {
                return null;
            }
            ContentElement contentElement = child as ContentElement;
            if (contentElement != null)
            {
                DependencyObject contentParent = ContentOperations.GetParent(contentElement);
                if (contentParent != null)
                {
                    return contentParent;
                }
                FrameworkContentElement frameworkContentElement = contentElement as FrameworkContentElement;
                return frameworkContentElement != null ? frameworkContentElement.Parent : null;
            }
            DependencyObject visualParent = (child is Visual) ? VisualTreeHelper.GetParent(child) : null;
            return visualParent ?? LogicalTreeHelper.GetParent(child);
        }
    }
}
