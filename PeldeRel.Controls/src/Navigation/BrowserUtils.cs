/*
 * Opens a URL or path through the shell with Process.Start, logging any failure.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using PeldeRel.Controls.Dialogs;
using PeldeRel.Resources;
using log4net;

namespace PeldeRel.Controls.Navigation
{
    public static class BrowserUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof( BrowserUtils ));

        public static void LaunchUrl( string url )
        {
            try
            {
                Process.Start( url );
            }
            catch( Win32Exception we )
            {
                Log.Error( @"Failed to find browser to launch privacy statement" + we );
                // A Win32Exception is shown to the user only for this one error code; every other
                // Win32 error is logged but not displayed, while any other exception is both
                // logged and shown.
                if( we.ErrorCode == -2147467259 )
                {
                    MessageUtil.ShowError( null, Resources.Resources.Error, we.Message );
                }
            }
            catch( Exception ex )
            {
                Log.Error( @"Failed to launch browser to launch privacy statement" + ex.Message );
                MessageUtil.ShowError( null, Resources.Resources.Error, ex.Message );
            }
        }
        
    }
}
