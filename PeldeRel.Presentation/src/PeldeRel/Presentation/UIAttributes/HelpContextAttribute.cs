using System;

namespace PeldeRel.Presentation.UIAttributes
{
    /// <summary>
    /// Names the help topic shown for a page or window class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class HelpContextAttribute : Attribute
    {
        public HelpContextAttribute(string helpContextID)
        {
            HelpContextID = helpContextID;
        }

        public string HelpContextID { get; private set; }
    }
}
