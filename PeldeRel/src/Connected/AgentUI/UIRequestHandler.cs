/*
 * Declares twenty-eight public events on a SOAP client proxy derived from SoapHttpClientProtocol,
 * each with hand-written add and remove accessors that edit the event's own private handler field
 * without taking a lock. Every accessor follows the same cycle: read the field once, build a new
 * invocation list with Delegate.Combine or Delegate.Remove, and publish it with
 * Interlocked.CompareExchange, which stores the new list only if the field still holds the
 * snapshot. When another thread has changed the field in the meantime, the exchange returns that
 * newer list and the loop rebuilds from it, so no concurrent subscribe or unsubscribe is lost. No
 * accessor raises its event; they only change who is subscribed, and no two events share a field.
 */
namespace Connected.AgentUI {

    public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers attach with += and detach with -=; the compiler routes those operators to
        /// the add and remove blocks below, passing the handler as value, and both blocks read and
        /// write only the eo field.
        /// </summary>
        public event HealAnalysisCompletedEventHandler HealAnalysisCompleted {
            add {
                // Takes one unsynchronized snapshot of the current handler list; it may already be
                // stale by the time it is used, which is acceptable because a stale snapshot only
                // makes the exchange below fail and retry.
                HealAnalysisCompletedEventHandler HealAnalysisCompletedEventHandler1 = this.eo;
                HealAnalysisCompletedEventHandler HealAnalysisCompletedEventHandler2;
                do {
                    // Fixes the snapshot this attempt is based on; the exchange below compares the
                    // field against exactly this instance, so it must not change during the
                    // attempt.
                    HealAnalysisCompletedEventHandler2 = HealAnalysisCompletedEventHandler1;
                    // Delegate.Combine never edits the snapshot in place because delegates are
                    // immutable; it returns a new list with value appended at the end, and the
                    // cast restores the event's own type from the Delegate base type that Combine
                    // returns.
                    HealAnalysisCompletedEventHandler HealAnalysisCompletedEventHandler3 = ((HealAnalysisCompletedEventHandler)(System.Delegate.Combine(HealAnalysisCompletedEventHandler2, value)));
                    // Writes the new list only if eo still holds the snapshot instance, and
                    // returns whatever eo held at that moment, so the next pass starts from the
                    // current list without a second read of the field.
                    HealAnalysisCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.eo, HealAnalysisCompletedEventHandler3, HealAnalysisCompletedEventHandler2);
                } while ((HealAnalysisCompletedEventHandler1 != HealAnalysisCompletedEventHandler2));
            }
            remove {
                HealAnalysisCompletedEventHandler HealAnalysisCompletedEventHandler1 = this.eo;
                HealAnalysisCompletedEventHandler HealAnalysisCompletedEventHandler2;
                do {
                    HealAnalysisCompletedEventHandler2 = HealAnalysisCompletedEventHandler1;
                    // The remove side runs the same snapshot-and-exchange cycle, but
                    // Delegate.Remove takes out the last occurrence of value; if value is not
                    // subscribed, Remove returns the snapshot itself, the exchange stores that
                    // same instance back and, barring a concurrent change, the loop ends on its
                    // first pass.
                    HealAnalysisCompletedEventHandler HealAnalysisCompletedEventHandler3 = ((HealAnalysisCompletedEventHandler)(System.Delegate.Remove(HealAnalysisCompletedEventHandler2, value)));
                    HealAnalysisCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.eo, HealAnalysisCompletedEventHandler3, HealAnalysisCompletedEventHandler2);
                } while ((HealAnalysisCompletedEventHandler1 != HealAnalysisCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Uses the ep field and the same lock-free cycle; the trace below shows how two threads
        /// adding at once both end up subscribed.
        /// </summary>
        public event IsHealAnalysisActiveCompletedEventHandler IsHealAnalysisActiveCompleted {
            add {
                IsHealAnalysisActiveCompletedEventHandler IsHealAnalysisActiveCompletedEventHandler1 = this.ep;
                IsHealAnalysisActiveCompletedEventHandler IsHealAnalysisActiveCompletedEventHandler2;
                do {
                    IsHealAnalysisActiveCompletedEventHandler2 = IsHealAnalysisActiveCompletedEventHandler1;
                    // Example: ep holds [A]; threads T1 and T2 both snapshot [A] and build [A,X]
                    // and [A,Y]. If T2 exchanges first, ep becomes [A,Y]; T1's exchange then finds
                    // [A,Y] instead of [A], stores nothing and returns [A,Y].
                    IsHealAnalysisActiveCompletedEventHandler IsHealAnalysisActiveCompletedEventHandler3 = ((IsHealAnalysisActiveCompletedEventHandler)(System.Delegate.Combine(IsHealAnalysisActiveCompletedEventHandler2, value)));
                    // T1 sees the returned [A,Y] differ from its snapshot [A], loops, combines
                    // again to get [A,Y,X], and this time the exchange succeeds, so neither X nor
                    // Y is dropped even though no lock was held.
                    IsHealAnalysisActiveCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ep, IsHealAnalysisActiveCompletedEventHandler3, IsHealAnalysisActiveCompletedEventHandler2);
                } while ((IsHealAnalysisActiveCompletedEventHandler1 != IsHealAnalysisActiveCompletedEventHandler2));
            }
            remove {
                IsHealAnalysisActiveCompletedEventHandler IsHealAnalysisActiveCompletedEventHandler1 = this.ep;
                IsHealAnalysisActiveCompletedEventHandler IsHealAnalysisActiveCompletedEventHandler2;
                do {
                    IsHealAnalysisActiveCompletedEventHandler2 = IsHealAnalysisActiveCompletedEventHandler1;
                    // A concurrent unsubscribe resolves the same way: if ep is [A,B] and one
                    // thread removes A while another adds C, whichever exchange loses recomputes
                    // from the winner's list, so ep ends at [B,C] in either order.
                    IsHealAnalysisActiveCompletedEventHandler IsHealAnalysisActiveCompletedEventHandler3 = ((IsHealAnalysisActiveCompletedEventHandler)(System.Delegate.Remove(IsHealAnalysisActiveCompletedEventHandler2, value)));
                    IsHealAnalysisActiveCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ep, IsHealAnalysisActiveCompletedEventHandler3, IsHealAnalysisActiveCompletedEventHandler2);
                } while ((IsHealAnalysisActiveCompletedEventHandler1 != IsHealAnalysisActiveCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Its handler list lives in eq; this block shows how the cycle treats an empty list, which
        /// is represented by null rather than by an empty delegate.
        /// </summary>
        public event IsAgentServiceRunningAsAdminCompletedEventHandler IsAgentServiceRunningAsAdminCompleted {
            add {
                IsAgentServiceRunningAsAdminCompletedEventHandler IsAgentServiceRunningAsAdminCompletedEventHandler1 = this.eq;
                IsAgentServiceRunningAsAdminCompletedEventHandler IsAgentServiceRunningAsAdminCompletedEventHandler2;
                do {
                    IsAgentServiceRunningAsAdminCompletedEventHandler2 = IsAgentServiceRunningAsAdminCompletedEventHandler1;
                    // When eq is null, Combine(null, value) returns value itself, so the first
                    // subscriber becomes the whole list; if value is null, Combine returns the
                    // snapshot unchanged and subscribing null has no effect.
                    IsAgentServiceRunningAsAdminCompletedEventHandler IsAgentServiceRunningAsAdminCompletedEventHandler3 = ((IsAgentServiceRunningAsAdminCompletedEventHandler)(System.Delegate.Combine(IsAgentServiceRunningAsAdminCompletedEventHandler2, value)));
                    // With a null snapshot the exchange succeeds only while eq is still null; if
                    // another thread subscribed first, it returns that handler and the next pass
                    // combines onto it.
                    IsAgentServiceRunningAsAdminCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.eq, IsAgentServiceRunningAsAdminCompletedEventHandler3, IsAgentServiceRunningAsAdminCompletedEventHandler2);
                } while ((IsAgentServiceRunningAsAdminCompletedEventHandler1 != IsAgentServiceRunningAsAdminCompletedEventHandler2));
            }
            remove {
                IsAgentServiceRunningAsAdminCompletedEventHandler IsAgentServiceRunningAsAdminCompletedEventHandler1 = this.eq;
                IsAgentServiceRunningAsAdminCompletedEventHandler IsAgentServiceRunningAsAdminCompletedEventHandler2;
                do {
                    IsAgentServiceRunningAsAdminCompletedEventHandler2 = IsAgentServiceRunningAsAdminCompletedEventHandler1;
                    // Removing the only subscriber makes Remove return null, so eq goes back to
                    // null once the last handler detaches; a remove with a null value returns the
                    // snapshot and changes nothing.
                    IsAgentServiceRunningAsAdminCompletedEventHandler IsAgentServiceRunningAsAdminCompletedEventHandler3 = ((IsAgentServiceRunningAsAdminCompletedEventHandler)(System.Delegate.Remove(IsAgentServiceRunningAsAdminCompletedEventHandler2, value)));
                    IsAgentServiceRunningAsAdminCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.eq, IsAgentServiceRunningAsAdminCompletedEventHandler3, IsAgentServiceRunningAsAdminCompletedEventHandler2);
                } while ((IsAgentServiceRunningAsAdminCompletedEventHandler1 != IsAgentServiceRunningAsAdminCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Handlers in er form a multicast list that allows duplicates, so the same handler
        /// subscribed twice is stored twice.
        /// </summary>
        public event IsHealCompatibleCompletedEventHandler IsHealCompatibleCompleted {
            add {
                IsHealCompatibleCompletedEventHandler IsHealCompatibleCompletedEventHandler1 = this.er;
                IsHealCompatibleCompletedEventHandler IsHealCompatibleCompletedEventHandler2;
                do {
                    IsHealCompatibleCompletedEventHandler2 = IsHealCompatibleCompletedEventHandler1;
                    // Example: er holds [A]; adding A again yields [A,A], because Combine appends
                    // without checking for an existing entry.
                    IsHealCompatibleCompletedEventHandler IsHealCompatibleCompletedEventHandler3 = ((IsHealCompatibleCompletedEventHandler)(System.Delegate.Combine(IsHealCompatibleCompletedEventHandler2, value)));
                    IsHealCompatibleCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.er, IsHealCompatibleCompletedEventHandler3, IsHealCompatibleCompletedEventHandler2);
                } while ((IsHealCompatibleCompletedEventHandler1 != IsHealCompatibleCompletedEventHandler2));
            }
            remove {
                IsHealCompatibleCompletedEventHandler IsHealCompatibleCompletedEventHandler1 = this.er;
                IsHealCompatibleCompletedEventHandler IsHealCompatibleCompletedEventHandler2;
                do {
                    IsHealCompatibleCompletedEventHandler2 = IsHealCompatibleCompletedEventHandler1;
                    // Remove takes out only the last matching occurrence: from [A,B,A], removing A
                    // gives [A,B], so a handler added twice must be removed twice before er no
                    // longer contains it.
                    IsHealCompatibleCompletedEventHandler IsHealCompatibleCompletedEventHandler3 = ((IsHealCompatibleCompletedEventHandler)(System.Delegate.Remove(IsHealCompatibleCompletedEventHandler2, value)));
                    IsHealCompatibleCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.er, IsHealCompatibleCompletedEventHandler3, IsHealCompatibleCompletedEventHandler2);
                } while ((IsHealCompatibleCompletedEventHandler1 != IsHealCompatibleCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Backed by es; the remove block below accepts a handler that was never added and
        /// completes without error.
        /// </summary>
        public event GetDiskSpaceSufficientForHealCompletedEventHandler GetDiskSpaceSufficientForHealCompleted {
            add {
                GetDiskSpaceSufficientForHealCompletedEventHandler GetDiskSpaceSufficientForHealCompletedEventHandler1 = this.es;
                GetDiskSpaceSufficientForHealCompletedEventHandler GetDiskSpaceSufficientForHealCompletedEventHandler2;
                do {
                    GetDiskSpaceSufficientForHealCompletedEventHandler2 = GetDiskSpaceSufficientForHealCompletedEventHandler1;
                    GetDiskSpaceSufficientForHealCompletedEventHandler GetDiskSpaceSufficientForHealCompletedEventHandler3 = ((GetDiskSpaceSufficientForHealCompletedEventHandler)(System.Delegate.Combine(GetDiskSpaceSufficientForHealCompletedEventHandler2, value)));
                    // The exchange is atomic with respect to every other accessor of es, so a
                    // concurrent subscriber can neither observe nor overwrite a half-built list.
                    GetDiskSpaceSufficientForHealCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.es, GetDiskSpaceSufficientForHealCompletedEventHandler3, GetDiskSpaceSufficientForHealCompletedEventHandler2);
                } while ((GetDiskSpaceSufficientForHealCompletedEventHandler1 != GetDiskSpaceSufficientForHealCompletedEventHandler2));
            }
            remove {
                GetDiskSpaceSufficientForHealCompletedEventHandler GetDiskSpaceSufficientForHealCompletedEventHandler1 = this.es;
                GetDiskSpaceSufficientForHealCompletedEventHandler GetDiskSpaceSufficientForHealCompletedEventHandler2;
                do {
                    GetDiskSpaceSufficientForHealCompletedEventHandler2 = GetDiskSpaceSufficientForHealCompletedEventHandler1;
                    // If value is absent from the snapshot, Remove returns the snapshot instance
                    // unchanged; the exchange then swaps es with itself and the loop exits,
                    // leaving the list as it was.
                    GetDiskSpaceSufficientForHealCompletedEventHandler GetDiskSpaceSufficientForHealCompletedEventHandler3 = ((GetDiskSpaceSufficientForHealCompletedEventHandler)(System.Delegate.Remove(GetDiskSpaceSufficientForHealCompletedEventHandler2, value)));
                    GetDiskSpaceSufficientForHealCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.es, GetDiskSpaceSufficientForHealCompletedEventHandler3, GetDiskSpaceSufficientForHealCompletedEventHandler2);
                } while ((GetDiskSpaceSufficientForHealCompletedEventHandler1 != GetDiskSpaceSufficientForHealCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Uses et; the order in which handlers are combined here is the order in which a multicast
        /// invocation of the list calls them.
        /// </summary>
        public event PrepareGetHealCandidatesCompletedEventHandler PrepareGetHealCandidatesCompleted {
            add {
                PrepareGetHealCandidatesCompletedEventHandler PrepareGetHealCandidatesCompletedEventHandler1 = this.et;
                PrepareGetHealCandidatesCompletedEventHandler PrepareGetHealCandidatesCompletedEventHandler2;
                do {
                    PrepareGetHealCandidatesCompletedEventHandler2 = PrepareGetHealCandidatesCompletedEventHandler1;
                    // Because Combine appends, handlers added as A, then B, then C run as A, B, C;
                    // when two adds race, the one whose exchange succeeds first sits earlier in
                    // the list.
                    PrepareGetHealCandidatesCompletedEventHandler PrepareGetHealCandidatesCompletedEventHandler3 = ((PrepareGetHealCandidatesCompletedEventHandler)(System.Delegate.Combine(PrepareGetHealCandidatesCompletedEventHandler2, value)));
                    PrepareGetHealCandidatesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.et, PrepareGetHealCandidatesCompletedEventHandler3, PrepareGetHealCandidatesCompletedEventHandler2);
                } while ((PrepareGetHealCandidatesCompletedEventHandler1 != PrepareGetHealCandidatesCompletedEventHandler2));
            }
            remove {
                PrepareGetHealCandidatesCompletedEventHandler PrepareGetHealCandidatesCompletedEventHandler1 = this.et;
                PrepareGetHealCandidatesCompletedEventHandler PrepareGetHealCandidatesCompletedEventHandler2;
                do {
                    PrepareGetHealCandidatesCompletedEventHandler2 = PrepareGetHealCandidatesCompletedEventHandler1;
                    // Removing from the middle keeps the relative order of the rest: [A,B,C] minus
                    // B becomes [A,C].
                    PrepareGetHealCandidatesCompletedEventHandler PrepareGetHealCandidatesCompletedEventHandler3 = ((PrepareGetHealCandidatesCompletedEventHandler)(System.Delegate.Remove(PrepareGetHealCandidatesCompletedEventHandler2, value)));
                    PrepareGetHealCandidatesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.et, PrepareGetHealCandidatesCompletedEventHandler3, PrepareGetHealCandidatesCompletedEventHandler2);
                } while ((PrepareGetHealCandidatesCompletedEventHandler1 != PrepareGetHealCandidatesCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Backed by eu; because each accessor replaces the whole list instead of editing it, any
        /// read of eu gets either the old list or the new one, never a mix of both.
        /// </summary>
        public event AreHealCandidatesAvailableCompletedEventHandler AreHealCandidatesAvailableCompleted {
            add {
                AreHealCandidatesAvailableCompletedEventHandler AreHealCandidatesAvailableCompletedEventHandler1 = this.eu;
                AreHealCandidatesAvailableCompletedEventHandler AreHealCandidatesAvailableCompletedEventHandler2;
                do {
                    AreHealCandidatesAvailableCompletedEventHandler2 = AreHealCandidatesAvailableCompletedEventHandler1;
                    // The snapshot is never modified, so after a failed exchange the only cost is
                    // the discarded candidate; the next pass builds a fresh one from the returned
                    // value.
                    AreHealCandidatesAvailableCompletedEventHandler AreHealCandidatesAvailableCompletedEventHandler3 = ((AreHealCandidatesAvailableCompletedEventHandler)(System.Delegate.Combine(AreHealCandidatesAvailableCompletedEventHandler2, value)));
                    AreHealCandidatesAvailableCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.eu, AreHealCandidatesAvailableCompletedEventHandler3, AreHealCandidatesAvailableCompletedEventHandler2);
                } while ((AreHealCandidatesAvailableCompletedEventHandler1 != AreHealCandidatesAvailableCompletedEventHandler2));
            }
            remove {
                AreHealCandidatesAvailableCompletedEventHandler AreHealCandidatesAvailableCompletedEventHandler1 = this.eu;
                AreHealCandidatesAvailableCompletedEventHandler AreHealCandidatesAvailableCompletedEventHandler2;
                do {
                    AreHealCandidatesAvailableCompletedEventHandler2 = AreHealCandidatesAvailableCompletedEventHandler1;
                    // A copy of eu taken before this remove keeps its own list, so a handler being
                    // removed can still be called through such an earlier copy after this block
                    // finishes.
                    AreHealCandidatesAvailableCompletedEventHandler AreHealCandidatesAvailableCompletedEventHandler3 = ((AreHealCandidatesAvailableCompletedEventHandler)(System.Delegate.Remove(AreHealCandidatesAvailableCompletedEventHandler2, value)));
                    AreHealCandidatesAvailableCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.eu, AreHealCandidatesAvailableCompletedEventHandler3, AreHealCandidatesAvailableCompletedEventHandler2);
                } while ((AreHealCandidatesAvailableCompletedEventHandler1 != AreHealCandidatesAvailableCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Stores its handlers in ev and follows the same cycle; the casts in both blocks are
        /// needed because Delegate.Combine and Delegate.Remove are declared to return the base
        /// Delegate type.
        /// </summary>
        public event GetHealCandidatesCompletedEventHandler GetHealCandidatesCompleted {
            add {
                GetHealCandidatesCompletedEventHandler GetHealCandidatesCompletedEventHandler1 = this.ev;
                GetHealCandidatesCompletedEventHandler GetHealCandidatesCompletedEventHandler2;
                do {
                    GetHealCandidatesCompletedEventHandler2 = GetHealCandidatesCompletedEventHandler1;
                    // The cast holds because both arguments have the event's delegate type, so the
                    // combined list has that type too.
                    GetHealCandidatesCompletedEventHandler GetHealCandidatesCompletedEventHandler3 = ((GetHealCandidatesCompletedEventHandler)(System.Delegate.Combine(GetHealCandidatesCompletedEventHandler2, value)));
                    GetHealCandidatesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ev, GetHealCandidatesCompletedEventHandler3, GetHealCandidatesCompletedEventHandler2);
                } while ((GetHealCandidatesCompletedEventHandler1 != GetHealCandidatesCompletedEventHandler2));
            }
            remove {
                GetHealCandidatesCompletedEventHandler GetHealCandidatesCompletedEventHandler1 = this.ev;
                GetHealCandidatesCompletedEventHandler GetHealCandidatesCompletedEventHandler2;
                do {
                    GetHealCandidatesCompletedEventHandler2 = GetHealCandidatesCompletedEventHandler1;
                    GetHealCandidatesCompletedEventHandler GetHealCandidatesCompletedEventHandler3 = ((GetHealCandidatesCompletedEventHandler)(System.Delegate.Remove(GetHealCandidatesCompletedEventHandler2, value)));
                    // The field must only be written through this exchange; a plain assignment
                    // here would let a concurrent += or -= on ev be overwritten and lost.
                    GetHealCandidatesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ev, GetHealCandidatesCompletedEventHandler3, GetHealCandidatesCompletedEventHandler2);
                } while ((GetHealCandidatesCompletedEventHandler1 != GetHealCandidatesCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Backed by ew; the three locals play fixed roles: the first holds the latest value seen
        /// in the field, the second the snapshot of the current pass, and the third the candidate
        /// list.
        /// </summary>
        public event GetHealCandidateFileNamesCompletedEventHandler GetHealCandidateFileNamesCompleted {
            add {
                // This is the only direct read of ew in the add path; later values come from the
                // exchange's return.
                GetHealCandidateFileNamesCompletedEventHandler GetHealCandidateFileNamesCompletedEventHandler1 = this.ew;
                GetHealCandidateFileNamesCompletedEventHandler GetHealCandidateFileNamesCompletedEventHandler2;
                do {
                    GetHealCandidateFileNamesCompletedEventHandler2 = GetHealCandidateFileNamesCompletedEventHandler1;
                    GetHealCandidateFileNamesCompletedEventHandler GetHealCandidateFileNamesCompletedEventHandler3 = ((GetHealCandidateFileNamesCompletedEventHandler)(System.Delegate.Combine(GetHealCandidateFileNamesCompletedEventHandler2, value)));
                    // Assigning the exchange's return to the first local serves two purposes: it
                    // feeds the loop test, and on a retry it becomes the next snapshot.
                    GetHealCandidateFileNamesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ew, GetHealCandidateFileNamesCompletedEventHandler3, GetHealCandidateFileNamesCompletedEventHandler2);
                } while ((GetHealCandidateFileNamesCompletedEventHandler1 != GetHealCandidateFileNamesCompletedEventHandler2));
            }
            remove {
                GetHealCandidateFileNamesCompletedEventHandler GetHealCandidateFileNamesCompletedEventHandler1 = this.ew;
                GetHealCandidateFileNamesCompletedEventHandler GetHealCandidateFileNamesCompletedEventHandler2;
                do {
                    GetHealCandidateFileNamesCompletedEventHandler2 = GetHealCandidateFileNamesCompletedEventHandler1;
                    GetHealCandidateFileNamesCompletedEventHandler GetHealCandidateFileNamesCompletedEventHandler3 = ((GetHealCandidateFileNamesCompletedEventHandler)(System.Delegate.Remove(GetHealCandidateFileNamesCompletedEventHandler2, value)));
                    // On a successful pass the returned value is the snapshot itself, so the loop
                    // test fails and the loop stops after exactly one exchange.
                    GetHealCandidateFileNamesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ew, GetHealCandidateFileNamesCompletedEventHandler3, GetHealCandidateFileNamesCompletedEventHandler2);
                } while ((GetHealCandidateFileNamesCompletedEventHandler1 != GetHealCandidateFileNamesCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Uses ey; neither block waits on a lock, so a subscriber never holds up another, but
        /// under contention one call may loop several times.
        /// </summary>
        public event GetHealCandidatePathsCompletedEventHandler GetHealCandidatePathsCompleted {
            add {
                GetHealCandidatePathsCompletedEventHandler GetHealCandidatePathsCompletedEventHandler1 = this.ey;
                GetHealCandidatePathsCompletedEventHandler GetHealCandidatePathsCompletedEventHandler2;
                do {
                    GetHealCandidatePathsCompletedEventHandler2 = GetHealCandidatePathsCompletedEventHandler1;
                    GetHealCandidatePathsCompletedEventHandler GetHealCandidatePathsCompletedEventHandler3 = ((GetHealCandidatePathsCompletedEventHandler)(System.Delegate.Combine(GetHealCandidatePathsCompletedEventHandler2, value)));
                    // Each failed pass costs one new list and one exchange; with n threads each
                    // adding once at the same moment, a thread fails at most n-1 times, since
                    // every failure means another thread's exchange succeeded.
                    GetHealCandidatePathsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ey, GetHealCandidatePathsCompletedEventHandler3, GetHealCandidatePathsCompletedEventHandler2);
                } while ((GetHealCandidatePathsCompletedEventHandler1 != GetHealCandidatePathsCompletedEventHandler2));
            }
            remove {
                GetHealCandidatePathsCompletedEventHandler GetHealCandidatePathsCompletedEventHandler1 = this.ey;
                GetHealCandidatePathsCompletedEventHandler GetHealCandidatePathsCompletedEventHandler2;
                do {
                    GetHealCandidatePathsCompletedEventHandler2 = GetHealCandidatePathsCompletedEventHandler1;
                    GetHealCandidatePathsCompletedEventHandler GetHealCandidatePathsCompletedEventHandler3 = ((GetHealCandidatePathsCompletedEventHandler)(System.Delegate.Remove(GetHealCandidatePathsCompletedEventHandler2, value)));
                    // Nothing caps the number of retries, so heavy -= traffic on ey from many
                    // threads trades lock waits for repeated list rebuilds.
                    GetHealCandidatePathsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ey, GetHealCandidatePathsCompletedEventHandler3, GetHealCandidatePathsCompletedEventHandler2);
                } while ((GetHealCandidatePathsCompletedEventHandler1 != GetHealCandidatePathsCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Backed by ez; value here may itself be a multicast list, which changes how add and
        /// remove treat it.
        /// </summary>
        public event GetHealCandidateIconsCompletedEventHandler GetHealCandidateIconsCompleted {
            add {
                GetHealCandidateIconsCompletedEventHandler GetHealCandidateIconsCompletedEventHandler1 = this.ez;
                GetHealCandidateIconsCompletedEventHandler GetHealCandidateIconsCompletedEventHandler2;
                do {
                    GetHealCandidateIconsCompletedEventHandler2 = GetHealCandidateIconsCompletedEventHandler1;
                    // A multicast value is appended as one block: [A] combined with [B,C] gives
                    // [A,B,C].
                    GetHealCandidateIconsCompletedEventHandler GetHealCandidateIconsCompletedEventHandler3 = ((GetHealCandidateIconsCompletedEventHandler)(System.Delegate.Combine(GetHealCandidateIconsCompletedEventHandler2, value)));
                    GetHealCandidateIconsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ez, GetHealCandidateIconsCompletedEventHandler3, GetHealCandidateIconsCompletedEventHandler2);
                } while ((GetHealCandidateIconsCompletedEventHandler1 != GetHealCandidateIconsCompletedEventHandler2));
            }
            remove {
                GetHealCandidateIconsCompletedEventHandler GetHealCandidateIconsCompletedEventHandler1 = this.ez;
                GetHealCandidateIconsCompletedEventHandler GetHealCandidateIconsCompletedEventHandler2;
                do {
                    GetHealCandidateIconsCompletedEventHandler2 = GetHealCandidateIconsCompletedEventHandler1;
                    // Remove looks for value's whole list as one contiguous run, last match first:
                    // [A,B,C] minus [B,C] gives [A], but [A,B,C] minus [A,C] finds no run and
                    // returns the list unchanged.
                    GetHealCandidateIconsCompletedEventHandler GetHealCandidateIconsCompletedEventHandler3 = ((GetHealCandidateIconsCompletedEventHandler)(System.Delegate.Remove(GetHealCandidateIconsCompletedEventHandler2, value)));
                    GetHealCandidateIconsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ez, GetHealCandidateIconsCompletedEventHandler3, GetHealCandidateIconsCompletedEventHandler2);
                } while ((GetHealCandidateIconsCompletedEventHandler1 != GetHealCandidateIconsCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Uses fa; a handler counts as subscribed when it targets the same method on the same
        /// object, even if it is a different delegate instance.
        /// </summary>
        public event GetHealCandidateFileTypesCompletedEventHandler GetHealCandidateFileTypesCompleted {
            add {
                GetHealCandidateFileTypesCompletedEventHandler GetHealCandidateFileTypesCompletedEventHandler1 = this.fa;
                GetHealCandidateFileTypesCompletedEventHandler GetHealCandidateFileTypesCompletedEventHandler2;
                do {
                    GetHealCandidateFileTypesCompletedEventHandler2 = GetHealCandidateFileTypesCompletedEventHandler1;
                    GetHealCandidateFileTypesCompletedEventHandler GetHealCandidateFileTypesCompletedEventHandler3 = ((GetHealCandidateFileTypesCompletedEventHandler)(System.Delegate.Combine(GetHealCandidateFileTypesCompletedEventHandler2, value)));
                    // The exchange, by contrast, matches fa only against the very snapshot
                    // instance, so handler equality and list identity are two separate tests in
                    // this cycle.
                    GetHealCandidateFileTypesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fa, GetHealCandidateFileTypesCompletedEventHandler3, GetHealCandidateFileTypesCompletedEventHandler2);
                } while ((GetHealCandidateFileTypesCompletedEventHandler1 != GetHealCandidateFileTypesCompletedEventHandler2));
            }
            remove {
                GetHealCandidateFileTypesCompletedEventHandler GetHealCandidateFileTypesCompletedEventHandler1 = this.fa;
                GetHealCandidateFileTypesCompletedEventHandler GetHealCandidateFileTypesCompletedEventHandler2;
                do {
                    GetHealCandidateFileTypesCompletedEventHandler2 = GetHealCandidateFileTypesCompletedEventHandler1;
                    // Detaching with a new delegate built from the same instance method on the
                    // same target object removes the earlier entry; one built on a different
                    // object of the same class does not match and leaves fa unchanged.
                    GetHealCandidateFileTypesCompletedEventHandler GetHealCandidateFileTypesCompletedEventHandler3 = ((GetHealCandidateFileTypesCompletedEventHandler)(System.Delegate.Remove(GetHealCandidateFileTypesCompletedEventHandler2, value)));
                    GetHealCandidateFileTypesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fa, GetHealCandidateFileTypesCompletedEventHandler3, GetHealCandidateFileTypesCompletedEventHandler2);
                } while ((GetHealCandidateFileTypesCompletedEventHandler1 != GetHealCandidateFileTypesCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Backed by fb; the do-while form guarantees at least one build-and-exchange attempt even
        /// when the first read of fb is already current.
        /// </summary>
        public event HealSessionCanceledCompletedEventHandler HealSessionCanceledCompleted {
            add {
                // This is an ordinary field read with no fence, so it may return an older list
                // than another thread has published; the exchange then reports the newer list and
                // the loop corrects itself.
                HealSessionCanceledCompletedEventHandler HealSessionCanceledCompletedEventHandler1 = this.fb;
                HealSessionCanceledCompletedEventHandler HealSessionCanceledCompletedEventHandler2;
                // Every pass rebuilds from the latest value, so a handler removed by another
                // thread between passes is not put back by this thread's retry.
                do {
                    HealSessionCanceledCompletedEventHandler2 = HealSessionCanceledCompletedEventHandler1;
                    HealSessionCanceledCompletedEventHandler HealSessionCanceledCompletedEventHandler3 = ((HealSessionCanceledCompletedEventHandler)(System.Delegate.Combine(HealSessionCanceledCompletedEventHandler2, value)));
                    HealSessionCanceledCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fb, HealSessionCanceledCompletedEventHandler3, HealSessionCanceledCompletedEventHandler2);
                } while ((HealSessionCanceledCompletedEventHandler1 != HealSessionCanceledCompletedEventHandler2));
            }
            remove {
                HealSessionCanceledCompletedEventHandler HealSessionCanceledCompletedEventHandler1 = this.fb;
                HealSessionCanceledCompletedEventHandler HealSessionCanceledCompletedEventHandler2;
                do {
                    HealSessionCanceledCompletedEventHandler2 = HealSessionCanceledCompletedEventHandler1;
                    // Here the candidate is one entry shorter than the snapshot when value is
                    // found, and equals the snapshot when it is not.
                    HealSessionCanceledCompletedEventHandler HealSessionCanceledCompletedEventHandler3 = ((HealSessionCanceledCompletedEventHandler)(System.Delegate.Remove(HealSessionCanceledCompletedEventHandler2, value)));
                    HealSessionCanceledCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fb, HealSessionCanceledCompletedEventHandler3, HealSessionCanceledCompletedEventHandler2);
                } while ((HealSessionCanceledCompletedEventHandler1 != HealSessionCanceledCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Subscribing to this event touches only fc, so it never contends with subscriptions to
        /// any of the other events declared here.
        /// </summary>
        public event StartScanCompletedEventHandler StartScanCompleted {
            add {
                StartScanCompletedEventHandler StartScanCompletedEventHandler1 = this.fc;
                StartScanCompletedEventHandler StartScanCompletedEventHandler2;
                do {
                    StartScanCompletedEventHandler2 = StartScanCompletedEventHandler1;
                    StartScanCompletedEventHandler StartScanCompletedEventHandler3 = ((StartScanCompletedEventHandler)(System.Delegate.Combine(StartScanCompletedEventHandler2, value)));
                    // Two threads subscribing to this event and to IsScanningCompleted at the same
                    // moment each succeed on their first pass, because their exchanges target
                    // different fields.
                    StartScanCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fc, StartScanCompletedEventHandler3, StartScanCompletedEventHandler2);
                } while ((StartScanCompletedEventHandler1 != StartScanCompletedEventHandler2));
            }
            remove {
                StartScanCompletedEventHandler StartScanCompletedEventHandler1 = this.fc;
                StartScanCompletedEventHandler StartScanCompletedEventHandler2;
                do {
                    StartScanCompletedEventHandler2 = StartScanCompletedEventHandler1;
                    // Example: fc holds [A,B]; removing B stores [A], and removing A afterwards
                    // stores null, so each matching call drops exactly one entry.
                    StartScanCompletedEventHandler StartScanCompletedEventHandler3 = ((StartScanCompletedEventHandler)(System.Delegate.Remove(StartScanCompletedEventHandler2, value)));
                    StartScanCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fc, StartScanCompletedEventHandler3, StartScanCompletedEventHandler2);
                } while ((StartScanCompletedEventHandler1 != StartScanCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Uses fd; the events in this class keep independent lists, so the same handler may sit on
        /// several of them and detaching it from fd leaves it on the others.
        /// </summary>
        public event IsScanningCompletedEventHandler IsScanningCompleted {
            add {
                IsScanningCompletedEventHandler IsScanningCompletedEventHandler1 = this.fd;
                IsScanningCompletedEventHandler IsScanningCompletedEventHandler2;
                do {
                    IsScanningCompletedEventHandler2 = IsScanningCompletedEventHandler1;
                    // Example: three adds X, Y, Z race on an empty fd; each successful exchange
                    // invalidates the others' snapshots, so if X lands first, Y recomputes to
                    // [X,Y] and Z then to [X,Y,Z], whatever the order of landing.
                    IsScanningCompletedEventHandler IsScanningCompletedEventHandler3 = ((IsScanningCompletedEventHandler)(System.Delegate.Combine(IsScanningCompletedEventHandler2, value)));
                    IsScanningCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fd, IsScanningCompletedEventHandler3, IsScanningCompletedEventHandler2);
                } while ((IsScanningCompletedEventHandler1 != IsScanningCompletedEventHandler2));
            }
            remove {
                IsScanningCompletedEventHandler IsScanningCompletedEventHandler1 = this.fd;
                IsScanningCompletedEventHandler IsScanningCompletedEventHandler2;
                do {
                    IsScanningCompletedEventHandler2 = IsScanningCompletedEventHandler1;
                    // A remove racing with an add of the same handler on an empty fd depends on
                    // order: if the add lands first the remove takes it out and fd is null again,
                    // but if the remove lands first it finds nothing and the add leaves the
                    // handler subscribed.
                    IsScanningCompletedEventHandler IsScanningCompletedEventHandler3 = ((IsScanningCompletedEventHandler)(System.Delegate.Remove(IsScanningCompletedEventHandler2, value)));
                    IsScanningCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fd, IsScanningCompletedEventHandler3, IsScanningCompletedEventHandler2);
                } while ((IsScanningCompletedEventHandler1 != IsScanningCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Backed by fe; once the last handler is removed fe holds null, and a later subscribe
        /// starts a new list from that null, so earlier removed handlers do not come back.
        /// </summary>
        public event CancelScanCompletedEventHandler CancelScanCompleted {
            add {
                CancelScanCompletedEventHandler CancelScanCompletedEventHandler1 = this.fe;
                CancelScanCompletedEventHandler CancelScanCompletedEventHandler2;
                do {
                    CancelScanCompletedEventHandler2 = CancelScanCompletedEventHandler1;
                    CancelScanCompletedEventHandler CancelScanCompletedEventHandler3 = ((CancelScanCompletedEventHandler)(System.Delegate.Combine(CancelScanCompletedEventHandler2, value)));
                    // The generic Interlocked.CompareExchange overload is used, with its type
                    // argument inferred as the event's delegate type, so neither the stored nor
                    // the returned list needs casting.
                    CancelScanCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fe, CancelScanCompletedEventHandler3, CancelScanCompletedEventHandler2);
                } while ((CancelScanCompletedEventHandler1 != CancelScanCompletedEventHandler2));
            }
            remove {
                CancelScanCompletedEventHandler CancelScanCompletedEventHandler1 = this.fe;
                CancelScanCompletedEventHandler CancelScanCompletedEventHandler2;
                do {
                    CancelScanCompletedEventHandler2 = CancelScanCompletedEventHandler1;
                    CancelScanCompletedEventHandler CancelScanCompletedEventHandler3 = ((CancelScanCompletedEventHandler)(System.Delegate.Remove(CancelScanCompletedEventHandler2, value)));
                    // The list returned by the exchange, not a second read of fe, decides whether
                    // this remove must retry.
                    CancelScanCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fe, CancelScanCompletedEventHandler3, CancelScanCompletedEventHandler2);
                } while ((CancelScanCompletedEventHandler1 != CancelScanCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Uses ff; the interlocked exchange also acts as a full memory barrier, so once it
        /// succeeds the new list is visible to threads that read ff afterwards.
        /// </summary>
        public event IncludeFolderCompletedEventHandler IncludeFolderCompleted {
            add {
                IncludeFolderCompletedEventHandler IncludeFolderCompletedEventHandler1 = this.ff;
                IncludeFolderCompletedEventHandler IncludeFolderCompletedEventHandler2;
                do {
                    IncludeFolderCompletedEventHandler2 = IncludeFolderCompletedEventHandler1;
                    IncludeFolderCompletedEventHandler IncludeFolderCompletedEventHandler3 = ((IncludeFolderCompletedEventHandler)(System.Delegate.Combine(IncludeFolderCompletedEventHandler2, value)));
                    // The comparison and the store happen as one indivisible step, which is what
                    // prevents two threads from both believing they replaced the same snapshot.
                    IncludeFolderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ff, IncludeFolderCompletedEventHandler3, IncludeFolderCompletedEventHandler2);
                } while ((IncludeFolderCompletedEventHandler1 != IncludeFolderCompletedEventHandler2));
            }
            remove {
                IncludeFolderCompletedEventHandler IncludeFolderCompletedEventHandler1 = this.ff;
                IncludeFolderCompletedEventHandler IncludeFolderCompletedEventHandler2;
                do {
                    IncludeFolderCompletedEventHandler2 = IncludeFolderCompletedEventHandler1;
                    // A failed exchange leaves ff untouched, so the candidate built on that pass
                    // is simply dropped and left for the garbage collector.
                    IncludeFolderCompletedEventHandler IncludeFolderCompletedEventHandler3 = ((IncludeFolderCompletedEventHandler)(System.Delegate.Remove(IncludeFolderCompletedEventHandler2, value)));
                    IncludeFolderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ff, IncludeFolderCompletedEventHandler3, IncludeFolderCompletedEventHandler2);
                } while ((IncludeFolderCompletedEventHandler1 != IncludeFolderCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Backed by fg; the trace below follows a remove that loses a race to an add.
        /// </summary>
        public event ExcludeFolderCompletedEventHandler ExcludeFolderCompleted {
            add {
                ExcludeFolderCompletedEventHandler ExcludeFolderCompletedEventHandler1 = this.fg;
                ExcludeFolderCompletedEventHandler ExcludeFolderCompletedEventHandler2;
                do {
                    ExcludeFolderCompletedEventHandler2 = ExcludeFolderCompletedEventHandler1;
                    ExcludeFolderCompletedEventHandler ExcludeFolderCompletedEventHandler3 = ((ExcludeFolderCompletedEventHandler)(System.Delegate.Combine(ExcludeFolderCompletedEventHandler2, value)));
                    ExcludeFolderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fg, ExcludeFolderCompletedEventHandler3, ExcludeFolderCompletedEventHandler2);
                } while ((ExcludeFolderCompletedEventHandler1 != ExcludeFolderCompletedEventHandler2));
            }
            remove {
                ExcludeFolderCompletedEventHandler ExcludeFolderCompletedEventHandler1 = this.fg;
                ExcludeFolderCompletedEventHandler ExcludeFolderCompletedEventHandler2;
                do {
                    ExcludeFolderCompletedEventHandler2 = ExcludeFolderCompletedEventHandler1;
                    // Example: fg holds [A,B]; this thread removes A and builds [B], but another
                    // thread's add of C lands first and fg becomes [A,B,C].
                    ExcludeFolderCompletedEventHandler ExcludeFolderCompletedEventHandler3 = ((ExcludeFolderCompletedEventHandler)(System.Delegate.Remove(ExcludeFolderCompletedEventHandler2, value)));
                    // The exchange finds [A,B,C], stores nothing and returns it; the next pass
                    // removes A from that list, builds [B,C] and stores it, so C survives the
                    // race.
                    ExcludeFolderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fg, ExcludeFolderCompletedEventHandler3, ExcludeFolderCompletedEventHandler2);
                } while ((ExcludeFolderCompletedEventHandler1 != ExcludeFolderCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Uses fh; because add does not deduplicate, code that subscribes the same handler on
        /// every call grows the list by one entry each time.
        /// </summary>
        public event IncludeFileCompletedEventHandler IncludeFileCompleted {
            add {
                IncludeFileCompletedEventHandler IncludeFileCompletedEventHandler1 = this.fh;
                IncludeFileCompletedEventHandler IncludeFileCompletedEventHandler2;
                do {
                    IncludeFileCompletedEventHandler2 = IncludeFileCompletedEventHandler1;
                    // Example: three subscriptions of A make fh [A,A,A]; invoking the list would
                    // call A three times, and three removals of A are needed to bring fh back to
                    // null.
                    IncludeFileCompletedEventHandler IncludeFileCompletedEventHandler3 = ((IncludeFileCompletedEventHandler)(System.Delegate.Combine(IncludeFileCompletedEventHandler2, value)));
                    IncludeFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fh, IncludeFileCompletedEventHandler3, IncludeFileCompletedEventHandler2);
                } while ((IncludeFileCompletedEventHandler1 != IncludeFileCompletedEventHandler2));
            }
            remove {
                IncludeFileCompletedEventHandler IncludeFileCompletedEventHandler1 = this.fh;
                IncludeFileCompletedEventHandler IncludeFileCompletedEventHandler2;
                do {
                    IncludeFileCompletedEventHandler2 = IncludeFileCompletedEventHandler1;
                    // Each matching remove shortens fh by exactly the length of value's invocation
                    // list, which is one entry for a single handler.
                    IncludeFileCompletedEventHandler IncludeFileCompletedEventHandler3 = ((IncludeFileCompletedEventHandler)(System.Delegate.Remove(IncludeFileCompletedEventHandler2, value)));
                    IncludeFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fh, IncludeFileCompletedEventHandler3, IncludeFileCompletedEventHandler2);
                } while ((IncludeFileCompletedEventHandler1 != IncludeFileCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Backed by fi; value is passed on unchecked because Combine and Remove both accept null
        /// and then return the snapshot unchanged.
        /// </summary>
        public event ExcludeFileCompletedEventHandler ExcludeFileCompleted {
            add {
                ExcludeFileCompletedEventHandler ExcludeFileCompletedEventHandler1 = this.fi;
                ExcludeFileCompletedEventHandler ExcludeFileCompletedEventHandler2;
                do {
                    ExcludeFileCompletedEventHandler2 = ExcludeFileCompletedEventHandler1;
                    ExcludeFileCompletedEventHandler ExcludeFileCompletedEventHandler3 = ((ExcludeFileCompletedEventHandler)(System.Delegate.Combine(ExcludeFileCompletedEventHandler2, value)));
                    // The exchange returns fi as it stood at the instant of the attempt; comparing
                    // that with the snapshot is how the loop learns whether its own write took
                    // effect.
                    ExcludeFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fi, ExcludeFileCompletedEventHandler3, ExcludeFileCompletedEventHandler2);
                } while ((ExcludeFileCompletedEventHandler1 != ExcludeFileCompletedEventHandler2));
            }
            remove {
                ExcludeFileCompletedEventHandler ExcludeFileCompletedEventHandler1 = this.fi;
                ExcludeFileCompletedEventHandler ExcludeFileCompletedEventHandler2;
                do {
                    ExcludeFileCompletedEventHandler2 = ExcludeFileCompletedEventHandler1;
                    ExcludeFileCompletedEventHandler ExcludeFileCompletedEventHandler3 = ((ExcludeFileCompletedEventHandler)(System.Delegate.Remove(ExcludeFileCompletedEventHandler2, value)));
                    // As on the add side, a successful pass is recognized by the exchange handing
                    // back the snapshot it was given.
                    ExcludeFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fi, ExcludeFileCompletedEventHandler3, ExcludeFileCompletedEventHandler2);
                } while ((ExcludeFileCompletedEventHandler1 != ExcludeFileCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Uses fj; the accessors only change the subscriber list and never invoke it, so adding a
        /// handler does not call that handler.
        /// </summary>
        public event CommitRuleChangesCompletedEventHandler CommitRuleChangesCompleted {
            add {
                CommitRuleChangesCompletedEventHandler CommitRuleChangesCompletedEventHandler1 = this.fj;
                CommitRuleChangesCompletedEventHandler CommitRuleChangesCompletedEventHandler2;
                do {
                    CommitRuleChangesCompletedEventHandler2 = CommitRuleChangesCompletedEventHandler1;
                    CommitRuleChangesCompletedEventHandler CommitRuleChangesCompletedEventHandler3 = ((CommitRuleChangesCompletedEventHandler)(System.Delegate.Combine(CommitRuleChangesCompletedEventHandler2, value)));
                    // Publishing through the exchange rather than a plain assignment keeps a
                    // concurrent += on fj from overwriting this one.
                    CommitRuleChangesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fj, CommitRuleChangesCompletedEventHandler3, CommitRuleChangesCompletedEventHandler2);
                } while ((CommitRuleChangesCompletedEventHandler1 != CommitRuleChangesCompletedEventHandler2));
            }
            remove {
                CommitRuleChangesCompletedEventHandler CommitRuleChangesCompletedEventHandler1 = this.fj;
                CommitRuleChangesCompletedEventHandler CommitRuleChangesCompletedEventHandler2;
                do {
                    CommitRuleChangesCompletedEventHandler2 = CommitRuleChangesCompletedEventHandler1;
                    // Because delegates are immutable, the candidate built here is a new object
                    // and the snapshot other threads may hold stays intact.
                    CommitRuleChangesCompletedEventHandler CommitRuleChangesCompletedEventHandler3 = ((CommitRuleChangesCompletedEventHandler)(System.Delegate.Remove(CommitRuleChangesCompletedEventHandler2, value)));
                    CommitRuleChangesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fj, CommitRuleChangesCompletedEventHandler3, CommitRuleChangesCompletedEventHandler2);
                } while ((CommitRuleChangesCompletedEventHandler1 != CommitRuleChangesCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Backed by fk; the trace below shows two threads removing the same handler at once.
        /// </summary>
        public event AbortRuleChangesCompletedEventHandler AbortRuleChangesCompleted {
            add {
                AbortRuleChangesCompletedEventHandler AbortRuleChangesCompletedEventHandler1 = this.fk;
                AbortRuleChangesCompletedEventHandler AbortRuleChangesCompletedEventHandler2;
                do {
                    AbortRuleChangesCompletedEventHandler2 = AbortRuleChangesCompletedEventHandler1;
                    AbortRuleChangesCompletedEventHandler AbortRuleChangesCompletedEventHandler3 = ((AbortRuleChangesCompletedEventHandler)(System.Delegate.Combine(AbortRuleChangesCompletedEventHandler2, value)));
                    AbortRuleChangesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fk, AbortRuleChangesCompletedEventHandler3, AbortRuleChangesCompletedEventHandler2);
                } while ((AbortRuleChangesCompletedEventHandler1 != AbortRuleChangesCompletedEventHandler2));
            }
            remove {
                AbortRuleChangesCompletedEventHandler AbortRuleChangesCompletedEventHandler1 = this.fk;
                AbortRuleChangesCompletedEventHandler AbortRuleChangesCompletedEventHandler2;
                do {
                    AbortRuleChangesCompletedEventHandler2 = AbortRuleChangesCompletedEventHandler1;
                    // Example: fk holds [A,B] and two threads each remove A; both build [B], and
                    // the first to exchange stores it.
                    AbortRuleChangesCompletedEventHandler AbortRuleChangesCompletedEventHandler3 = ((AbortRuleChangesCompletedEventHandler)(System.Delegate.Remove(AbortRuleChangesCompletedEventHandler2, value)));
                    // The second thread's exchange fails and returns [B]; its retry finds no A,
                    // stores [B] again and ends, so A is removed once, not twice; had fk held
                    // [A,A,B], each thread would have taken one copy, leaving [B].
                    AbortRuleChangesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fk, AbortRuleChangesCompletedEventHandler3, AbortRuleChangesCompletedEventHandler2);
                } while ((AbortRuleChangesCompletedEventHandler1 != AbortRuleChangesCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Uses fl; the loop test compares the exchange's result with the snapshot held in the
        /// second local, not with the candidate in the third.
        /// </summary>
        public event GetAdminRulesCompletedEventHandler GetAdminRulesCompleted {
            add {
                GetAdminRulesCompletedEventHandler GetAdminRulesCompletedEventHandler1 = this.fl;
                GetAdminRulesCompletedEventHandler GetAdminRulesCompletedEventHandler2;
                do {
                    GetAdminRulesCompletedEventHandler2 = GetAdminRulesCompletedEventHandler1;
                    GetAdminRulesCompletedEventHandler GetAdminRulesCompletedEventHandler3 = ((GetAdminRulesCompletedEventHandler)(System.Delegate.Combine(GetAdminRulesCompletedEventHandler2, value)));
                    // On success the exchange returns the snapshot, which for a non-null value
                    // differs from the candidate, so testing against the candidate would send a
                    // successful add round again and append value a second time.
                    GetAdminRulesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fl, GetAdminRulesCompletedEventHandler3, GetAdminRulesCompletedEventHandler2);
                } while ((GetAdminRulesCompletedEventHandler1 != GetAdminRulesCompletedEventHandler2));
            }
            remove {
                GetAdminRulesCompletedEventHandler GetAdminRulesCompletedEventHandler1 = this.fl;
                GetAdminRulesCompletedEventHandler GetAdminRulesCompletedEventHandler2;
                do {
                    GetAdminRulesCompletedEventHandler2 = GetAdminRulesCompletedEventHandler1;
                    // For a value that is found, Remove likewise yields a candidate different from
                    // the snapshot, so the same test applies on this side.
                    GetAdminRulesCompletedEventHandler GetAdminRulesCompletedEventHandler3 = ((GetAdminRulesCompletedEventHandler)(System.Delegate.Remove(GetAdminRulesCompletedEventHandler2, value)));
                    GetAdminRulesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fl, GetAdminRulesCompletedEventHandler3, GetAdminRulesCompletedEventHandler2);
                } while ((GetAdminRulesCompletedEventHandler1 != GetAdminRulesCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Backed by fm; the order of steps inside each pass matters: refresh the snapshot, build
        /// from it, then exchange against it.
        /// </summary>
        public event GetUserRulesCompletedEventHandler GetUserRulesCompleted {
            add {
                GetUserRulesCompletedEventHandler GetUserRulesCompletedEventHandler1 = this.fm;
                GetUserRulesCompletedEventHandler GetUserRulesCompletedEventHandler2;
                do {
                    // Reassigning the snapshot from the latest returned value must happen at the
                    // top of every pass; without it a retry would keep comparing against a stale
                    // list and the exchange would go on failing.
                    GetUserRulesCompletedEventHandler2 = GetUserRulesCompletedEventHandler1;
                    GetUserRulesCompletedEventHandler GetUserRulesCompletedEventHandler3 = ((GetUserRulesCompletedEventHandler)(System.Delegate.Combine(GetUserRulesCompletedEventHandler2, value)));
                    GetUserRulesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fm, GetUserRulesCompletedEventHandler3, GetUserRulesCompletedEventHandler2);
                } while ((GetUserRulesCompletedEventHandler1 != GetUserRulesCompletedEventHandler2));
            }
            remove {
                GetUserRulesCompletedEventHandler GetUserRulesCompletedEventHandler1 = this.fm;
                GetUserRulesCompletedEventHandler GetUserRulesCompletedEventHandler2;
                do {
                    GetUserRulesCompletedEventHandler2 = GetUserRulesCompletedEventHandler1;
                    // Example: fm is [A,B,C] and this call removes B; a concurrent remove of C
                    // wins first, leaving [A,B]; this pass fails, retries on [A,B] and stores [A].
                    GetUserRulesCompletedEventHandler GetUserRulesCompletedEventHandler3 = ((GetUserRulesCompletedEventHandler)(System.Delegate.Remove(GetUserRulesCompletedEventHandler2, value)));
                    GetUserRulesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fm, GetUserRulesCompletedEventHandler3, GetUserRulesCompletedEventHandler2);
                } while ((GetUserRulesCompletedEventHandler1 != GetUserRulesCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Uses fn; the list holds a reference to each handler's target object, so an object
        /// subscribed here stays reachable while this proxy is reachable and the handler remains in
        /// fn.
        /// </summary>
        public event SetUserRulesCompletedEventHandler SetUserRulesCompleted {
            add {
                SetUserRulesCompletedEventHandler SetUserRulesCompletedEventHandler1 = this.fn;
                SetUserRulesCompletedEventHandler SetUserRulesCompletedEventHandler2;
                do {
                    SetUserRulesCompletedEventHandler2 = SetUserRulesCompletedEventHandler1;
                    SetUserRulesCompletedEventHandler SetUserRulesCompletedEventHandler3 = ((SetUserRulesCompletedEventHandler)(System.Delegate.Combine(SetUserRulesCompletedEventHandler2, value)));
                    // Combining onto the snapshot keeps every existing entry, so each earlier
                    // subscriber keeps its target referenced after this add as well.
                    SetUserRulesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fn, SetUserRulesCompletedEventHandler3, SetUserRulesCompletedEventHandler2);
                } while ((SetUserRulesCompletedEventHandler1 != SetUserRulesCompletedEventHandler2));
            }
            remove {
                SetUserRulesCompletedEventHandler SetUserRulesCompletedEventHandler1 = this.fn;
                SetUserRulesCompletedEventHandler SetUserRulesCompletedEventHandler2;
                do {
                    SetUserRulesCompletedEventHandler2 = SetUserRulesCompletedEventHandler1;
                    // Removal is what releases that reference: once Remove drops the handler and
                    // the exchange stores the shorter list, fn no longer keeps that target alive.
                    SetUserRulesCompletedEventHandler SetUserRulesCompletedEventHandler3 = ((SetUserRulesCompletedEventHandler)(System.Delegate.Remove(SetUserRulesCompletedEventHandler2, value)));
                    SetUserRulesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fn, SetUserRulesCompletedEventHandler3, SetUserRulesCompletedEventHandler2);
                } while ((SetUserRulesCompletedEventHandler1 != SetUserRulesCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Backed by fo; a handler that wraps a static method has no target object, so on removal
        /// any delegate for that same static method matches it.
        /// </summary>
        public event IncludeUserLibraryCompletedEventHandler IncludeUserLibraryCompleted {
            add {
                IncludeUserLibraryCompletedEventHandler IncludeUserLibraryCompletedEventHandler1 = this.fo;
                IncludeUserLibraryCompletedEventHandler IncludeUserLibraryCompletedEventHandler2;
                do {
                    IncludeUserLibraryCompletedEventHandler2 = IncludeUserLibraryCompletedEventHandler1;
                    // If value is a static-method handler already present in fo, a second add
                    // still appends it, as for any other handler.
                    IncludeUserLibraryCompletedEventHandler IncludeUserLibraryCompletedEventHandler3 = ((IncludeUserLibraryCompletedEventHandler)(System.Delegate.Combine(IncludeUserLibraryCompletedEventHandler2, value)));
                    IncludeUserLibraryCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fo, IncludeUserLibraryCompletedEventHandler3, IncludeUserLibraryCompletedEventHandler2);
                } while ((IncludeUserLibraryCompletedEventHandler1 != IncludeUserLibraryCompletedEventHandler2));
            }
            remove {
                IncludeUserLibraryCompletedEventHandler IncludeUserLibraryCompletedEventHandler1 = this.fo;
                IncludeUserLibraryCompletedEventHandler IncludeUserLibraryCompletedEventHandler2;
                do {
                    IncludeUserLibraryCompletedEventHandler2 = IncludeUserLibraryCompletedEventHandler1;
                    // Example: fo holds [S,A] where S wraps a static method; removing a newly
                    // created delegate for that method gives [A].
                    IncludeUserLibraryCompletedEventHandler IncludeUserLibraryCompletedEventHandler3 = ((IncludeUserLibraryCompletedEventHandler)(System.Delegate.Remove(IncludeUserLibraryCompletedEventHandler2, value)));
                    IncludeUserLibraryCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fo, IncludeUserLibraryCompletedEventHandler3, IncludeUserLibraryCompletedEventHandler2);
                } while ((IncludeUserLibraryCompletedEventHandler1 != IncludeUserLibraryCompletedEventHandler2));
            }
        }
        
        /// <summary>
        /// Uses fp; calls made one after another on the same thread take effect in program order,
        /// since each completes its own exchange before returning.
        /// </summary>
        public event ExcludeUserLibraryCompletedEventHandler ExcludeUserLibraryCompleted {
            add {
                ExcludeUserLibraryCompletedEventHandler ExcludeUserLibraryCompletedEventHandler1 = this.fp;
                ExcludeUserLibraryCompletedEventHandler ExcludeUserLibraryCompletedEventHandler2;
                do {
                    ExcludeUserLibraryCompletedEventHandler2 = ExcludeUserLibraryCompletedEventHandler1;
                    // Example: fp holds [A]; += B then -= A on one thread store [A,B] and then
                    // [B].
                    ExcludeUserLibraryCompletedEventHandler ExcludeUserLibraryCompletedEventHandler3 = ((ExcludeUserLibraryCompletedEventHandler)(System.Delegate.Combine(ExcludeUserLibraryCompletedEventHandler2, value)));
                    ExcludeUserLibraryCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fp, ExcludeUserLibraryCompletedEventHandler3, ExcludeUserLibraryCompletedEventHandler2);
                } while ((ExcludeUserLibraryCompletedEventHandler1 != ExcludeUserLibraryCompletedEventHandler2));
            }
            remove {
                ExcludeUserLibraryCompletedEventHandler ExcludeUserLibraryCompletedEventHandler1 = this.fp;
                ExcludeUserLibraryCompletedEventHandler ExcludeUserLibraryCompletedEventHandler2;
                do {
                    ExcludeUserLibraryCompletedEventHandler2 = ExcludeUserLibraryCompletedEventHandler1;
                    // A remove issued from inside a handler of another event edits only fp and
                    // leaves that event's list as it was.
                    ExcludeUserLibraryCompletedEventHandler ExcludeUserLibraryCompletedEventHandler3 = ((ExcludeUserLibraryCompletedEventHandler)(System.Delegate.Remove(ExcludeUserLibraryCompletedEventHandler2, value)));
                    ExcludeUserLibraryCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fp, ExcludeUserLibraryCompletedEventHandler3, ExcludeUserLibraryCompletedEventHandler2);
                } while ((ExcludeUserLibraryCompletedEventHandler1 != ExcludeUserLibraryCompletedEventHandler2));
            }
        }

        /// <summary>
        /// Backed by fq, which, like every other handler field here, is written only through the
        /// exchange in its accessors.
        /// </summary>
        public event IncludeUserHomeFolderCompletedEventHandler IncludeUserHomeFolderCompleted {
            add {
                IncludeUserHomeFolderCompletedEventHandler IncludeUserHomeFolderCompletedEventHandler1 = this.fq;
                IncludeUserHomeFolderCompletedEventHandler IncludeUserHomeFolderCompletedEventHandler2;
                do {
                    IncludeUserHomeFolderCompletedEventHandler2 = IncludeUserHomeFolderCompletedEventHandler1;
                    // Example with no interference: fq is null; += A stores A, += B stores [A,B],
                    // -= A stores B, and -= B stores null, each in one successful exchange.
                    IncludeUserHomeFolderCompletedEventHandler IncludeUserHomeFolderCompletedEventHandler3 = ((IncludeUserHomeFolderCompletedEventHandler)(System.Delegate.Combine(IncludeUserHomeFolderCompletedEventHandler2, value)));
                    IncludeUserHomeFolderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fq, IncludeUserHomeFolderCompletedEventHandler3, IncludeUserHomeFolderCompletedEventHandler2);
                } while ((IncludeUserHomeFolderCompletedEventHandler1 != IncludeUserHomeFolderCompletedEventHandler2));
            }
            remove {
                IncludeUserHomeFolderCompletedEventHandler IncludeUserHomeFolderCompletedEventHandler1 = this.fq;
                IncludeUserHomeFolderCompletedEventHandler IncludeUserHomeFolderCompletedEventHandler2;
                do {
                    IncludeUserHomeFolderCompletedEventHandler2 = IncludeUserHomeFolderCompletedEventHandler1;
                    // A pass that loses the race discards its shorter candidate and removes value
                    // again from the list the exchange returned, so the final fq reflects both
                    // this remove and the change that beat it.
                    IncludeUserHomeFolderCompletedEventHandler IncludeUserHomeFolderCompletedEventHandler3 = ((IncludeUserHomeFolderCompletedEventHandler)(System.Delegate.Remove(IncludeUserHomeFolderCompletedEventHandler2, value)));
                    IncludeUserHomeFolderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.fq, IncludeUserHomeFolderCompletedEventHandler3, IncludeUserHomeFolderCompletedEventHandler2);
                } while ((IncludeUserHomeFolderCompletedEventHandler1 != IncludeUserHomeFolderCompletedEventHandler2));
            }
        }
    }
}
