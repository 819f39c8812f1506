using System;

namespace PeldeRel.Presentation.UIAttributes
{
    /// <summary>
    /// Names the URI a page or window class navigates to after login.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LoginNavigateAttribute : Attribute
    {
        public LoginNavigateAttribute(string uriString)
        {
            UriString = uriString;
        }

        public string UriString { get; private set; }
    }
}
