/*
 * Switches a control's border between a red, 3-unit error style and the default brush and
 * thickness given at construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace PeldeRel.Source.Utils {
    /// <summary>
    /// Formats a TextBox to show that an error has occurred
    /// Uses red border)
    /// </summary>
    public class InputFieldErrorFormatter {
        /// <summary>
        /// Each instance creates its own red brush and thickness.
        /// </summary>
        Brush errorBrush = new SolidColorBrush(Colors.Red);
        Thickness errorThickness = new Thickness(3);

        Brush defaultBrush;
        Thickness defaultThickness;

        public InputFieldErrorFormatter(Brush defaultBrush, Thickness defaultThickness) {
            this.defaultBrush = defaultBrush;
            this.defaultThickness = defaultThickness;
        }

        /// <summary>
        /// Passing false restores the defaults captured in the constructor, so those must be the
        /// control's normal style and not one already altered.
        /// </summary>
        public void SetErrorStyle(Control textBox, bool hasErrors) {
            if (hasErrors) {
                textBox.BorderBrush = errorBrush;
                textBox.BorderThickness = errorThickness;
            }
            else {
                textBox.BorderBrush = defaultBrush;
                textBox.BorderThickness = defaultThickness;
            }
        }
    }
}
