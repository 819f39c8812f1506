/*
 * Gives the SoapHttpClientProtocol-derived UIRequestHandler a set of completion events, each with
 * its own delegate field for its subscriber list. Every add and remove accessor follows one
 * lock-free pattern. It copies the field, builds a combined or reduced delegate from that copy,
 * and publishes it with Interlocked.CompareExchange only if the field still holds the copy;
 * otherwise it retries. Delegates are immutable, so no accessor edits a list in place: each
 * publishes a fresh instance. Concurrent subscribe and unsubscribe calls on one event are
 * therefore each applied, and the events share no state with one another.
 */
namespace PeldeRel.Library.UI {
    
    
    public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event forceProfileUpdateCompletedEventHandler forceProfileUpdateCompleted {
            // Subscribing appends value to the list kept in hs without taking a lock; a race with
            // another add or remove on this event is caught by the compare-and-swap and simply
            // retried.
            add {
                // The field is read once here; later passes reuse what CompareExchange hands back,
                // so each pass starts from the value hs held when the last swap failed.
                forceProfileUpdateCompletedEventHandler forceProfileUpdateCompleted2 = this.hs;
                forceProfileUpdateCompletedEventHandler forceProfileUpdateCompleted3;
                do {
                    // Trace two concurrent adds: hs holds A, thread one adds B and thread two adds
                    // C, and both snapshot A. One stores A+B first. The other's CompareExchange
                    // returns A+B, which differs from A, so it loops, snapshots A+B, builds A+B+C
                    // and stores that.
                    forceProfileUpdateCompleted3 = forceProfileUpdateCompleted2;
                    // Combine with a null snapshot returns value itself, so the first subscriber
                    // becomes the whole list; with a non-null snapshot the new handler goes at the
                    // end, giving invocation in subscription order.
                    forceProfileUpdateCompletedEventHandler forceProfileUpdateCompleted4 = ((forceProfileUpdateCompletedEventHandler)(System.Delegate.Combine(forceProfileUpdateCompleted3, value)));
                    // CompareExchange writes the new list only when hs still references the
                    // snapshot, and in every case returns what hs held just before the call.
                    forceProfileUpdateCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hs, forceProfileUpdateCompleted4, forceProfileUpdateCompleted3);
                }
                while (((object)forceProfileUpdateCompleted2 != (object)forceProfileUpdateCompleted3));
            }
            // Unsubscribing mirrors subscribing with Delegate.Remove in place of Combine, so a
            // remove racing an add is retried rather than overwriting the other change.
            remove {
                forceProfileUpdateCompletedEventHandler forceProfileUpdateCompleted2 = this.hs;
                forceProfileUpdateCompletedEventHandler forceProfileUpdateCompleted3;
                do {
                    forceProfileUpdateCompleted3 = forceProfileUpdateCompleted2;
                    // Delegate.Remove takes out the last occurrence of value's invocation list;
                    // for hs holding A+B+A, removing A leaves A+B.
                    forceProfileUpdateCompletedEventHandler forceProfileUpdateCompleted4 = ((forceProfileUpdateCompletedEventHandler)(System.Delegate.Remove(forceProfileUpdateCompleted3, value)));
                    // If the removal emptied the list, Remove returned null and hs goes back to
                    // null, the same state as before any subscriber was added.
                    forceProfileUpdateCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hs, forceProfileUpdateCompleted4, forceProfileUpdateCompleted3);
                }
                while (((object)forceProfileUpdateCompleted2 != (object)forceProfileUpdateCompleted3));
            }
        }
        
        /// <remarks/>
        public event forceProfileSyncCompletedEventHandler forceProfileSyncCompleted {
            // Subscribing to forceProfileSyncCompleted grows the list in ht through the same read,
            // combine and compare-and-swap loop.
            add {
                forceProfileSyncCompletedEventHandler forceProfileSyncCompleted2 = this.ht;
                forceProfileSyncCompletedEventHandler forceProfileSyncCompleted3;
                // The while test casts both sides to object, making it a reference comparison.
                // Delegate's own == compares invocation lists by content, so a rival thread's
                // distinct but equal-looking list could end the loop without this pass's list
                // being stored.
                do {
                    // The loop is a do-while, so the body runs at least once; the snapshot taken
                    // here is what the exit test later compares against.
                    forceProfileSyncCompleted3 = forceProfileSyncCompleted2;
                    // Combine builds a new multicast instance and leaves the snapshot unchanged,
                    // so any code that copied ht earlier keeps invoking the old list.
                    forceProfileSyncCompletedEventHandler forceProfileSyncCompleted4 = ((forceProfileSyncCompletedEventHandler)(System.Delegate.Combine(forceProfileSyncCompleted3, value)));
                    forceProfileSyncCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ht, forceProfileSyncCompleted4, forceProfileSyncCompleted3);
                }
                while (((object)forceProfileSyncCompleted2 != (object)forceProfileSyncCompleted3));
            }
            // Unsubscribing when ht is already null leaves it null: Remove from a null source
            // returns null, and the swap of null for null succeeds on the first pass.
            remove {
                forceProfileSyncCompletedEventHandler forceProfileSyncCompleted2 = this.ht;
                forceProfileSyncCompletedEventHandler forceProfileSyncCompleted3;
                do {
                    forceProfileSyncCompleted3 = forceProfileSyncCompleted2;
                    // A handler that is not in the list makes Remove return the snapshot itself,
                    // so CompareExchange stores the same reference and the loop ends after one
                    // pass with ht unchanged.
                    forceProfileSyncCompletedEventHandler forceProfileSyncCompleted4 = ((forceProfileSyncCompletedEventHandler)(System.Delegate.Remove(forceProfileSyncCompleted3, value)));
                    forceProfileSyncCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ht, forceProfileSyncCompleted4, forceProfileSyncCompleted3);
                }
                while (((object)forceProfileSyncCompleted2 != (object)forceProfileSyncCompleted3));
            }
        }
        
        /// <remarks/>
        public event userProfileUpdateCompletedEventHandler userProfileUpdateCompleted {
            // Adding to userProfileUpdateCompleted keeps every concurrent change to hu. A failed
            // swap means another add or remove on this event got in first, so overall progress is
            // made even while one caller retries.
            add {
                userProfileUpdateCompletedEventHandler userProfileUpdateCompleted2 = this.hu;
                userProfileUpdateCompletedEventHandler userProfileUpdateCompleted3;
                do {
                    userProfileUpdateCompleted3 = userProfileUpdateCompleted2;
                    // Passing a null value leaves the list as it was, because Combine returns the
                    // other operand when one side is null; the swap then writes back the same
                    // reference.
                    userProfileUpdateCompletedEventHandler userProfileUpdateCompleted4 = ((userProfileUpdateCompletedEventHandler)(System.Delegate.Combine(userProfileUpdateCompleted3, value)));
                    userProfileUpdateCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hu, userProfileUpdateCompleted4, userProfileUpdateCompleted3);
                }
                while (((object)userProfileUpdateCompleted2 != (object)userProfileUpdateCompleted3));
            }
            // Unsubscribing takes the same path as subscribing, differing only in calling Remove
            // on the snapshot of hu.
            remove {
                userProfileUpdateCompletedEventHandler userProfileUpdateCompleted2 = this.hu;
                userProfileUpdateCompletedEventHandler userProfileUpdateCompleted3;
                do {
                    userProfileUpdateCompleted3 = userProfileUpdateCompleted2;
                    // A handler added twice is stored twice and called twice; one remove drops
                    // only the later copy, so a second remove is needed to clear both.
                    userProfileUpdateCompletedEventHandler userProfileUpdateCompleted4 = ((userProfileUpdateCompletedEventHandler)(System.Delegate.Remove(userProfileUpdateCompleted3, value)));
                    // A failed swap returns the newer hu value into userProfileUpdateCompleted2,
                    // which the next pass copies as its snapshot, so Remove is applied to the
                    // latest list rather than a stale one.
                    userProfileUpdateCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hu, userProfileUpdateCompleted4, userProfileUpdateCompleted3);
                }
                while (((object)userProfileUpdateCompleted2 != (object)userProfileUpdateCompleted3));
            }
        }
        
        /// <remarks/>
        public event createNewAccountCompletedEventHandler createNewAccountCompleted {
            // The createNewAccountCompleted list lives in hv, a field separate from every other
            // event's, so contention on another event never makes this loop retry.
            add {
                createNewAccountCompletedEventHandler createNewAccountCompleted2 = this.hv;
                createNewAccountCompletedEventHandler createNewAccountCompleted3;
                // The loop exits when the value CompareExchange found in hv is the very instance
                // this pass started from, which means the new list was stored.
                do {
                    createNewAccountCompleted3 = createNewAccountCompleted2;
                    // The cast back to createNewAccountCompletedEventHandler holds because Combine
                    // returns a delegate of its operands' type, and both operands here are of this
                    // handler type.
                    createNewAccountCompletedEventHandler createNewAccountCompleted4 = ((createNewAccountCompletedEventHandler)(System.Delegate.Combine(createNewAccountCompleted3, value)));
                    createNewAccountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hv, createNewAccountCompleted4, createNewAccountCompleted3);
                }
                while (((object)createNewAccountCompleted2 != (object)createNewAccountCompleted3));
            }
            // Unsubscribing reads hv fresh at entry, so it acts on the list as it stands then,
            // including handlers another thread added a moment earlier.
            remove {
                createNewAccountCompletedEventHandler createNewAccountCompleted2 = this.hv;
                createNewAccountCompletedEventHandler createNewAccountCompleted3;
                do {
                    createNewAccountCompleted3 = createNewAccountCompleted2;
                    // When value is itself a multicast list, Remove looks for it as a contiguous
                    // run. From A+B+C, removing B+C leaves A, while removing A+C changes nothing
                    // because A and C are not adjacent.
                    createNewAccountCompletedEventHandler createNewAccountCompleted4 = ((createNewAccountCompletedEventHandler)(System.Delegate.Remove(createNewAccountCompleted3, value)));
                    // If another thread changed hv since the snapshot, nothing is written here and
                    // the pass repeats with the list that thread stored.
                    createNewAccountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hv, createNewAccountCompleted4, createNewAccountCompleted3);
                }
                while (((object)createNewAccountCompleted2 != (object)createNewAccountCompleted3));
            }
        }
        
        /// <remarks/>
        public event getUserProfileCompletedEventHandler getUserProfileCompleted {
            // getUserProfileCompleted subscribers accumulate in hw; the accessor never blocks, it
            // only repeats the combine step until its swap wins.
            add {
                getUserProfileCompletedEventHandler getUserProfileCompleted2 = this.hw;
                getUserProfileCompletedEventHandler getUserProfileCompleted3;
                do {
                    // Copying the previous result into getUserProfileCompleted3 fixes the expected
                    // value for this pass; the exit test must compare against this copy, not a
                    // fresh read of hw.
                    getUserProfileCompleted3 = getUserProfileCompleted2;
                    getUserProfileCompletedEventHandler getUserProfileCompleted4 = ((getUserProfileCompletedEventHandler)(System.Delegate.Combine(getUserProfileCompleted3, value)));
                    // If hw changes away and back to the same instance between the read and the
                    // swap, the swap succeeds, and the result is still right because the new list
                    // was built from that same instance.
                    getUserProfileCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hw, getUserProfileCompleted4, getUserProfileCompleted3);
                }
                while (((object)getUserProfileCompleted2 != (object)getUserProfileCompleted3));
            }
            // Unsubscribing repeats Remove against each newer hw value until a swap lands.
            remove {
                getUserProfileCompletedEventHandler getUserProfileCompleted2 = this.hw;
                getUserProfileCompletedEventHandler getUserProfileCompleted3;
                do {
                    getUserProfileCompleted3 = getUserProfileCompleted2;
                    // Trace a remove racing an add: hw holds A+B, this thread removes B while
                    // another adds C. If the add stores A+B+C first, this swap fails. The next
                    // pass removes B from A+B+C and stores A+C, keeping C.
                    getUserProfileCompletedEventHandler getUserProfileCompleted4 = ((getUserProfileCompletedEventHandler)(System.Delegate.Remove(getUserProfileCompleted3, value)));
                    getUserProfileCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hw, getUserProfileCompleted4, getUserProfileCompleted3);
                }
                while (((object)getUserProfileCompleted2 != (object)getUserProfileCompleted3));
            }
        }
        
        /// <remarks/>
        public event getProfileFieldStatusCompletedEventHandler getProfileFieldStatusCompleted {
            // Each subscription to getProfileFieldStatusCompleted is published as one atomic
            // reference write to hx, so a reader of hx sees the list either before or after the
            // change, never a partial one.
            add {
                getProfileFieldStatusCompletedEventHandler getProfileFieldStatusCompleted2 = this.hx;
                getProfileFieldStatusCompletedEventHandler getProfileFieldStatusCompleted3;
                do {
                    getProfileFieldStatusCompleted3 = getProfileFieldStatusCompleted2;
                    // For hx holding A+B and value C, Combine yields the three-entry list A+B+C, a
                    // new object distinct from the snapshot.
                    getProfileFieldStatusCompletedEventHandler getProfileFieldStatusCompleted4 = ((getProfileFieldStatusCompletedEventHandler)(System.Delegate.Combine(getProfileFieldStatusCompleted3, value)));
                    getProfileFieldStatusCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hx, getProfileFieldStatusCompleted4, getProfileFieldStatusCompleted3);
                }
                while (((object)getProfileFieldStatusCompleted2 != (object)getProfileFieldStatusCompleted3));
            }
            // Unsubscribing with a null value leaves hx as it was, because Remove returns the
            // source when the value to remove is null.
            remove {
                getProfileFieldStatusCompletedEventHandler getProfileFieldStatusCompleted2 = this.hx;
                getProfileFieldStatusCompletedEventHandler getProfileFieldStatusCompleted3;
                do {
                    getProfileFieldStatusCompleted3 = getProfileFieldStatusCompleted2;
                    // Remove returns null rather than an empty delegate when the last entry goes,
                    // so hx never holds an empty list.
                    getProfileFieldStatusCompletedEventHandler getProfileFieldStatusCompleted4 = ((getProfileFieldStatusCompletedEventHandler)(System.Delegate.Remove(getProfileFieldStatusCompleted3, value)));
                    getProfileFieldStatusCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hx, getProfileFieldStatusCompleted4, getProfileFieldStatusCompleted3);
                }
                while (((object)getProfileFieldStatusCompleted2 != (object)getProfileFieldStatusCompleted3));
            }
        }
        
        /// <remarks/>
        public event getProfileFieldDefaultValueCompletedEventHandler getProfileFieldDefaultValueCompleted {
            // Subscribing to getProfileFieldDefaultValueCompleted changes hy through the
            // compare-and-swap loop; value is the handler the caller passed to +=.
            add {
                getProfileFieldDefaultValueCompletedEventHandler getProfileFieldDefaultValueCompleted2 = this.hy;
                getProfileFieldDefaultValueCompletedEventHandler getProfileFieldDefaultValueCompleted3;
                // Under contention this loop can run many passes, but each extra pass happens only
                // because some other accessor's swap on hy succeeded.
                do {
                    getProfileFieldDefaultValueCompleted3 = getProfileFieldDefaultValueCompleted2;
                    // If three threads add X, Y and Z to an empty hy at once, the first swap
                    // stores one handler alone. The other two retry on the new value, and hy ends
                    // up holding all three in the order their swaps landed.
                    getProfileFieldDefaultValueCompletedEventHandler getProfileFieldDefaultValueCompleted4 = ((getProfileFieldDefaultValueCompletedEventHandler)(System.Delegate.Combine(getProfileFieldDefaultValueCompleted3, value)));
                    getProfileFieldDefaultValueCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hy, getProfileFieldDefaultValueCompleted4, getProfileFieldDefaultValueCompleted3);
                }
                while (((object)getProfileFieldDefaultValueCompleted2 != (object)getProfileFieldDefaultValueCompleted3));
            }
            // This removal runs for -= on getProfileFieldDefaultValueCompleted, with value as the
            // handler to drop.
            remove {
                getProfileFieldDefaultValueCompletedEventHandler getProfileFieldDefaultValueCompleted2 = this.hy;
                getProfileFieldDefaultValueCompletedEventHandler getProfileFieldDefaultValueCompleted3;
                do {
                    getProfileFieldDefaultValueCompleted3 = getProfileFieldDefaultValueCompleted2;
                    // Entries are matched by delegate equality, so a different delegate instance
                    // wrapping the same method and target is removed as well.
                    getProfileFieldDefaultValueCompletedEventHandler getProfileFieldDefaultValueCompleted4 = ((getProfileFieldDefaultValueCompletedEventHandler)(System.Delegate.Remove(getProfileFieldDefaultValueCompleted3, value)));
                    getProfileFieldDefaultValueCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hy, getProfileFieldDefaultValueCompleted4, getProfileFieldDefaultValueCompleted3);
                }
                while (((object)getProfileFieldDefaultValueCompleted2 != (object)getProfileFieldDefaultValueCompleted3));
            }
        }
        
        /// <remarks/>
        public event IsAllowEditProfileCompletedEventHandler IsAllowEditProfileCompleted {
            // IsAllowEditProfileCompleted stores its handlers in hz; this is the subscribe half of
            // its paired accessors.
            add {
                IsAllowEditProfileCompletedEventHandler IsAllowEditProfileCompleted2 = this.hz;
                IsAllowEditProfileCompletedEventHandler IsAllowEditProfileCompleted3;
                do {
                    IsAllowEditProfileCompleted3 = IsAllowEditProfileCompleted2;
                    // Order is kept by appending: with hz holding P and value Q, the new list
                    // calls P before Q.
                    IsAllowEditProfileCompletedEventHandler IsAllowEditProfileCompleted4 = ((IsAllowEditProfileCompletedEventHandler)(System.Delegate.Combine(IsAllowEditProfileCompleted3, value)));
                    // CompareExchange tests and writes hz in one atomic step, so no other accessor
                    // can slip a change in between the comparison and the store.
                    IsAllowEditProfileCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hz, IsAllowEditProfileCompleted4, IsAllowEditProfileCompleted3);
                }
                while (((object)IsAllowEditProfileCompleted2 != (object)IsAllowEditProfileCompleted3));
            }
            // Unsubscribing from IsAllowEditProfileCompleted keeps the remaining handlers in their
            // original relative order.
            remove {
                IsAllowEditProfileCompletedEventHandler IsAllowEditProfileCompleted2 = this.hz;
                IsAllowEditProfileCompletedEventHandler IsAllowEditProfileCompleted3;
                do {
                    IsAllowEditProfileCompleted3 = IsAllowEditProfileCompleted2;
                    // From P+Q+R, removing Q gives P+R; the entries before and after the removed
                    // run are joined in order.
                    IsAllowEditProfileCompletedEventHandler IsAllowEditProfileCompleted4 = ((IsAllowEditProfileCompletedEventHandler)(System.Delegate.Remove(IsAllowEditProfileCompleted3, value)));
                    IsAllowEditProfileCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hz, IsAllowEditProfileCompleted4, IsAllowEditProfileCompleted3);
                }
                while (((object)IsAllowEditProfileCompleted2 != (object)IsAllowEditProfileCompleted3));
            }
        }
        
        /// <remarks/>
        public event GetNagModeCompletedEventHandler GetNagModeCompleted {
            // GetNagModeCompleted handlers accumulate in ia; adding a handler already present does
            // not fail, it appends another entry.
            add {
                GetNagModeCompletedEventHandler GetNagModeCompleted2 = this.ia;
                GetNagModeCompletedEventHandler GetNagModeCompleted3;
                do {
                    GetNagModeCompleted3 = GetNagModeCompleted2;
                    GetNagModeCompletedEventHandler GetNagModeCompleted4 = ((GetNagModeCompletedEventHandler)(System.Delegate.Combine(GetNagModeCompleted3, value)));
                    // The value returned by CompareExchange serves twice: the exit test compares
                    // it with the snapshot, and on failure the next pass copies it as its starting
                    // list.
                    GetNagModeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ia, GetNagModeCompleted4, GetNagModeCompleted3);
                }
                while (((object)GetNagModeCompleted2 != (object)GetNagModeCompleted3));
            }
            // Unsubscribing from GetNagModeCompleted does not throw for a handler that was never
            // added; Remove just returns the list intact.
            remove {
                GetNagModeCompletedEventHandler GetNagModeCompleted2 = this.ia;
                GetNagModeCompletedEventHandler GetNagModeCompleted3;
                do {
                    GetNagModeCompleted3 = GetNagModeCompleted2;
                    GetNagModeCompletedEventHandler GetNagModeCompleted4 = ((GetNagModeCompletedEventHandler)(System.Delegate.Remove(GetNagModeCompleted3, value)));
                    // Once ia drops to null, a later add starts over from Combine(null, value),
                    // which returns the handler alone.
                    GetNagModeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ia, GetNagModeCompleted4, GetNagModeCompleted3);
                }
                while (((object)GetNagModeCompleted2 != (object)GetNagModeCompleted3));
            }
        }
        
        /// <remarks/>
        public event getCustomFieldLabelCompletedEventHandler getCustomFieldLabelCompleted {
            // getCustomFieldLabelCompleted's handlers live in ib, the one shared field this
            // accessor touches.
            add {
                getCustomFieldLabelCompletedEventHandler getCustomFieldLabelCompleted2 = this.ib;
                getCustomFieldLabelCompletedEventHandler getCustomFieldLabelCompleted3;
                do {
                    getCustomFieldLabelCompleted3 = getCustomFieldLabelCompleted2;
                    // Combine allocates a new delegate on each pass, so a pass that loses the race
                    // discards the list it built and builds another from the newer snapshot.
                    getCustomFieldLabelCompletedEventHandler getCustomFieldLabelCompleted4 = ((getCustomFieldLabelCompletedEventHandler)(System.Delegate.Combine(getCustomFieldLabelCompleted3, value)));
                    getCustomFieldLabelCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ib, getCustomFieldLabelCompleted4, getCustomFieldLabelCompleted3);
                }
                while (((object)getCustomFieldLabelCompleted2 != (object)getCustomFieldLabelCompleted3));
            }
            // Unsubscribing from getCustomFieldLabelCompleted repeats its Remove if ib changed
            // during the pass.
            remove {
                getCustomFieldLabelCompletedEventHandler getCustomFieldLabelCompleted2 = this.ib;
                getCustomFieldLabelCompletedEventHandler getCustomFieldLabelCompleted3;
                do {
                    getCustomFieldLabelCompleted3 = getCustomFieldLabelCompleted2;
                    getCustomFieldLabelCompletedEventHandler getCustomFieldLabelCompleted4 = ((getCustomFieldLabelCompletedEventHandler)(System.Delegate.Remove(getCustomFieldLabelCompleted3, value)));
                    // A successful swap replaces ib with the reduced list in one write; any copy
                    // of ib taken earlier still includes the removed handler.
                    getCustomFieldLabelCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ib, getCustomFieldLabelCompleted4, getCustomFieldLabelCompleted3);
                }
                while (((object)getCustomFieldLabelCompleted2 != (object)getCustomFieldLabelCompleted3));
            }
        }
        
        /// <remarks/>
        public event IsTicketRequiredCompletedEventHandler IsTicketRequiredCompleted {
            // IsTicketRequiredCompleted's handlers are held in ic; adding runs the read, combine
            // and swap cycle until a swap finds ic unchanged.
            add {
                IsTicketRequiredCompletedEventHandler IsTicketRequiredCompleted2 = this.ic;
                IsTicketRequiredCompletedEventHandler IsTicketRequiredCompleted3;
                do {
                    IsTicketRequiredCompleted3 = IsTicketRequiredCompleted2;
                    // With ic holding two handlers and value holding one, Combine yields a list of
                    // three. If value is itself a two-handler list the result has four, since
                    // multicast operands are flattened into one invocation list.
                    IsTicketRequiredCompletedEventHandler IsTicketRequiredCompleted4 = ((IsTicketRequiredCompletedEventHandler)(System.Delegate.Combine(IsTicketRequiredCompleted3, value)));
                    IsTicketRequiredCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ic, IsTicketRequiredCompleted4, IsTicketRequiredCompleted3);
                }
                while (((object)IsTicketRequiredCompleted2 != (object)IsTicketRequiredCompleted3));
            }
            // Unsubscribing a handler registered three times removes one copy per call, leaving
            // two.
            remove {
                IsTicketRequiredCompletedEventHandler IsTicketRequiredCompleted2 = this.ic;
                IsTicketRequiredCompletedEventHandler IsTicketRequiredCompleted3;
                do {
                    IsTicketRequiredCompleted3 = IsTicketRequiredCompleted2;
                    IsTicketRequiredCompletedEventHandler IsTicketRequiredCompleted4 = ((IsTicketRequiredCompletedEventHandler)(System.Delegate.Remove(IsTicketRequiredCompleted3, value)));
                    // A swap that finds ic still at the snapshot stores the reduced list; the
                    // returned snapshot then ends the loop.
                    IsTicketRequiredCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ic, IsTicketRequiredCompleted4, IsTicketRequiredCompleted3);
                }
                while (((object)IsTicketRequiredCompleted2 != (object)IsTicketRequiredCompleted3));
            }
        }
        
        /// <remarks/>
        public event IsPasswordSetCompletedEventHandler IsPasswordSetCompleted {
            // Subscribing to IsPasswordSetCompleted replaces ie wholesale; the list is read and
            // written only as a single reference, never edited entry by entry.
            add {
                IsPasswordSetCompletedEventHandler IsPasswordSetCompleted2 = this.ie;
                IsPasswordSetCompletedEventHandler IsPasswordSetCompleted3;
                do {
                    IsPasswordSetCompleted3 = IsPasswordSetCompleted2;
                    // With both the ie snapshot and value non-null, Combine returns a fresh list
                    // whose entries are the snapshot's followed by value's.
                    IsPasswordSetCompletedEventHandler IsPasswordSetCompleted4 = ((IsPasswordSetCompletedEventHandler)(System.Delegate.Combine(IsPasswordSetCompleted3, value)));
                    // A losing swap leaves ie exactly as the winning thread stored it; this
                    // thread's list is dropped and rebuilt on the next pass.
                    IsPasswordSetCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ie, IsPasswordSetCompleted4, IsPasswordSetCompleted3);
                }
                while (((object)IsPasswordSetCompleted2 != (object)IsPasswordSetCompleted3));
            }
            // A subscribe and an unsubscribe on IsPasswordSetCompleted may run together. Whichever
            // swap on ie lands second was rebuilt on the first one's result, so neither change is
            // lost.
            remove {
                IsPasswordSetCompletedEventHandler IsPasswordSetCompleted2 = this.ie;
                IsPasswordSetCompletedEventHandler IsPasswordSetCompleted3;
                do {
                    IsPasswordSetCompleted3 = IsPasswordSetCompleted2;
                    // Removing the single handler from a one-entry ie returns null, and that null
                    // is what the swap stores.
                    IsPasswordSetCompletedEventHandler IsPasswordSetCompleted4 = ((IsPasswordSetCompletedEventHandler)(System.Delegate.Remove(IsPasswordSetCompleted3, value)));
                    IsPasswordSetCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ie, IsPasswordSetCompleted4, IsPasswordSetCompleted3);
                }
                while (((object)IsPasswordSetCompleted2 != (object)IsPasswordSetCompleted3));
            }
        }
        
        /// <remarks/>
        public event getDefaultLDAPCompletedEventHandler getDefaultLDAPCompleted {
            // getDefaultLDAPCompleted subscribers sit in ig; when no other thread touches ig
            // meanwhile, the subscribe completes in one pass.
            add {
                getDefaultLDAPCompletedEventHandler getDefaultLDAPCompleted2 = this.ig;
                getDefaultLDAPCompletedEventHandler getDefaultLDAPCompleted3;
                // The loop ends only when a pass's CompareExchange found the snapshot still in ig,
                // that is, when this pass's list was stored.
                do {
                    getDefaultLDAPCompleted3 = getDefaultLDAPCompleted2;
                    // The cast restores the event's handler type, because Combine is declared to
                    // return the base Delegate type.
                    getDefaultLDAPCompletedEventHandler getDefaultLDAPCompleted4 = ((getDefaultLDAPCompletedEventHandler)(System.Delegate.Combine(getDefaultLDAPCompleted3, value)));
                    getDefaultLDAPCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ig, getDefaultLDAPCompleted4, getDefaultLDAPCompleted3);
                }
                while (((object)getDefaultLDAPCompleted2 != (object)getDefaultLDAPCompleted3));
            }
            // Unsubscribing from getDefaultLDAPCompleted changes nothing when the handler is
            // absent.
            remove {
                getDefaultLDAPCompletedEventHandler getDefaultLDAPCompleted2 = this.ig;
                getDefaultLDAPCompletedEventHandler getDefaultLDAPCompleted3;
                do {
                    getDefaultLDAPCompleted3 = getDefaultLDAPCompleted2;
                    // Remove matches from the end of the list, so with ig as H+K+H, removing H
                    // takes the second H, and the remaining H then runs before K.
                    getDefaultLDAPCompletedEventHandler getDefaultLDAPCompleted4 = ((getDefaultLDAPCompletedEventHandler)(System.Delegate.Remove(getDefaultLDAPCompleted3, value)));
                    getDefaultLDAPCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ig, getDefaultLDAPCompleted4, getDefaultLDAPCompleted3);
                }
                while (((object)getDefaultLDAPCompleted2 != (object)getDefaultLDAPCompleted3));
            }
        }
        
        /// <remarks/>
        public event GetFileVaultAccountsCompletedEventHandler GetFileVaultAccountsCompleted {
            // GetFileVaultAccountsCompleted handlers are added to ih by the atomic loop; two
            // subscribers registered from different threads both end up in the list.
            add {
                GetFileVaultAccountsCompletedEventHandler GetFileVaultAccountsCompleted2 = this.ih;
                GetFileVaultAccountsCompletedEventHandler GetFileVaultAccountsCompleted3;
                do {
                    GetFileVaultAccountsCompleted3 = GetFileVaultAccountsCompleted2;
                    // A null snapshot with a null value gives null back from Combine, so ih stays
                    // empty.
                    GetFileVaultAccountsCompletedEventHandler GetFileVaultAccountsCompleted4 = ((GetFileVaultAccountsCompletedEventHandler)(System.Delegate.Combine(GetFileVaultAccountsCompleted3, value)));
                    GetFileVaultAccountsCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ih, GetFileVaultAccountsCompleted4, GetFileVaultAccountsCompleted3);
                }
                while (((object)GetFileVaultAccountsCompleted2 != (object)GetFileVaultAccountsCompleted3));
            }
            // Unsubscribing from GetFileVaultAccountsCompleted changes ih only through the
            // CompareExchange below.
            remove {
                GetFileVaultAccountsCompletedEventHandler GetFileVaultAccountsCompleted2 = this.ih;
                GetFileVaultAccountsCompletedEventHandler GetFileVaultAccountsCompleted3;
                do {
                    GetFileVaultAccountsCompleted3 = GetFileVaultAccountsCompleted2;
                    // For ih holding A+B+C, removing C yields A+B and removing A yields B+C.
                    GetFileVaultAccountsCompletedEventHandler GetFileVaultAccountsCompleted4 = ((GetFileVaultAccountsCompletedEventHandler)(System.Delegate.Remove(GetFileVaultAccountsCompleted3, value)));
                    GetFileVaultAccountsCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ih, GetFileVaultAccountsCompleted4, GetFileVaultAccountsCompleted3);
                }
                while (((object)GetFileVaultAccountsCompleted2 != (object)GetFileVaultAccountsCompleted3));
            }
        }
        
        /// <remarks/>
        public event ValidateFileVaultAccountPasswordCompletedEventHandler ValidateFileVaultAccountPasswordCompleted {
            // ValidateFileVaultAccountPasswordCompleted keeps its handlers in ii; with ii null,
            // the first subscriber's own delegate instance becomes the entire list.
            add {
                ValidateFileVaultAccountPasswordCompletedEventHandler ValidateFileVaultAccountPasswordCompleted2 = this.ii;
                ValidateFileVaultAccountPasswordCompletedEventHandler ValidateFileVaultAccountPasswordCompleted3;
                // The reference comparison at the loop's exit also covers null: a null snapshot
                // matches a returned null, meaning ii was still empty when the swap stored the
                // first subscriber.
                do {
                    ValidateFileVaultAccountPasswordCompleted3 = ValidateFileVaultAccountPasswordCompleted2;
                    // Combine flattens multicast operands, so adding a two-entry value to a
                    // one-entry ii produces a three-entry list, not a nested one.
                    ValidateFileVaultAccountPasswordCompletedEventHandler ValidateFileVaultAccountPasswordCompleted4 = ((ValidateFileVaultAccountPasswordCompletedEventHandler)(System.Delegate.Combine(ValidateFileVaultAccountPasswordCompleted3, value)));
                    ValidateFileVaultAccountPasswordCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ii, ValidateFileVaultAccountPasswordCompleted4, ValidateFileVaultAccountPasswordCompleted3);
                }
                while (((object)ValidateFileVaultAccountPasswordCompleted2 != (object)ValidateFileVaultAccountPasswordCompleted3));
            }
            // Unsubscribing from ValidateFileVaultAccountPasswordCompleted touches no field but
            // ii.
            remove {
                ValidateFileVaultAccountPasswordCompletedEventHandler ValidateFileVaultAccountPasswordCompleted2 = this.ii;
                ValidateFileVaultAccountPasswordCompletedEventHandler ValidateFileVaultAccountPasswordCompleted3;
                do {
                    ValidateFileVaultAccountPasswordCompleted3 = ValidateFileVaultAccountPasswordCompleted2;
                    // Removing a two-entry value from an ii holding exactly those two entries in
                    // that order returns null, clearing the event in one call.
                    ValidateFileVaultAccountPasswordCompletedEventHandler ValidateFileVaultAccountPasswordCompleted4 = ((ValidateFileVaultAccountPasswordCompletedEventHandler)(System.Delegate.Remove(ValidateFileVaultAccountPasswordCompleted3, value)));
                    ValidateFileVaultAccountPasswordCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ii, ValidateFileVaultAccountPasswordCompleted4, ValidateFileVaultAccountPasswordCompleted3);
                }
                while (((object)ValidateFileVaultAccountPasswordCompleted2 != (object)ValidateFileVaultAccountPasswordCompleted3));
            }
        }
        
        /// <remarks/>
        public event SetBackupFileVaultAccountCompletedEventHandler SetBackupFileVaultAccountCompleted {
            // Subscribing to SetBackupFileVaultAccountCompleted ends with ij holding value
            // appended to whatever list was current when this accessor's swap succeeded.
            add {
                SetBackupFileVaultAccountCompletedEventHandler SetBackupFileVaultAccountCompleted2 = this.ij;
                SetBackupFileVaultAccountCompletedEventHandler SetBackupFileVaultAccountCompleted3;
                do {
                    SetBackupFileVaultAccountCompleted3 = SetBackupFileVaultAccountCompleted2;
                    // For a snapshot of M and value N, Combine returns M+N; on a retry after
                    // another thread stored M+P, the next pass builds M+P+N instead.
                    SetBackupFileVaultAccountCompletedEventHandler SetBackupFileVaultAccountCompleted4 = ((SetBackupFileVaultAccountCompletedEventHandler)(System.Delegate.Combine(SetBackupFileVaultAccountCompleted3, value)));
                    SetBackupFileVaultAccountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ij, SetBackupFileVaultAccountCompleted4, SetBackupFileVaultAccountCompleted3);
                }
                while (((object)SetBackupFileVaultAccountCompleted2 != (object)SetBackupFileVaultAccountCompleted3));
            }
            // Unsubscribing also writes ij only on a matching compare, so a subscription stored
            // concurrently in between survives.
            remove {
                SetBackupFileVaultAccountCompletedEventHandler SetBackupFileVaultAccountCompleted2 = this.ij;
                SetBackupFileVaultAccountCompletedEventHandler SetBackupFileVaultAccountCompleted3;
                do {
                    SetBackupFileVaultAccountCompleted3 = SetBackupFileVaultAccountCompleted2;
                    // If value's run of entries appears twice in ij, only the later run is
                    // removed; with ij as X+Y+X+Y and value X+Y, the result is X+Y.
                    SetBackupFileVaultAccountCompletedEventHandler SetBackupFileVaultAccountCompleted4 = ((SetBackupFileVaultAccountCompletedEventHandler)(System.Delegate.Remove(SetBackupFileVaultAccountCompleted3, value)));
                    SetBackupFileVaultAccountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ij, SetBackupFileVaultAccountCompleted4, SetBackupFileVaultAccountCompleted3);
                }
                while (((object)SetBackupFileVaultAccountCompleted2 != (object)SetBackupFileVaultAccountCompleted3));
            }
        }
        
        /// <remarks/>
        public event RemoveBackupFileVaultAccountCompletedEventHandler RemoveBackupFileVaultAccountCompleted {
            // RemoveBackupFileVaultAccountCompleted's subscribers are kept in ik; with a non-null
            // value, ik is non-null at the moment this add's swap succeeds.
            add {
                RemoveBackupFileVaultAccountCompletedEventHandler RemoveBackupFileVaultAccountCompleted2 = this.ik;
                RemoveBackupFileVaultAccountCompletedEventHandler RemoveBackupFileVaultAccountCompleted3;
                do {
                    RemoveBackupFileVaultAccountCompleted3 = RemoveBackupFileVaultAccountCompleted2;
                    RemoveBackupFileVaultAccountCompletedEventHandler RemoveBackupFileVaultAccountCompleted4 = ((RemoveBackupFileVaultAccountCompletedEventHandler)(System.Delegate.Combine(RemoveBackupFileVaultAccountCompleted3, value)));
                    // On success the returned value is the snapshot itself, which ends the loop;
                    // on failure it is the list another accessor put in ik.
                    RemoveBackupFileVaultAccountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ik, RemoveBackupFileVaultAccountCompleted4, RemoveBackupFileVaultAccountCompleted3);
                }
                while (((object)RemoveBackupFileVaultAccountCompleted2 != (object)RemoveBackupFileVaultAccountCompleted3));
            }
            // This remove reports nothing back: an absent handler and a removed one both return
            // normally.
            remove {
                RemoveBackupFileVaultAccountCompletedEventHandler RemoveBackupFileVaultAccountCompleted2 = this.ik;
                RemoveBackupFileVaultAccountCompletedEventHandler RemoveBackupFileVaultAccountCompleted3;
                do {
                    RemoveBackupFileVaultAccountCompleted3 = RemoveBackupFileVaultAccountCompleted2;
                    // Remove yields a new instance when something was taken out, so the old ik
                    // list held by earlier readers keeps its full set of handlers.
                    RemoveBackupFileVaultAccountCompletedEventHandler RemoveBackupFileVaultAccountCompleted4 = ((RemoveBackupFileVaultAccountCompletedEventHandler)(System.Delegate.Remove(RemoveBackupFileVaultAccountCompleted3, value)));
                    RemoveBackupFileVaultAccountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ik, RemoveBackupFileVaultAccountCompleted4, RemoveBackupFileVaultAccountCompleted3);
                }
                while (((object)RemoveBackupFileVaultAccountCompleted2 != (object)RemoveBackupFileVaultAccountCompleted3));
            }
        }
        
        /// <remarks/>
        public event upgradeAccountCompletedEventHandler upgradeAccountCompleted {
            // upgradeAccountCompleted uses il for its list; each pass of this loop allocates one
            // new combined delegate.
            add {
                upgradeAccountCompletedEventHandler upgradeAccountCompleted2 = this.il;
                upgradeAccountCompletedEventHandler upgradeAccountCompleted3;
                do {
                    upgradeAccountCompleted3 = upgradeAccountCompleted2;
                    // If value already appears in il, Combine appends it again: il holding U plus
                    // value U becomes U+U.
                    upgradeAccountCompletedEventHandler upgradeAccountCompleted4 = ((upgradeAccountCompletedEventHandler)(System.Delegate.Combine(upgradeAccountCompleted3, value)));
                    upgradeAccountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.il, upgradeAccountCompleted4, upgradeAccountCompleted3);
                }
                while (((object)upgradeAccountCompleted2 != (object)upgradeAccountCompleted3));
            }
            // Unsubscribing from upgradeAccountCompleted starts from the current il and loops
            // until the reduced list is stored against an unchanged field.
            remove {
                upgradeAccountCompletedEventHandler upgradeAccountCompleted2 = this.il;
                upgradeAccountCompletedEventHandler upgradeAccountCompleted3;
                do {
                    upgradeAccountCompleted3 = upgradeAccountCompleted2;
                    upgradeAccountCompletedEventHandler upgradeAccountCompleted4 = ((upgradeAccountCompletedEventHandler)(System.Delegate.Remove(upgradeAccountCompleted3, value)));
                    // When il changed during the pass, CompareExchange leaves it untouched and
                    // returns the new content, which the while test sees as a different reference.
                    upgradeAccountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.il, upgradeAccountCompleted4, upgradeAccountCompleted3);
                }
                while (((object)upgradeAccountCompleted2 != (object)upgradeAccountCompleted3));
            }
        }
        
        /// <remarks/>
        public event cancelUpgradeCompletedEventHandler cancelUpgradeCompleted {
            // cancelUpgradeCompleted's add is paired with the remove below on im; both alter im
            // only through the compare-and-swap.
            add {
                cancelUpgradeCompletedEventHandler cancelUpgradeCompleted2 = this.im;
                cancelUpgradeCompletedEventHandler cancelUpgradeCompleted3;
                do {
                    cancelUpgradeCompleted3 = cancelUpgradeCompleted2;
                    // Combine keeps every entry of the snapshot in place and adds value's entries
                    // after them, never reordering existing handlers.
                    cancelUpgradeCompletedEventHandler cancelUpgradeCompleted4 = ((cancelUpgradeCompletedEventHandler)(System.Delegate.Combine(cancelUpgradeCompleted3, value)));
                    cancelUpgradeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.im, cancelUpgradeCompleted4, cancelUpgradeCompleted3);
                }
                while (((object)cancelUpgradeCompleted2 != (object)cancelUpgradeCompleted3));
            }
            // Unsubscribing a handler added once returns im to the list it held before that
            // handler was added, provided nothing else changed meanwhile.
            remove {
                cancelUpgradeCompletedEventHandler cancelUpgradeCompleted2 = this.im;
                cancelUpgradeCompletedEventHandler cancelUpgradeCompleted3;
                do {
                    cancelUpgradeCompleted3 = cancelUpgradeCompleted2;
                    // Remove hands back null for a one-entry im matching value, and casting that
                    // null to cancelUpgradeCompletedEventHandler succeeds.
                    cancelUpgradeCompletedEventHandler cancelUpgradeCompleted4 = ((cancelUpgradeCompletedEventHandler)(System.Delegate.Remove(cancelUpgradeCompleted3, value)));
                    cancelUpgradeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.im, cancelUpgradeCompleted4, cancelUpgradeCompleted3);
                }
                while (((object)cancelUpgradeCompleted2 != (object)cancelUpgradeCompleted3));
            }
        }
        
        /// <remarks/>
        public event IsAgentActiveCompletedEventHandler IsAgentActiveCompleted {
            // IsAgentActiveCompleted adds into io with no separate check for duplicates or null;
            // Combine itself handles both.
            add {
                IsAgentActiveCompletedEventHandler IsAgentActiveCompleted2 = this.io;
                IsAgentActiveCompletedEventHandler IsAgentActiveCompleted3;
                do {
                    IsAgentActiveCompleted3 = IsAgentActiveCompleted2;
                    // For io holding three handlers and value holding one, the stored list has
                    // four entries, with value's entry last.
                    IsAgentActiveCompletedEventHandler IsAgentActiveCompleted4 = ((IsAgentActiveCompletedEventHandler)(System.Delegate.Combine(IsAgentActiveCompleted3, value)));
                    IsAgentActiveCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.io, IsAgentActiveCompleted4, IsAgentActiveCompleted3);
                }
                while (((object)IsAgentActiveCompleted2 != (object)IsAgentActiveCompleted3));
            }
            // Unsubscribing from IsAgentActiveCompleted retries on contention just as subscribing
            // does, with io as the single field involved.
            remove {
                IsAgentActiveCompletedEventHandler IsAgentActiveCompleted2 = this.io;
                IsAgentActiveCompletedEventHandler IsAgentActiveCompleted3;
                do {
                    IsAgentActiveCompleted3 = IsAgentActiveCompleted2;
                    // With io holding only a different handler, Remove returns that same one-entry
                    // delegate, and io is rewritten with the reference it already held.
                    IsAgentActiveCompletedEventHandler IsAgentActiveCompleted4 = ((IsAgentActiveCompletedEventHandler)(System.Delegate.Remove(IsAgentActiveCompleted3, value)));
                    IsAgentActiveCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.io, IsAgentActiveCompleted4, IsAgentActiveCompleted3);
                }
                while (((object)IsAgentActiveCompleted2 != (object)IsAgentActiveCompleted3));
            }
        }
        
        /// <remarks/>
        public event IsAgentInactiveOnNAKCompletedEventHandler IsAgentInactiveOnNAKCompleted {
            // IsAgentInactiveOnNAKCompleted's subscribers are kept in ip; a subscription is
            // visible to readers of ip as soon as the successful swap returns.
            add {
                IsAgentInactiveOnNAKCompletedEventHandler IsAgentInactiveOnNAKCompleted2 = this.ip;
                IsAgentInactiveOnNAKCompletedEventHandler IsAgentInactiveOnNAKCompleted3;
                do {
                    IsAgentInactiveOnNAKCompleted3 = IsAgentInactiveOnNAKCompleted2;
                    // Combine on a two-entry snapshot and a one-entry value returns a three-entry
                    // list, while the snapshot still has two.
                    IsAgentInactiveOnNAKCompletedEventHandler IsAgentInactiveOnNAKCompleted4 = ((IsAgentInactiveOnNAKCompletedEventHandler)(System.Delegate.Combine(IsAgentInactiveOnNAKCompleted3, value)));
                    IsAgentInactiveOnNAKCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ip, IsAgentInactiveOnNAKCompleted4, IsAgentInactiveOnNAKCompleted3);
                }
                while (((object)IsAgentInactiveOnNAKCompleted2 != (object)IsAgentInactiveOnNAKCompleted3));
            }
            // Unsubscribing works on whatever ip held at the start of each pass, not at the start
            // of the call.
            remove {
                IsAgentInactiveOnNAKCompletedEventHandler IsAgentInactiveOnNAKCompleted2 = this.ip;
                IsAgentInactiveOnNAKCompletedEventHandler IsAgentInactiveOnNAKCompleted3;
                do {
                    IsAgentInactiveOnNAKCompleted3 = IsAgentInactiveOnNAKCompleted2;
                    IsAgentInactiveOnNAKCompletedEventHandler IsAgentInactiveOnNAKCompleted4 = ((IsAgentInactiveOnNAKCompletedEventHandler)(System.Delegate.Remove(IsAgentInactiveOnNAKCompleted3, value)));
                    // The swap uses the snapshot as the expected value, so the reduced list lands
                    // in ip only if no other accessor replaced ip since this pass began.
                    IsAgentInactiveOnNAKCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ip, IsAgentInactiveOnNAKCompleted4, IsAgentInactiveOnNAKCompleted3);
                }
                while (((object)IsAgentInactiveOnNAKCompleted2 != (object)IsAgentInactiveOnNAKCompleted3));
            }
        }
        
        /// <remarks/>
        public event SetAgentActiveCompletedEventHandler SetAgentActiveCompleted {
            // SetAgentActiveCompleted subscribers live in iq; this add takes no lock and relies on
            // Interlocked.CompareExchange to detect interference.
            add {
                SetAgentActiveCompletedEventHandler SetAgentActiveCompleted2 = this.iq;
                SetAgentActiveCompletedEventHandler SetAgentActiveCompleted3;
                do {
                    SetAgentActiveCompleted3 = SetAgentActiveCompleted2;
                    // For iq holding only a handler that value also wraps, Combine still appends,
                    // producing two entries that call the same method.
                    SetAgentActiveCompletedEventHandler SetAgentActiveCompleted4 = ((SetAgentActiveCompletedEventHandler)(System.Delegate.Combine(SetAgentActiveCompleted3, value)));
                    SetAgentActiveCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.iq, SetAgentActiveCompleted4, SetAgentActiveCompleted3);
                }
                while (((object)SetAgentActiveCompleted2 != (object)SetAgentActiveCompleted3));
            }
            // Unsubscribing from SetAgentActiveCompleted follows the read, reduce and swap cycle
            // on iq.
            remove {
                SetAgentActiveCompletedEventHandler SetAgentActiveCompleted2 = this.iq;
                SetAgentActiveCompletedEventHandler SetAgentActiveCompleted3;
                do {
                    SetAgentActiveCompleted3 = SetAgentActiveCompleted2;
                    // With iq holding S+T+S+T and value S, Remove drops the last S and returns
                    // S+T+T.
                    SetAgentActiveCompletedEventHandler SetAgentActiveCompleted4 = ((SetAgentActiveCompletedEventHandler)(System.Delegate.Remove(SetAgentActiveCompleted3, value)));
                    SetAgentActiveCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.iq, SetAgentActiveCompleted4, SetAgentActiveCompleted3);
                }
                while (((object)SetAgentActiveCompleted2 != (object)SetAgentActiveCompleted3));
            }
        }
        
        /// <remarks/>
        public event IsStartupWizardNeededCompletedEventHandler IsStartupWizardNeededCompleted {
            // IsStartupWizardNeededCompleted subscriptions are kept in ir; calls with different
            // handlers that do not overlap build the list up in call order.
            add {
                IsStartupWizardNeededCompletedEventHandler IsStartupWizardNeededCompleted2 = this.ir;
                IsStartupWizardNeededCompletedEventHandler IsStartupWizardNeededCompleted3;
                do {
                    IsStartupWizardNeededCompleted3 = IsStartupWizardNeededCompleted2;
                    IsStartupWizardNeededCompletedEventHandler IsStartupWizardNeededCompleted4 = ((IsStartupWizardNeededCompletedEventHandler)(System.Delegate.Combine(IsStartupWizardNeededCompleted3, value)));
                    // The swap either publishes the combined list in ir and returns the snapshot,
                    // or publishes nothing and returns the rival list for the next pass.
                    IsStartupWizardNeededCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ir, IsStartupWizardNeededCompleted4, IsStartupWizardNeededCompleted3);
                }
                while (((object)IsStartupWizardNeededCompleted2 != (object)IsStartupWizardNeededCompleted3));
            }
            // Unsubscribing from IsStartupWizardNeededCompleted removes at most one occurrence per
            // call.
            remove {
                IsStartupWizardNeededCompletedEventHandler IsStartupWizardNeededCompleted2 = this.ir;
                IsStartupWizardNeededCompletedEventHandler IsStartupWizardNeededCompleted3;
                do {
                    IsStartupWizardNeededCompleted3 = IsStartupWizardNeededCompleted2;
                    // If ir held only value, Remove gives null and the field becomes null, so a
                    // later subscription starts a fresh one-entry list.
                    IsStartupWizardNeededCompletedEventHandler IsStartupWizardNeededCompleted4 = ((IsStartupWizardNeededCompletedEventHandler)(System.Delegate.Remove(IsStartupWizardNeededCompleted3, value)));
                    IsStartupWizardNeededCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ir, IsStartupWizardNeededCompleted4, IsStartupWizardNeededCompleted3);
                }
                while (((object)IsStartupWizardNeededCompleted2 != (object)IsStartupWizardNeededCompleted3));
            }
        }
        
        /// <remarks/>
        public event GetDefaultRescodeCompletedEventHandler GetDefaultRescodeCompleted {
            // GetDefaultRescodeCompleted subscriptions go into the field it; the add completes
            // once its swap lands, however many passes that takes.
            add {
                GetDefaultRescodeCompletedEventHandler GetDefaultRescodeCompleted2 = this.it;
                GetDefaultRescodeCompletedEventHandler GetDefaultRescodeCompleted3;
                do {
                    GetDefaultRescodeCompleted3 = GetDefaultRescodeCompleted2;
                    // With a null snapshot and a non-null value, Combine returns value, so the
                    // field it ends up holding the caller's delegate instance as passed.
                    GetDefaultRescodeCompletedEventHandler GetDefaultRescodeCompleted4 = ((GetDefaultRescodeCompletedEventHandler)(System.Delegate.Combine(GetDefaultRescodeCompleted3, value)));
                    GetDefaultRescodeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.it, GetDefaultRescodeCompleted4, GetDefaultRescodeCompleted3);
                }
                while (((object)GetDefaultRescodeCompleted2 != (object)GetDefaultRescodeCompleted3));
            }
            // Unsubscribing reads the field it once, then uses what CompareExchange returns as the
            // snapshot for later passes.
            remove {
                GetDefaultRescodeCompletedEventHandler GetDefaultRescodeCompleted2 = this.it;
                GetDefaultRescodeCompletedEventHandler GetDefaultRescodeCompleted3;
                do {
                    GetDefaultRescodeCompleted3 = GetDefaultRescodeCompleted2;
                    // Removing V from W+V+W gives W+W, joining the two surrounding entries.
                    GetDefaultRescodeCompletedEventHandler GetDefaultRescodeCompleted4 = ((GetDefaultRescodeCompletedEventHandler)(System.Delegate.Remove(GetDefaultRescodeCompleted3, value)));
                    GetDefaultRescodeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.it, GetDefaultRescodeCompleted4, GetDefaultRescodeCompleted3);
                }
                while (((object)GetDefaultRescodeCompleted2 != (object)GetDefaultRescodeCompleted3));
            }
        }
        
        /// <remarks/>
        public event IsActivationAllowedCompletedEventHandler IsActivationAllowedCompleted {
            // IsActivationAllowedCompleted subscribers accumulate in iu through the same
            // compare-and-swap loop as the other events.
            add {
                IsActivationAllowedCompletedEventHandler IsActivationAllowedCompleted2 = this.iu;
                IsActivationAllowedCompletedEventHandler IsActivationAllowedCompleted3;
                do {
                    IsActivationAllowedCompleted3 = IsActivationAllowedCompleted2;
                    // For iu holding one handler, the new list has two, with the new one second.
                    IsActivationAllowedCompletedEventHandler IsActivationAllowedCompleted4 = ((IsActivationAllowedCompletedEventHandler)(System.Delegate.Combine(IsActivationAllowedCompleted3, value)));
                    IsActivationAllowedCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.iu, IsActivationAllowedCompleted4, IsActivationAllowedCompleted3);
                }
                while (((object)IsActivationAllowedCompleted2 != (object)IsActivationAllowedCompleted3));
            }
            // Unsubscribing from IsActivationAllowedCompleted never reorders the handlers that
            // stay.
            remove {
                IsActivationAllowedCompletedEventHandler IsActivationAllowedCompleted2 = this.iu;
                IsActivationAllowedCompletedEventHandler IsActivationAllowedCompleted3;
                do {
                    IsActivationAllowedCompleted3 = IsActivationAllowedCompleted2;
                    IsActivationAllowedCompletedEventHandler IsActivationAllowedCompleted4 = ((IsActivationAllowedCompletedEventHandler)(System.Delegate.Remove(IsActivationAllowedCompleted3, value)));
                    // A failed swap here costs only the discarded reduced list; iu is left as the
                    // other thread wrote it.
                    IsActivationAllowedCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.iu, IsActivationAllowedCompleted4, IsActivationAllowedCompleted3);
                }
                while (((object)IsActivationAllowedCompleted2 != (object)IsActivationAllowedCompleted3));
            }
        }
        
        /// <remarks/>
        public event GetMigrationModeActiveCompletedEventHandler GetMigrationModeActiveCompleted {
            // GetMigrationModeActiveCompleted keeps its list in iw, changed here by this add and
            // the matching remove.
            add {
                GetMigrationModeActiveCompletedEventHandler GetMigrationModeActiveCompleted2 = this.iw;
                GetMigrationModeActiveCompletedEventHandler GetMigrationModeActiveCompleted3;
                do {
                    GetMigrationModeActiveCompleted3 = GetMigrationModeActiveCompleted2;
                    // If value and iw are both null, Combine returns null and the swap stores null
                    // over null, ending after one pass.
                    GetMigrationModeActiveCompletedEventHandler GetMigrationModeActiveCompleted4 = ((GetMigrationModeActiveCompletedEventHandler)(System.Delegate.Combine(GetMigrationModeActiveCompleted3, value)));
                    GetMigrationModeActiveCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.iw, GetMigrationModeActiveCompleted4, GetMigrationModeActiveCompleted3);
                }
                while (((object)GetMigrationModeActiveCompleted2 != (object)GetMigrationModeActiveCompleted3));
            }
            // Unsubscribing from GetMigrationModeActiveCompleted leaves every handler it does not
            // match in iw.
            remove {
                GetMigrationModeActiveCompletedEventHandler GetMigrationModeActiveCompleted2 = this.iw;
                GetMigrationModeActiveCompletedEventHandler GetMigrationModeActiveCompleted3;
                do {
                    GetMigrationModeActiveCompleted3 = GetMigrationModeActiveCompleted2;
                    // For iw holding R and value R+R, Remove finds no two-entry run in a one-entry
                    // list and returns R unchanged.
                    GetMigrationModeActiveCompletedEventHandler GetMigrationModeActiveCompleted4 = ((GetMigrationModeActiveCompletedEventHandler)(System.Delegate.Remove(GetMigrationModeActiveCompleted3, value)));
                    GetMigrationModeActiveCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.iw, GetMigrationModeActiveCompleted4, GetMigrationModeActiveCompleted3);
                }
                while (((object)GetMigrationModeActiveCompleted2 != (object)GetMigrationModeActiveCompleted3));
            }
        }
        
        /// <remarks/>
        public event SetMigrationModeActiveCompletedEventHandler SetMigrationModeActiveCompleted {
            // SetMigrationModeActiveCompleted's add follows the same loop on ix as every other
            // event accessor in this class.
            add {
                SetMigrationModeActiveCompletedEventHandler SetMigrationModeActiveCompleted2 = this.ix;
                SetMigrationModeActiveCompletedEventHandler SetMigrationModeActiveCompleted3;
                do {
                    SetMigrationModeActiveCompleted3 = SetMigrationModeActiveCompleted2;
                    // The stored object is the one Combine returned on the winning pass: for a
                    // null snapshot that is value itself, otherwise a new list.
                    SetMigrationModeActiveCompletedEventHandler SetMigrationModeActiveCompleted4 = ((SetMigrationModeActiveCompletedEventHandler)(System.Delegate.Combine(SetMigrationModeActiveCompleted3, value)));
                    SetMigrationModeActiveCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ix, SetMigrationModeActiveCompleted4, SetMigrationModeActiveCompleted3);
                }
                while (((object)SetMigrationModeActiveCompleted2 != (object)SetMigrationModeActiveCompleted3));
            }
            // Unsubscribing from SetMigrationModeActiveCompleted applies one removal against the
            // latest ix.
            remove {
                SetMigrationModeActiveCompletedEventHandler SetMigrationModeActiveCompleted2 = this.ix;
                SetMigrationModeActiveCompletedEventHandler SetMigrationModeActiveCompleted3;
                do {
                    SetMigrationModeActiveCompleted3 = SetMigrationModeActiveCompleted2;
                    // For ix holding J+K and value K, Remove returns J, a one-entry delegate.
                    SetMigrationModeActiveCompletedEventHandler SetMigrationModeActiveCompleted4 = ((SetMigrationModeActiveCompletedEventHandler)(System.Delegate.Remove(SetMigrationModeActiveCompleted3, value)));
                    // If another thread swapped ix first, this returns that thread's list; the
                    // while test then sees a different reference and the removal is redone on it.
                    SetMigrationModeActiveCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ix, SetMigrationModeActiveCompleted4, SetMigrationModeActiveCompleted3);
                }
                while (((object)SetMigrationModeActiveCompleted2 != (object)SetMigrationModeActiveCompleted3));
            }
        }
    }
}
