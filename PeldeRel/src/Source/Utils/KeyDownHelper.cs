/*
 * Enter-key handlers for WPF forms. Enter either moves focus to the next control in tab order or
 * clicks a given button, and both mark the key as handled.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace PeldeRel.Source.Utils
{
    public static class KeyDownHelper
    {
        public static void NextOnEnter(Object sender, KeyEventArgs e)
        {
            // A source that is not a UIElement becomes null here, which throws when Enter is
            // pressed.
            UIElement element = e.OriginalSource as UIElement;
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        public static void SubmitOnEnter(Object sender, KeyEventArgs e, Button submitButton)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                submitButton.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent, submitButton));
            }
        }  
    }
}
