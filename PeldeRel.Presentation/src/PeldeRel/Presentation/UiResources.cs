using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace PeldeRel.Presentation
{
    public class UiResources
    {
        /// <summary>
        /// Call this method from App constructor to register the component 
        /// default styles.
        /// </summary>
        public static void Initialize()
        {
            //register base class controls
            ApplyDefaultStyle<Button>();
            // Each type is registered separately because a style override on Button does not reach
            // these other controls.
            ApplyDefaultStyle<CheckBox>();
            ApplyDefaultStyle<ComboBox>();
            ApplyDefaultStyle<GroupBox>();
            ApplyDefaultStyle<ListBox>();
            ApplyDefaultStyle<PasswordBox>();
            ApplyDefaultStyle<RadioButton>();
            ApplyDefaultStyle<ScrollBar>();
            ApplyDefaultStyle<Separator>();
            ApplyDefaultStyle<TextBox>();
            ApplyDefaultStyle<System.Windows.Controls.Calendar>();
        }


        /// <summary>
        /// Retrieves the style keyed by
        /// new ComponentResourceKey(typeof(ExternalKeyExtension), typeof(T))
        /// from the application resources and applies it as the default style
        /// of the control type T.
        /// </summary>
        public static void ApplyDefaultStyle<T>()
        {
            try
            {
                // Throws if Application.Current is null or no style is stored under this key; the
                // empty catch leaves T on its built-in style.
                object resource = Application.Current.FindResource(
                    new ComponentResourceKey(typeof(ExternalKeyExtension),
                      typeof(T)));
                // OverrideMetadata is allowed once per type, so a second call for the same T
                // throws and is swallowed; the first registration wins.
                FrameworkElement.StyleProperty.OverrideMetadata(typeof(T),
                  new FrameworkPropertyMetadata(resource));
            }
            catch (Exception) { }
        }
    }
}
