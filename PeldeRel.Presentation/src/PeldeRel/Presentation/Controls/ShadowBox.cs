using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace PeldeRel.Presentation.Controls
{
    /// <summary>
    /// Frame for popup content: a white rounded box with a thin border and a soft
    /// drop shadow. The margin leaves room for the shadow inside the host.
    /// </summary>
    public class ShadowBox : Border
    {
        public ShadowBox()
        {
            Background = Brushes.White;
            BorderBrush = Brushes.DarkGray;
            BorderThickness = new Thickness(1);
            CornerRadius = new CornerRadius(4);
            Margin = new Thickness(8);
            Effect = new DropShadowEffect
            {
                Color = Colors.Black,
                BlurRadius = 8,
                ShadowDepth = 2,
                Direction = 315,
                Opacity = 0.4
            };
        }
    }
}
