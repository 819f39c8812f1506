/*
 * Holds a parameterless constructor and private length caps of 32 first-name and 64 last-name
 * characters.
 */
using System.Windows;
using PeldeRel.Resources;
using Connected.Shared.Security;
using PeldeRel.Library;
using Microsoft.Win32;

namespace PeldeRel.Controls.Setting.ViewModel
{
    public class UserProfileVM
    {
        public UserProfileVM()
        {
        }

        private static readonly int MAXIMUM_FIRSTNAME_LENGTH = 32;
        private static readonly int MAXIMUM_LASTNAME_LENGTH = 64;
    }
}
