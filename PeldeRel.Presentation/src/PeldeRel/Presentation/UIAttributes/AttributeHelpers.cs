/*
 * Reads a single string value from an attribute placed directly on a given type, or returns an
 * empty string when there is none.
 */
using System.Linq;

namespace PeldeRel.Presentation.UIAttributes
{
    public static class AttributeHelpers
    {
        public static string GetHelpContext(System.Type typeToQuery)
        {
            System.Reflection.MemberInfo info = typeToQuery as System.Reflection.MemberInfo;
            // Passing false excludes inherited attributes, and the loop returns the value of the
            // first matching attribute it finds.
            foreach (HelpContextAttribute attribute in info.GetCustomAttributes(false).OfType<HelpContextAttribute>())
            {
                return attribute.HelpContextID;
            }
            // An empty string means the type carries no such attribute.
            return string.Empty;
        }

        public static string GetLoginNavigationUri(System.Type typeToQuery)
        {
            System.Reflection.MemberInfo info = typeToQuery as System.Reflection.MemberInfo;
            foreach (LoginNavigateAttribute attribute in info.GetCustomAttributes(false).OfType<LoginNavigateAttribute>())
            {
                return attribute.UriString;
            }
            return string.Empty;
        }
    }
}
