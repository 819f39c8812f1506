/*
 * Exposes asynchronous completion events on a SOAP web-service client proxy, one per service
 * operation. Every event's add and remove accessors hand their own backing field, by reference, to
 * one of two generic helpers. The helpers update the delegate stored in that field with a
 * compare-and-swap retry loop instead of a lock, so concurrent subscribe and unsubscribe calls on
 * the same event do not overwrite each other.
 */
namespace PeldeRel.Library {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The constraint is only class, so the compiler cannot convert T straight to Delegate;
        /// each conversion therefore goes through object, and a T that is not a delegate type would
        /// fail at run time with an invalid cast.
        /// </summary>
        private static void CombineEventHandler<T>(ref T handlerField, T value) where T : class {
            // A single snapshot of the field is read before the loop; later passes take their
            // starting value from what CompareExchange reports instead of reading the field again.
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Delegate.Combine returns the other argument when one side is null, so the first
                // subscriber to an empty field becomes the whole list, and subscribing null leaves
                // the list as it was.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange stores the new list only if the field still holds the snapshot,
                // and returns what it actually found. For example, if this thread read null but
                // another thread stored handler X first, X comes back, X differs from null, and
                // the loop runs again combining X with this value, so neither subscription is
                // lost.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// This mirrors CombineEventHandler, using Delegate.Remove instead of Delegate.Combine,
        /// with the same casts and the same retry loop.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Delegate.Remove takes out the last occurrence of value's invocation list and
                // returns previous unchanged when value is absent; removing the only handler
                // yields null.
                T remaining = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // When value was absent, the swap writes back the same reference it compared
                // against, so it succeeds and the loop ends after one pass.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, remaining, previous);
            } while (current != previous);
        }
        
        /// <remarks/>
        public event GetDiskInsertInfoCompletedEventHandler GetDiskInsertInfoCompleted {
            // The field must be passed by ref so the helper swaps the delegate held by this
            // instance; passing it by value would change only a local copy.
            add { CombineEventHandler(ref gs, value); }
            remove { RemoveEventHandler(ref gs, value); }
        }
        
        /// <remarks/>
        public event DiskInsertedCompletedEventHandler DiskInsertedCompleted {
            // Adding the same handler twice puts it in the combined list twice, and one removal
            // takes out only one copy.
            add { CombineEventHandler(ref gt, value); }
            remove { RemoveEventHandler(ref gt, value); }
        }
        
        /// <remarks/>
        public event GetSelfServiceURLCompletedEventHandler GetSelfServiceURLCompleted {
            add { CombineEventHandler(ref gu, value); }
            remove { RemoveEventHandler(ref gu, value); }
        }
        
        /// <remarks/>
        public event IsShowSelfServiceWebSiteEnabledCompletedEventHandler IsShowSelfServiceWebSiteEnabledCompleted {
            add { CombineEventHandler(ref gv, value); }
            remove { RemoveEventHandler(ref gv, value); }
        }
        
        /// <remarks/>
        public event IsFullSystemBackupTypeCompletedEventHandler IsFullSystemBackupTypeCompleted {
            add { CombineEventHandler(ref gw, value); }
            remove { RemoveEventHandler(ref gw, value); }
        }
        
        /// <remarks/>
        public event IsConnectionDialupCompletedEventHandler IsConnectionDialupCompleted {
            add { CombineEventHandler(ref gx, value); }
            remove { RemoveEventHandler(ref gx, value); }
        }
        
        /// <remarks/>
        public event IsConnectionAllowedCompletedEventHandler IsConnectionAllowedCompleted {
            add { CombineEventHandler(ref gy, value); }
            remove { RemoveEventHandler(ref gy, value); }
        }
        
        /// <remarks/>
        public event GetAgentTypeCompletedEventHandler GetAgentTypeCompleted {
            add { CombineEventHandler(ref gz, value); }
            remove { RemoveEventHandler(ref gz, value); }
        }
        
        /// <remarks/>
        public event GetUserHomeFoldersForBackupCompletedEventHandler GetUserHomeFoldersForBackupCompleted {
            // Each event uses its own field in both accessors; if add and remove named different
            // fields, unsubscribing would leave the handler attached.
            add { CombineEventHandler(ref ha, value); }
            remove { RemoveEventHandler(ref ha, value); }
        }
        
        /// <remarks/>
        public event GetUserHomeFoldersForRetrieveCompletedEventHandler GetUserHomeFoldersForRetrieveCompleted {
            add { CombineEventHandler(ref hb, value); }
            remove { RemoveEventHandler(ref hb, value); }
        }
        
        /// <remarks/>
        public event GetUserLibrariesForBackupCompletedEventHandler GetUserLibrariesForBackupCompleted {
            add { CombineEventHandler(ref hc, value); }
            remove { RemoveEventHandler(ref hc, value); }
        }
        
        /// <remarks/>
        public event GetUserLibrariesForRetrieveCompletedEventHandler GetUserLibrariesForRetrieveCompleted {
            add { CombineEventHandler(ref hd, value); }
            remove { RemoveEventHandler(ref hd, value); }
        }
        
        /// <remarks/>
        public event GetUserLibraryFoldersForBackupCompletedEventHandler GetUserLibraryFoldersForBackupCompleted {
            add { CombineEventHandler(ref he, value); }
            remove { RemoveEventHandler(ref he, value); }
        }
        
        /// <remarks/>
        public event GetUserLibraryFoldersForRetrieveCompletedEventHandler GetUserLibraryFoldersForRetrieveCompleted {
            add { CombineEventHandler(ref hf, value); }
            remove { RemoveEventHandler(ref hf, value); }
        }
        
        /// <remarks/>
        public event BNDialogActiveCompletedEventHandler BNDialogActiveCompleted {
            add { CombineEventHandler(ref hg, value); }
            remove { RemoveEventHandler(ref hg, value); }
        }
        
        /// <remarks/>
        public event BackGroundNotifierAvailableCompletedEventHandler BackGroundNotifierAvailableCompleted {
            add { CombineEventHandler(ref hh, value); }
            remove { RemoveEventHandler(ref hh, value); }
        }
        
        /// <remarks/>
        public event SetUserSuppliedPasswordCompletedEventHandler SetUserSuppliedPasswordCompleted {
            // This follows the same pattern as the other events: subscriptions here change only
            // the field passed by reference and do not affect any other event.
            add { CombineEventHandler(ref hi, value); }
            remove { RemoveEventHandler(ref hi, value); }
        }
        
        /// <remarks/>
        public event SetMoveAccountCompletedEventHandler SetMoveAccountCompleted {
            add { CombineEventHandler(ref hj, value); }
            remove { RemoveEventHandler(ref hj, value); }
        }
        
        /// <remarks/>
        public event GetTransferStatusCompletedEventHandler GetTransferStatusCompleted {
            add { CombineEventHandler(ref hk, value); }
            remove { RemoveEventHandler(ref hk, value); }
        }
        
        /// <remarks/>
        public event IsShowSplashScreenCompletedEventHandler IsShowSplashScreenCompleted {
            add { CombineEventHandler(ref hl, value); }
            remove { RemoveEventHandler(ref hl, value); }
        }
        
        /// <remarks/>
        public event IsAllowTrayIconCompletedEventHandler IsAllowTrayIconCompleted {
            add { CombineEventHandler(ref hm, value); }
            remove { RemoveEventHandler(ref hm, value); }
        }
        
        /// <remarks/>
        public event GetBackupPromptSettingsCompletedEventHandler GetBackupPromptSettingsCompleted {
            add { CombineEventHandler(ref hn, value); }
            remove { RemoveEventHandler(ref hn, value); }
        }
        
        /// <remarks/>
        public event SetBackupPromptSettingsCompletedEventHandler SetBackupPromptSettingsCompleted {
            add { CombineEventHandler(ref ho, value); }
            remove { RemoveEventHandler(ref ho, value); }
        }
        
        /// <remarks/>
        public event GetAccountSpecificSettingsCompletedEventHandler GetAccountSpecificSettingsCompleted {
            add { CombineEventHandler(ref hp, value); }
            remove { RemoveEventHandler(ref hp, value); }
        }
        
        /// <remarks/>
        public event getRegistrationInfoCompletedEventHandler getRegistrationInfoCompleted {
            add { CombineEventHandler(ref hq, value); }
            remove { RemoveEventHandler(ref hq, value); }
        }
        
        /// <remarks/>
        public event getSettingsCompletedEventHandler getSettingsCompleted {
            // The last event follows the same add and remove pairing as all the others.
            add { CombineEventHandler(ref hr, value); }
            remove { RemoveEventHandler(ref hr, value); }
        }
    }
}
