/*
 * Lets callers subscribe to and unsubscribe from twenty-nine completion events on the OrgWebS SOAP
 * client without taking a lock, each event keeping its handlers in its own field. Every add and
 * remove accessor follows one pattern: take a snapshot of the field, build a new delegate with
 * Delegate.Combine or Delegate.Remove, then publish it with Interlocked.CompareExchange, retrying
 * if another thread changed the field in between. Delegates are immutable, so any code that copies
 * one of these fields gets either the old or the new invocation list, never a half-built one. No
 * accessor touches another event's field, so the events share no state.
 */
namespace ValdaNex.OrgWebS {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Subscriptions to RoleGetMemberCompleted are kept in ej and changed only through the
        /// compare-and-swap loops below, so add and remove calls racing on several threads do not
        /// lose each other's handlers.
        /// </summary>
        public event RoleGetMemberCompletedEventHandler RoleGetMemberCompleted {
            add {
                // Snapshot of the current handler list; it is null while nobody is subscribed.
                RoleGetMemberCompletedEventHandler d = this.ej;
                RoleGetMemberCompletedEventHandler e;

                do {
                    // e pins the snapshot this attempt is built from, so the exchange can check
                    // that ej still holds it.
                    e = d;
                    // Combine returns a new delegate and leaves e unchanged: Combine(null, h1)
                    // gives h1, and Combine of [h1] with h2 gives [h1, h2], invoked in that order.
                    RoleGetMemberCompletedEventHandler p = ( RoleGetMemberCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // CompareExchange stores p only if ej still holds e and returns whatever it
                    // found; that value becomes the next snapshot, so a retry needs no separate
                    // read.
                    d = System.Threading.Interlocked.CompareExchange( ref this.ej, p, e );
                } while ( d != e );
            }
            remove {
                // Removal runs the same snapshot-and-swap loop as add and differs only in the
                // delegate it builds.
                RoleGetMemberCompletedEventHandler d = this.ej;
                RoleGetMemberCompletedEventHandler e;

                do {
                    e = d;
                    // Remove drops the last occurrence of value from the list: [h1, h2, h1] minus
                    // h1 gives [h1, h2]. If value is absent or null, the list comes back
                    // unchanged, and removing the only handler yields null.
                    RoleGetMemberCompletedEventHandler p = ( RoleGetMemberCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    // If another thread added or removed a handler after the snapshot, this
                    // exchange fails, the loop repeats with the newer list, and the removal is
                    // applied to that list instead.
                    d = System.Threading.Interlocked.CompareExchange( ref this.ej, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// RoleAddMemberCompleted uses the same lock-free pattern over ek; only the field and the
        /// delegate type differ.
        /// </summary>
        public event RoleAddMemberCompletedEventHandler RoleAddMemberCompleted {
            add {
                RoleAddMemberCompletedEventHandler d = this.ek;
                RoleAddMemberCompletedEventHandler e;

                do {
                    e = d;
                    // Subscribing one handler twice puts it in the list twice, so it runs twice
                    // per raise until it has been removed twice.
                    RoleAddMemberCompletedEventHandler p = ( RoleAddMemberCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // Worked case: thread A takes the snapshot [h1], then thread B adds h2 first.
                    // A's exchange finds [h1, h2] rather than [h1], so it fails, and A retries by
                    // combining onto [h1, h2].
                    d = System.Threading.Interlocked.CompareExchange( ref this.ek, p, e );
                } while ( d != e );
            }
            remove {
                RoleAddMemberCompletedEventHandler d = this.ek;
                RoleAddMemberCompletedEventHandler e;

                do {
                    e = d;
                    // Removing a handler while thread B is adding another cannot resurrect or drop
                    // either one, because whichever exchange lands second is rebuilt from the list
                    // the first one stored.
                    RoleAddMemberCompletedEventHandler p = ( RoleAddMemberCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.ek, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// RoleRemoveMemberCompleted keeps its handlers in em.
        /// </summary>
        public event RoleRemoveMemberCompletedEventHandler RoleRemoveMemberCompleted {
            add {
                RoleRemoveMemberCompletedEventHandler d = this.em;
                RoleRemoveMemberCompletedEventHandler e;

                do {
                    e = d;
                    // A null value leaves the list as it was, because Combine returns the other
                    // argument when one side is null.
                    RoleRemoveMemberCompletedEventHandler p = ( RoleRemoveMemberCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // There is no retry limit. An exchange fails only because another writer's
                    // exchange succeeded, so at least one thread always makes progress.
                    d = System.Threading.Interlocked.CompareExchange( ref this.em, p, e );
                } while ( d != e );
            }
            remove {
                RoleRemoveMemberCompletedEventHandler d = this.em;
                RoleRemoveMemberCompletedEventHandler e;

                do {
                    e = d;
                    // Unsubscribing a handler that was never added does no harm: Remove hands back
                    // e itself and the exchange writes the same list back.
                    RoleRemoveMemberCompletedEventHandler p = ( RoleRemoveMemberCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.em, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewGetListCompleted opens the View events, which repeat the pattern over their own
        /// fields, here en.
        /// </summary>
        public event ViewGetListCompletedEventHandler ViewGetListCompleted {
            add {
                ViewGetListCompletedEventHandler d = this.en;
                ViewGetListCompletedEventHandler e;

                do {
                    e = d;
                    // When the list is empty, p is simply value. The first subscriber therefore
                    // turns en from null into a single-handler delegate.
                    ViewGetListCompletedEventHandler p = ( ViewGetListCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // ref this.en must name the same field read at the start of the accessor. If
                    // the exchange pointed at another field, it would compare that field with the
                    // wrong snapshot.
                    d = System.Threading.Interlocked.CompareExchange( ref this.en, p, e );
                } while ( d != e );
            }
            remove {
                ViewGetListCompletedEventHandler d = this.en;
                ViewGetListCompletedEventHandler e;

                do {
                    e = d;
                    ViewGetListCompletedEventHandler p = ( ViewGetListCompletedEventHandler )
                        System.Delegate.Remove(e, value);
                    d = System.Threading.Interlocked.CompareExchange( ref this.en, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewGetSubListCompleted stores its subscribers in eo.
        /// </summary>
        public event ViewGetSubListCompletedEventHandler ViewGetSubListCompleted {
            add {
                ViewGetSubListCompletedEventHandler d = this.eo;
                ViewGetSubListCompletedEventHandler e;

                do {
                    e = d;
                    // The cast is required because Delegate.Combine is declared to return the base
                    // Delegate type.
                    ViewGetSubListCompletedEventHandler p = ( ViewGetSubListCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // A successful exchange leaves d equal to e, which ends the loop after a
                    // single pass when no other thread interferes.
                    d = System.Threading.Interlocked.CompareExchange( ref this.eo, p, e );
                } while ( d != e );
            }
            remove {
                ViewGetSubListCompletedEventHandler d = this.eo;
                ViewGetSubListCompletedEventHandler e;

                do {
                    e = d;
                    // Code that copied eo before this removal and is still invoking handlers keeps
                    // the list it copied, because the old delegate object is never modified.
                    ViewGetSubListCompletedEventHandler p = ( ViewGetSubListCompletedEventHandler )
                        System.Delegate.Remove(e, value);
                    d = System.Threading.Interlocked.CompareExchange( ref this.eo, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewSetOrgCompleted uses ep as its handler list.
        /// </summary>
        public event ViewSetOrgCompletedEventHandler ViewSetOrgCompleted {
            add {
                // A stale read here is tolerated. If the value is outdated, the first exchange
                // fails and returns the current list for the next attempt.
                ViewSetOrgCompletedEventHandler d = this.ep;
                ViewSetOrgCompletedEventHandler e;

                do {
                    e = d;
                    ViewSetOrgCompletedEventHandler p = ( ViewSetOrgCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.ep, p, e );
                } while ( d != e );
            }
            remove {
                ViewSetOrgCompletedEventHandler d = this.ep;
                ViewSetOrgCompletedEventHandler e;

                do {
                    e = d;
                    // With [h1, h2] in ep, removing h1 builds [h2], and removing h2 after that
                    // builds null.
                    ViewSetOrgCompletedEventHandler p = ( ViewSetOrgCompletedEventHandler )
                        System.Delegate.Remove(e, value);
                    d = System.Threading.Interlocked.CompareExchange( ref this.ep, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewGetSubStruCompleted holds its subscribers in eq.
        /// </summary>
        public event ViewGetSubStruCompletedEventHandler ViewGetSubStruCompleted {
            add {
                ViewGetSubStruCompletedEventHandler d = this.eq;
                ViewGetSubStruCompletedEventHandler e;

                do {
                    e = d;
                    // Combining with an existing multicast value appends every handler of value:
                    // [h1] plus [h2, h3] gives [h1, h2, h3].
                    ViewGetSubStruCompletedEventHandler p = ( ViewGetSubStruCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.eq, p, e );
                } while ( d != e );
            }
            remove {
                ViewGetSubStruCompletedEventHandler d = this.eq;
                ViewGetSubStruCompletedEventHandler e;

                do {
                    e = d;
                    // Removing a multicast value takes out that whole run only if it appears as a
                    // contiguous run: [h1, h2, h3] minus [h2, h3] gives [h1], while [h1, h3]
                    // leaves the list unchanged.
                    ViewGetSubStruCompletedEventHandler p = ( ViewGetSubStruCompletedEventHandler )
                        System.Delegate.Remove(e, value);
                    d = System.Threading.Interlocked.CompareExchange( ref this.eq, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewCreateCompleted stores its handlers in er.
        /// </summary>
        public event ViewCreateCompletedEventHandler ViewCreateCompleted {
            add {
                ViewCreateCompletedEventHandler d = this.er;
                ViewCreateCompletedEventHandler e;

                do {
                    e = d;
                    ViewCreateCompletedEventHandler p = ( ViewCreateCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // Each thread retries only against er. Contention on other events never makes
                    // this loop spin.
                    d = System.Threading.Interlocked.CompareExchange( ref this.er, p, e );
                } while ( d != e );
            }
            remove {
                ViewCreateCompletedEventHandler d = this.er;
                ViewCreateCompletedEventHandler e;

                do {
                    e = d;
                    // Removal never throws for a handler that is missing; the loop still completes
                    // in one pass when uncontended.
                    ViewCreateCompletedEventHandler p = ( ViewCreateCompletedEventHandler )
                        System.Delegate.Remove(e, value);
                    d = System.Threading.Interlocked.CompareExchange( ref this.er, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewUpdateCompleted keeps subscribers in es.
        /// </summary>
        public event ViewUpdateCompletedEventHandler ViewUpdateCompleted {
            add {
                ViewUpdateCompletedEventHandler d = this.es;
                ViewUpdateCompletedEventHandler e;

                do {
                    e = d;
                    // p is built before any shared state changes, so an abandoned attempt leaves
                    // nothing behind to clean up.
                    ViewUpdateCompletedEventHandler p = ( ViewUpdateCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.es, p, e );
                } while ( d != e );
            }
            remove {
                ViewUpdateCompletedEventHandler d = this.es;
                ViewUpdateCompletedEventHandler e;

                do {
                    e = d;
                    ViewUpdateCompletedEventHandler p = ( ViewUpdateCompletedEventHandler )
                        System.Delegate.Remove(e, value);
                    // The order of handlers that remain is preserved: [h1, h2, h3] minus h2 gives
                    // [h1, h3].
                    d = System.Threading.Interlocked.CompareExchange( ref this.es, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewGetInfoCompleted uses et.
        /// </summary>
        public event ViewGetInfoCompletedEventHandler ViewGetInfoCompleted {
            add {
                ViewGetInfoCompletedEventHandler d = this.et;
                ViewGetInfoCompletedEventHandler e;

                do {
                    e = d;
                    // Adding during a raise does not affect that raise if the raiser already
                    // copied et, since the copy and the new list are distinct objects.
                    ViewGetInfoCompletedEventHandler p = ( ViewGetInfoCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.et, p, e );
                } while ( d != e );
            }
            remove {
                ViewGetInfoCompletedEventHandler d = this.et;
                ViewGetInfoCompletedEventHandler e;

                do {
                    e = d;
                    ViewGetInfoCompletedEventHandler p = ( ViewGetInfoCompletedEventHandler )
                        System.Delegate.Remove(e, value);
                    // If the exchange finds a different list, the loop uses that list as e and
                    // computes Remove again rather than reusing p.
                    d = System.Threading.Interlocked.CompareExchange( ref this.et, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewDeleteCompleted keeps its handlers in eu.
        /// </summary>
        public event ViewDeleteCompletedEventHandler ViewDeleteCompleted {
            add {
                ViewDeleteCompletedEventHandler d = this.eu;
                ViewDeleteCompletedEventHandler e;

                do {
                    e = d;
                    ViewDeleteCompletedEventHandler p = ( ViewDeleteCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // Two threads adding h1 and h2 at once both end up in eu, in the order their
                    // exchanges succeed.
                    d = System.Threading.Interlocked.CompareExchange( ref this.eu, p, e );
                } while ( d != e );
            }
            remove {
                ViewDeleteCompletedEventHandler d = this.eu;
                ViewDeleteCompletedEventHandler e;

                do {
                    e = d;
                    // A null value makes Remove return e, so unsubscribing null leaves eu as it
                    // is.
                    ViewDeleteCompletedEventHandler p = ( ViewDeleteCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.eu, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewMoveCompleted stores subscribers in ev.
        /// </summary>
        public event ViewMoveCompletedEventHandler ViewMoveCompleted {
            add {
                ViewMoveCompletedEventHandler d = this.ev;
                ViewMoveCompletedEventHandler e;

                do {
                    e = d;
                    // value's delegate type is fixed by the event declaration, so the cast back
                    // from Delegate always matches.
                    ViewMoveCompletedEventHandler p = ( ViewMoveCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.ev, p, e );
                } while ( d != e );
            }
            remove {
                ViewMoveCompletedEventHandler d = this.ev;
                ViewMoveCompletedEventHandler e;

                do {
                    e = d;
                    // Unsubscribing the last remaining handler sets ev back to null, the same
                    // state as before any subscription.
                    ViewMoveCompletedEventHandler p = ( ViewMoveCompletedEventHandler )
                        System.Delegate.Remove(e, value);
                    d = System.Threading.Interlocked.CompareExchange( ref this.ev, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewSetSubOrderCompleted keeps its handlers in ew.
        /// </summary>
        public event ViewSetSubOrderCompletedEventHandler ViewSetSubOrderCompleted {
            add {
                ViewSetSubOrderCompletedEventHandler d = this.ew;
                ViewSetSubOrderCompletedEventHandler e;

                do {
                    e = d;
                    ViewSetSubOrderCompletedEventHandler p = ( ViewSetSubOrderCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // A thread whose exchange failed continues directly from d, the value
                    // CompareExchange found, so no extra read of ew is needed.
                    d = System.Threading.Interlocked.CompareExchange( ref this.ew, p, e );
                } while ( d != e );
            }
            remove {
                ViewSetSubOrderCompletedEventHandler d = this.ew;
                ViewSetSubOrderCompletedEventHandler e;

                do {
                    e = d;
                    // Removing [h1] from [h1, h2, h1] affects only the final h1 and leaves [h1,
                    // h2].
                    ViewSetSubOrderCompletedEventHandler p = ( ViewSetSubOrderCompletedEventHandler )
                        System.Delegate.Remove(e, value);
                    d = System.Threading.Interlocked.CompareExchange( ref this.ew, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewSetMemberCompleted uses ey as its handler list.
        /// </summary>
        public event ViewSetMemberCompletedEventHandler ViewSetMemberCompleted {
            add {
                ViewSetMemberCompletedEventHandler d = this.ey;
                ViewSetMemberCompletedEventHandler e;

                do {
                    e = d;
                    ViewSetMemberCompletedEventHandler p = ( ViewSetMemberCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // Subscribing from inside a handler of this same event changes ey only for
                    // later raises.
                    d = System.Threading.Interlocked.CompareExchange( ref this.ey, p, e );
                } while ( d != e );
            }
            remove {
                ViewSetMemberCompletedEventHandler d = this.ey;
                ViewSetMemberCompletedEventHandler e;

                do {
                    e = d;
                    // Unsubscribing from inside a running handler still lets the raise that is in
                    // progress finish over its copied list.
                    ViewSetMemberCompletedEventHandler p = ( ViewSetMemberCompletedEventHandler )
                        System.Delegate.Remove(e, value);
                    d = System.Threading.Interlocked.CompareExchange( ref this.ey, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewGetMemberCompleted stores its subscribers in ez.
        /// </summary>
        public event ViewGetMemberCompletedEventHandler ViewGetMemberCompleted {
            add {
                ViewGetMemberCompletedEventHandler d = this.ez;
                ViewGetMemberCompletedEventHandler e;

                do {
                    e = d;
                    ViewGetMemberCompletedEventHandler p = ( ViewGetMemberCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // The snapshot, the new list and the exchange all refer to ez; keeping these
                    // three in step is what makes the update atomic.
                    d = System.Threading.Interlocked.CompareExchange( ref this.ez, p, e );
                } while ( d != e );
            }
            remove {
                ViewGetMemberCompletedEventHandler d = this.ez;
                ViewGetMemberCompletedEventHandler e;

                do {
                    e = d;
                    // Remove compares handlers by equality, not by identity, so a new delegate
                    // built over the same lambda instance and target matches the stored one.
                    ViewGetMemberCompletedEventHandler p = ( ViewGetMemberCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.ez, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewAddMemberCompleted keeps its handlers in fa.
        /// </summary>
        public event ViewAddMemberCompletedEventHandler ViewAddMemberCompleted {
            add {
                ViewAddMemberCompletedEventHandler d = this.fa;
                ViewAddMemberCompletedEventHandler e;

                do {
                    e = d;
                    ViewAddMemberCompletedEventHandler p = ( ViewAddMemberCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // Under heavy contention a thread may loop several times, but each retry costs
                    // only one Combine and one exchange.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fa, p, e );
                } while ( d != e );
            }
            remove {
                ViewAddMemberCompletedEventHandler d = this.fa;
                ViewAddMemberCompletedEventHandler e;

                do {
                    e = d;
                    // If another thread already removed value, Remove returns the snapshot
                    // unchanged and the exchange rewrites it, leaving fa consistent.
                    ViewAddMemberCompletedEventHandler p = ( ViewAddMemberCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fa, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewRemoveMemberCompleted keeps its subscribers in fb.
        /// </summary>
        public event ViewRemoveMemberCompletedEventHandler ViewRemoveMemberCompleted {
            add {
                ViewRemoveMemberCompletedEventHandler d = this.fb;
                ViewRemoveMemberCompletedEventHandler e;

                do {
                    e = d;
                    ViewRemoveMemberCompletedEventHandler p = ( ViewRemoveMemberCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // When one thread adds to fb while another removes from it, both changes
                    // survive, whichever order the exchanges land in.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fb, p, e );
                } while ( d != e );
            }
            remove {
                ViewRemoveMemberCompletedEventHandler d = this.fb;
                ViewRemoveMemberCompletedEventHandler e;

                do {
                    e = d;
                    // Removing h2 from [h1, h2] while h3 is being added ends with [h1, h3] once
                    // both loops finish.
                    ViewRemoveMemberCompletedEventHandler p = ( ViewRemoveMemberCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fb, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewMoveMemberCompleted uses fc.
        /// </summary>
        public event ViewMoveMemberCompletedEventHandler ViewMoveMemberCompleted {
            add {
                ViewMoveMemberCompletedEventHandler d = this.fc;
                ViewMoveMemberCompletedEventHandler e;

                do {
                    e = d;
                    ViewMoveMemberCompletedEventHandler p = ( ViewMoveMemberCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // Because each attempt rebuilds p from e, the appended handler always sits
                    // after every handler present when the exchange succeeds.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fc, p, e );
                } while ( d != e );
            }
            remove {
                ViewMoveMemberCompletedEventHandler d = this.fc;
                ViewMoveMemberCompletedEventHandler e;

                do {
                    e = d;
                    // A null result from Remove is stored as is, so fc reads as null again once
                    // its last handler is gone.
                    ViewMoveMemberCompletedEventHandler p = ( ViewMoveMemberCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fc, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewSetAccessInfoCompleted stores its handlers in fd.
        /// </summary>
        public event ViewSetAccessInfoCompletedEventHandler ViewSetAccessInfoCompleted {
            add {
                ViewSetAccessInfoCompletedEventHandler d = this.fd;
                ViewSetAccessInfoCompletedEventHandler e;

                do {
                    e = d;
                    ViewSetAccessInfoCompletedEventHandler p = ( ViewSetAccessInfoCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // Adding the same handler from two threads at once gives two entries, the same
                    // result as adding it twice in sequence.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fd, p, e );
                } while ( d != e );
            }
            remove {
                ViewSetAccessInfoCompletedEventHandler d = this.fd;
                ViewSetAccessInfoCompletedEventHandler e;

                do {
                    e = d;
                    // Removing a handler that was added twice leaves one copy in fd, so one more
                    // removal is needed to drop it entirely.
                    ViewSetAccessInfoCompletedEventHandler p = ( ViewSetAccessInfoCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fd, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewGetAccessInfoCompleted keeps its subscribers in fe.
        /// </summary>
        public event ViewGetAccessInfoCompletedEventHandler ViewGetAccessInfoCompleted {
            add {
                ViewGetAccessInfoCompletedEventHandler d = this.fe;
                ViewGetAccessInfoCompletedEventHandler e;

                do {
                    e = d;
                    ViewGetAccessInfoCompletedEventHandler p = ( ViewGetAccessInfoCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // On failure the loop never waits or sleeps; it recomputes straight away from
                    // the list it just received.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fe, p, e );
                } while ( d != e );
            }
            remove {
                ViewGetAccessInfoCompletedEventHandler d = this.fe;
                ViewGetAccessInfoCompletedEventHandler e;

                do {
                    e = d;
                    // The removal is applied to whichever list fe holds at the moment the exchange
                    // succeeds, not to the list seen when remove was first called.
                    ViewGetAccessInfoCompletedEventHandler p = ( ViewGetAccessInfoCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fe, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewAddAccessEmCompleted uses ff.
        /// </summary>
        public event ViewAddAccessEmCompletedEventHandler ViewAddAccessEmCompleted {
            add {
                ViewAddAccessEmCompletedEventHandler d = this.ff;
                ViewAddAccessEmCompletedEventHandler e;

                do {
                    e = d;
                    ViewAddAccessEmCompletedEventHandler p = ( ViewAddAccessEmCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // The first two adders racing on an empty ff both start from null; one wins
                    // with [hA], and the other retries to get [hA, hB].
                    d = System.Threading.Interlocked.CompareExchange( ref this.ff, p, e );
                } while ( d != e );
            }
            remove {
                ViewAddAccessEmCompletedEventHandler d = this.ff;
                ViewAddAccessEmCompletedEventHandler e;

                do {
                    e = d;
                    // When ff holds a single handler equal to value, p becomes null and ff is
                    // cleared.
                    ViewAddAccessEmCompletedEventHandler p = ( ViewAddAccessEmCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.ff, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// ViewRemoveAccessEmCompleted stores its handlers in fg.
        /// </summary>
        public event ViewRemoveAccessEmCompletedEventHandler ViewRemoveAccessEmCompleted {
            add {
                ViewRemoveAccessEmCompletedEventHandler d = this.fg;
                ViewRemoveAccessEmCompletedEventHandler e;

                do {
                    e = d;
                    ViewRemoveAccessEmCompletedEventHandler p = ( ViewRemoveAccessEmCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // Combine does not look for duplicates, so the list in fg can grow by the same
                    // handler on each add.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fg, p, e );
                } while ( d != e );
            }
            remove {
                ViewRemoveAccessEmCompletedEventHandler d = this.fg;
                ViewRemoveAccessEmCompletedEventHandler e;

                do {
                    e = d;
                    // Remove on a null snapshot returns null, so unsubscribing from an event
                    // without subscribers leaves fg null.
                    ViewRemoveAccessEmCompletedEventHandler p = ( ViewRemoveAccessEmCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fg, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// AppGetListCompleted begins the App events, which follow the same pattern, here over fh.
        /// </summary>
        public event AppGetListCompletedEventHandler AppGetListCompleted {
            add {
                AppGetListCompletedEventHandler d = this.fh;
                AppGetListCompletedEventHandler e;

                do {
                    e = d;
                    AppGetListCompletedEventHandler p = ( AppGetListCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // Every write to fh goes through this exchange or the one in remove. Both must
                    // stay atomic swaps, or two racing writers can overwrite each other.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fh, p, e );
                } while ( d != e );
            }
            remove {
                AppGetListCompletedEventHandler d = this.fh;
                AppGetListCompletedEventHandler e;

                do {
                    e = d;
                    // Removing from [h1, h2, h3] while another thread removes h1 leaves [h3] once
                    // both exchanges have landed.
                    AppGetListCompletedEventHandler p = ( AppGetListCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fh, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// AppCreateCompleted keeps its subscribers in fi.
        /// </summary>
        public event AppCreateCompletedEventHandler AppCreateCompleted {
            add {
                AppCreateCompletedEventHandler d = this.fi;
                AppCreateCompletedEventHandler e;

                do {
                    e = d;
                    AppCreateCompletedEventHandler p = ( AppCreateCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // A thread that loses the race discards its p; nothing else holds a reference
                    // to it.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fi, p, e );
                } while ( d != e );
            }
            remove {
                AppCreateCompletedEventHandler d = this.fi;
                AppCreateCompletedEventHandler e;

                do {
                    e = d;
                    // Equal delegates compare equal even when they are separate objects, so
                    // unsubscribing with a freshly created handler for the same method and target
                    // works.
                    AppCreateCompletedEventHandler p = ( AppCreateCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fi, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// AppUpdateCompleted uses fj as its handler list.
        /// </summary>
        public event AppUpdateCompletedEventHandler AppUpdateCompleted {
            add {
                AppUpdateCompletedEventHandler d = this.fj;
                AppUpdateCompletedEventHandler e;

                do {
                    e = d;
                    AppUpdateCompletedEventHandler p = ( AppUpdateCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // The exchange gives a full fence, so a thread that later copies fj sees the
                    // completed list.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fj, p, e );
                } while ( d != e );
            }
            remove {
                AppUpdateCompletedEventHandler d = this.fj;
                AppUpdateCompletedEventHandler e;

                do {
                    e = d;
                    // When value appears once in the list, exactly one entry is dropped per call;
                    // when it appears n times, n removals are needed.
                    AppUpdateCompletedEventHandler p = ( AppUpdateCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fj, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// AppGetInfoCompleted stores its handlers in fk.
        /// </summary>
        public event AppGetInfoCompletedEventHandler AppGetInfoCompleted {
            add {
                AppGetInfoCompletedEventHandler d = this.fk;
                AppGetInfoCompletedEventHandler e;

                do {
                    e = d;
                    AppGetInfoCompletedEventHandler p = ( AppGetInfoCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // Even if many threads subscribe at the same moment, each one's handler
                    // appears in fk exactly once after all loops finish.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fk, p, e );
                } while ( d != e );
            }
            remove {
                AppGetInfoCompletedEventHandler d = this.fk;
                AppGetInfoCompletedEventHandler e;

                do {
                    e = d;
                    // Unsubscribing h1 from [h1] yields null, so fk returns to its unsubscribed
                    // state.
                    AppGetInfoCompletedEventHandler p = ( AppGetInfoCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fk, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// AppDeleteCompleted keeps its subscribers in fl.
        /// </summary>
        public event AppDeleteCompletedEventHandler AppDeleteCompleted {
            add {
                AppDeleteCompletedEventHandler d = this.fl;
                AppDeleteCompletedEventHandler e;

                do {
                    e = d;
                    AppDeleteCompletedEventHandler p = ( AppDeleteCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // If the snapshot is null and value is null, p is null, and the exchange
                    // writes null back.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fl, p, e );
                } while ( d != e );
            }
            remove {
                AppDeleteCompletedEventHandler d = this.fl;
                AppDeleteCompletedEventHandler e;

                do {
                    e = d;
                    // Removing [h1, h2] from [h2, h1] changes nothing, because the pair must
                    // appear in the same order to be matched.
                    AppDeleteCompletedEventHandler p = ( AppDeleteCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fl, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// AppSetUseInfoCompleted uses fm.
        /// </summary>
        public event AppSetUseInfoCompletedEventHandler AppSetUseInfoCompleted {
            add {
                AppSetUseInfoCompletedEventHandler d = this.fm;
                AppSetUseInfoCompletedEventHandler e;

                do {
                    e = d;
                    AppSetUseInfoCompletedEventHandler p = ( AppSetUseInfoCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // A successful exchange makes the new list visible to the next thread that
                    // reads fm, with no extra lock around later raises.
                    d = System.Threading.Interlocked.CompareExchange( ref this.fm, p, e );
                } while ( d != e );
            }
            remove {
                AppSetUseInfoCompletedEventHandler d = this.fm;
                AppSetUseInfoCompletedEventHandler e;

                do {
                    e = d;
                    // An add and a remove of the same handler racing on fm end with that handler
                    // present or absent, depending on which exchange lands last.
                    AppSetUseInfoCompletedEventHandler p = ( AppSetUseInfoCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fm, p, e );
                } while ( d != e );
            }
        }
        
        /// <summary>
        /// AppGetUseInfoCompleted keeps its handlers in fn and follows the same add and remove
        /// loops as every other event here.
        /// </summary>
        public event AppGetUseInfoCompletedEventHandler AppGetUseInfoCompleted {
            add {
                AppGetUseInfoCompletedEventHandler d = this.fn;
                AppGetUseInfoCompletedEventHandler e;

                do {
                    e = d;
                    AppGetUseInfoCompletedEventHandler p = ( AppGetUseInfoCompletedEventHandler )
                        System.Delegate.Combine( e, value );
                    // Adding h3 to [h1, h2] builds [h1, h2, h3] and stores it only if fn still
                    // holds [h1, h2].
                    d = System.Threading.Interlocked.CompareExchange( ref this.fn, p, e );
                } while ( d != e );
            }
            remove {
                AppGetUseInfoCompletedEventHandler d = this.fn;
                AppGetUseInfoCompletedEventHandler e;

                do {
                    e = d;
                    // Removing h2 from [h1, h2, h3] builds [h1, h3], leaving the remaining
                    // handlers in their original order.
                    AppGetUseInfoCompletedEventHandler p = ( AppGetUseInfoCompletedEventHandler )
                        System.Delegate.Remove( e, value );
                    d = System.Threading.Interlocked.CompareExchange( ref this.fn, p, e );
                } while ( d != e );
            }
        }
    }
}
