using System;
using System.Windows;
using System.Windows.Markup;

namespace PeldeRel.Presentation
{
    /// <summary>
    /// Markup extension giving the resource key under which a theme stores the
    /// default style of a control type, the key UiResources.ApplyDefaultStyle looks up:
    /// x:Key="{p:ExternalKey {x:Type Button}}".
    /// </summary>
    public class ExternalKeyExtension : MarkupExtension
    {
        public ExternalKeyExtension()
        {
        }

        public ExternalKeyExtension(Type type)
        {
            Type = type;
        }

        public Type Type { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new ComponentResourceKey(typeof(ExternalKeyExtension), Type);
        }
    }
}
