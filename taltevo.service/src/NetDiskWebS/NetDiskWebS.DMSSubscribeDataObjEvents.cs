/*
 * Keeps one multicast delegate field per completion event on a SOAP HTTP client proxy class, and
 * updates each field without locks. Every add or remove accessor follows the same steps. It takes
 * a snapshot of the field, builds a new delegate list from that snapshot with Delegate.Combine or
 * Delegate.Remove, and publishes the list with Interlocked.CompareExchange. Whenever another
 * thread won the race, it retries from the value it found. The events share no state, since each
 * accessor touches only its own field, and the accessors here only store and remove handlers
 * without ever invoking them.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    
    
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Lock-free subscription to the DMSFileTransResetCompleted event. Delegates are immutable,
        /// so each add or remove builds a new list and publishes it with one compare-and-swap
        /// instead of taking a lock.
        /// </summary>
        public event DMSFileTransResetCompletedEventHandler DMSFileTransResetCompleted {
            add {
                // Read dmsFileTransResetCompleted once into a local. Every later step works on this snapshot, and the
                // field is read again only through CompareExchange.
                DMSFileTransResetCompletedEventHandler current = this.dmsFileTransResetCompleted;
                // previous is declared outside the do block because the while condition reads it
                // after the block's scope has closed. At that point it holds the exact snapshot
                // that the last CompareExchange was asked to replace.
                DMSFileTransResetCompletedEventHandler previous;
                // Trace with two threads. The field holds [A], thread 1 adds B and thread 2 adds
                // C, and both take [A] as their snapshot. Thread 1 swaps in [A,B] and gets [A]
                // back, which equals its previous, so it exits. Thread 2's swap finds [A,B],
                // writes nothing and returns [A,B]. Its next pass combines [A,B] with C and stores
                // [A,B,C].
                do {
                    // On a retry, current already holds the value CompareExchange found, so the
                    // next pass starts from that value and does not read the field again.
                    previous = current;
                    // Delegate.Combine returns value itself when previous is null, so the first
                    // subscriber needs no special case. Adding the same handler twice stores it
                    // twice, and it will run twice.
                    DMSFileTransResetCompletedEventHandler updated = ((DMSFileTransResetCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange writes updated only if dmsFileTransResetCompleted still holds previous, and it
                    // always returns what dmsFileTransResetCompleted held before the call. If another thread changed dmsFileTransResetCompleted
                    // after it was read, the write is skipped and the loop retries with that newer
                    // list, so no concurrent subscription is lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsFileTransResetCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing a handler that is not subscribed is not an error. The loop simply writes
            // back the same list.
            remove {
                // The first read is a plain field read and may be stale. A stale snapshot only
                // costs one failed CompareExchange, which then hands back the real value for the
                // next pass.
                DMSFileTransResetCompletedEventHandler current = this.dmsFileTransResetCompleted;
                DMSFileTransResetCompletedEventHandler previous;
                // A value that itself holds several handlers is removed only as one contiguous
                // run. Removing [B,C] from [A,B,C] leaves [A]. Removing [A,C] from [A,B,C] finds
                // no such run and leaves the list unchanged.
                do {
                    previous = current;
                    // Delegate.Remove drops the last matching occurrence of value. If value was
                    // never added, it returns previous unchanged. If value was the only handler,
                    // it returns null and the event is left with no subscribers.
                    DMSFileTransResetCompletedEventHandler updated = ((DMSFileTransResetCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Same retry rule as in add: the new list is stored only if dmsFileTransResetCompleted has not moved
                    // since the snapshot. Otherwise the removal is redone on the list another
                    // thread just published.
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsFileTransResetCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DMSSubscribeGetObjListCompleted uses the same compare-and-swap pattern on dmsSubscribeGetObjListCompleted.
        /// Concurrent add and remove calls never overwrite each other.
        /// </summary>
        public event DMSSubscribeGetObjListCompletedEventHandler DMSSubscribeGetObjListCompleted {
            // Delegate.Combine appends value's entries after those of previous, so the list keeps
            // subscription order. Adding A and then B gives [A,B], and combining [A] with a value
            // that is itself [B,C] gives [A,B,C].
            add {
                DMSSubscribeGetObjListCompletedEventHandler current = this.dmsSubscribeGetObjListCompleted;
                DMSSubscribeGetObjListCompletedEventHandler previous;
                // Each failed pass allocates a delegate list that is then dropped. Only the list
                // that wins the swap is ever visible through the field.
                do {
                    previous = current;
                    DMSSubscribeGetObjListCompletedEventHandler updated = ((DMSSubscribeGetObjListCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // If another thread changed dmsSubscribeGetObjListCompleted first, the swap fails and the combine is
                    // retried on the newer list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeGetObjListCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Trace with the field at [A], where thread 1 removes B while thread 2 adds B. If the
            // remove takes [A] as its snapshot and the add then publishes [A,B], the remove's swap
            // fails, and it retries on [A,B] and stores [A]. If the remove finishes before the add
            // starts, it finds nothing to take off and B stays subscribed.
            remove {
                DMSSubscribeGetObjListCompletedEventHandler current = this.dmsSubscribeGetObjListCompleted;
                DMSSubscribeGetObjListCompletedEventHandler previous;
                do {
                    previous = current;
                    // Matching is by delegate equality, not by reference. A new delegate built
                    // from the same method and the same target instance removes the stored entry.
                    DMSSubscribeGetObjListCompletedEventHandler updated = ((DMSSubscribeGetObjListCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // An absent handler leaves dmsSubscribeGetObjListCompleted as it was. Removing the only handler sets it to
                    // null.
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeGetObjListCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DMSSubscribeGetUserListCompleted keeps its handlers in dmsSubscribeGetUserListCompleted and uses the same lock-free
        /// add and remove pattern.
        /// </summary>
        public event DMSSubscribeGetUserListCompletedEventHandler DMSSubscribeGetUserListCompleted {
            // The while test casts both sides to object so that it compares references, as
            // CompareExchange does. The delegate == operator compares invocation lists by content.
            // With it, a different list holding the same handlers could compare equal and end the
            // loop even though the swap was skipped.
            add {
                DMSSubscribeGetUserListCompletedEventHandler current = this.dmsSubscribeGetUserListCompleted;
                DMSSubscribeGetUserListCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeGetUserListCompletedEventHandler updated = ((DMSSubscribeGetUserListCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The store into dmsSubscribeGetUserListCompleted happens only when dmsSubscribeGetUserListCompleted still equals the snapshot.
                    // Otherwise the loop rebuilds the list from the current value.
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeGetUserListCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                // With no subscribers the field is null. Remove(null, value) returns null and the
                // swap of null for null succeeds at once, so removing from an empty event ends
                // after one pass and changes nothing.
                DMSSubscribeGetUserListCompletedEventHandler current = this.dmsSubscribeGetUserListCompleted;
                DMSSubscribeGetUserListCompletedEventHandler previous;
                do {
                    // The loop never blocks. A pass fails only when some other thread swapped this
                    // field between this thread's snapshot and its CompareExchange, so at least
                    // one thread always moves forward. A single thread may still retry several
                    // times under heavy contention.
                    previous = current;
                    DMSSubscribeGetUserListCompletedEventHandler updated = ((DMSSubscribeGetUserListCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeGetUserListCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DMSSubscribeSetUserStateCompleted keeps its handlers in dmsSubscribeSetUserStateCompleted. Subscribing the same
        /// handler twice means it is invoked twice.
        /// </summary>
        public event DMSSubscribeSetUserStateCompletedEventHandler DMSSubscribeSetUserStateCompleted {
            // Combine and Remove are declared to return Delegate, so the result must be cast back
            // to the handler type before it can be stored. Both previous and value already have
            // this event's handler type, so the result has that type too.
            add {
                DMSSubscribeSetUserStateCompletedEventHandler current = this.dmsSubscribeSetUserStateCompleted;
                DMSSubscribeSetUserStateCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeSetUserStateCompletedEventHandler updated = ((DMSSubscribeSetUserStateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeSetUserStateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                // Trace with two threads removing the same single entry B from [A,B]. Both take
                // [A,B] as their snapshot and compute [A]. One swap wins. The other finds [A],
                // recomputes Remove([A],B), gets [A] itself and stores it unchanged, so B is taken
                // off once, not twice.
                DMSSubscribeSetUserStateCompletedEventHandler current = this.dmsSubscribeSetUserStateCompleted;
                DMSSubscribeSetUserStateCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeSetUserStateCompletedEventHandler updated = ((DMSSubscribeSetUserStateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Removing from dmsSubscribeSetUserStateCompleted takes off one occurrence per call, so a handler added
                    // twice needs two removes.
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeSetUserStateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DMSSubscribeSetUserCompleted keeps its handlers in dmsSubscribeSetUserCompleted and follows the same retry loop.
        /// </summary>
        public event DMSSubscribeSetUserCompletedEventHandler DMSSubscribeSetUserCompleted {
            // The new list is complete before CompareExchange publishes it as a single reference
            // write. The field therefore never holds a half-built list, and any read after the
            // swap sees every entry.
            add {
                DMSSubscribeSetUserCompletedEventHandler current = this.dmsSubscribeSetUserCompleted;
                DMSSubscribeSetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeSetUserCompletedEventHandler updated = ((DMSSubscribeSetUserCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeSetUserCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Code that copied the field before a remove keeps the old delegate, which still
            // contains the removed handler, because lists are never changed in place. Only reads
            // made after the swap miss that handler.
            remove {
                DMSSubscribeSetUserCompletedEventHandler current = this.dmsSubscribeSetUserCompleted;
                DMSSubscribeSetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeSetUserCompletedEventHandler updated = ((DMSSubscribeSetUserCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeSetUserCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DMSSubscribeAddUserCompleted keeps its handlers in dmsSubscribeAddUserCompleted. A null value passed to add or
        /// remove leaves the list unchanged.
        /// </summary>
        public event DMSSubscribeAddUserCompletedEventHandler DMSSubscribeAddUserCompleted {
            add {
                DMSSubscribeAddUserCompletedEventHandler current = this.dmsSubscribeAddUserCompleted;
                DMSSubscribeAddUserCompletedEventHandler previous;
                do {
                    previous = current;
                    // With the field null and value A, Combine returns A itself rather than a
                    // copy, so the field ends up holding the very delegate the subscriber passed.
                    DMSSubscribeAddUserCompletedEventHandler updated = ((DMSSubscribeAddUserCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeAddUserCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                DMSSubscribeAddUserCompletedEventHandler current = this.dmsSubscribeAddUserCompleted;
                DMSSubscribeAddUserCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeAddUserCompletedEventHandler updated = ((DMSSubscribeAddUserCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeAddUserCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DMSSubscribeRemoveUserCompleted keeps its handlers in dmsSubscribeRemoveUserCompleted and follows the same
        /// compare-and-swap pattern.
        /// </summary>
        public event DMSSubscribeRemoveUserCompletedEventHandler DMSSubscribeRemoveUserCompleted {
            // A retrying add never duplicates value. Each pass builds its list from that pass's
            // previous, and a list from a failed pass is discarded, so each successful call
            // appends value exactly once.
            add {
                DMSSubscribeRemoveUserCompletedEventHandler current = this.dmsSubscribeRemoveUserCompleted;
                DMSSubscribeRemoveUserCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeRemoveUserCompletedEventHandler updated = ((DMSSubscribeRemoveUserCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeRemoveUserCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // The remove loop exits only after its own swap succeeds. The list it published was
            // built from the latest value it saw, which may already include handlers that other
            // threads added meanwhile.
            remove {
                DMSSubscribeRemoveUserCompletedEventHandler current = this.dmsSubscribeRemoveUserCompleted;
                DMSSubscribeRemoveUserCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeRemoveUserCompletedEventHandler updated = ((DMSSubscribeRemoveUserCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeRemoveUserCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DMSSubscribeGetListCompleted keeps its handlers in dmsSubscribeGetListCompleted. Every change is published as a
        /// whole new delegate list.
        /// </summary>
        public event DMSSubscribeGetListCompletedEventHandler DMSSubscribeGetListCompleted {
            // Outside the class, code can reach this list only through += and -=, which run these
            // accessors. Every external change therefore goes through the compare-and-swap loop.
            add {
                DMSSubscribeGetListCompletedEventHandler current = this.dmsSubscribeGetListCompleted;
                DMSSubscribeGetListCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeGetListCompletedEventHandler updated = ((DMSSubscribeGetListCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeGetListCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Trace with three threads removing B, C and D from [A,B,C,D]. Each may retry, but
            // every pass rebuilds from the field's latest value, so the end state is [A] in any
            // interleaving.
            remove {
                DMSSubscribeGetListCompletedEventHandler current = this.dmsSubscribeGetListCompleted;
                DMSSubscribeGetListCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeGetListCompletedEventHandler updated = ((DMSSubscribeGetListCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeGetListCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DMSSubscribeAddCompleted keeps its handlers in dmsSubscribeAddCompleted and follows the same lock-free
        /// pattern.
        /// </summary>
        public event DMSSubscribeAddCompletedEventHandler DMSSubscribeAddCompleted {
            // The condition is tested only after the first pass, so the accessor always attempts
            // one swap, even when value is null or already present.
            add {
                DMSSubscribeAddCompletedEventHandler current = this.dmsSubscribeAddCompleted;
                DMSSubscribeAddCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeAddCompletedEventHandler updated = ((DMSSubscribeAddCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeAddCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Combine and Remove never modify previous. previous stays the exact object that
            // CompareExchange compares against, which is what lets the comparison detect a change
            // made by another thread.
            remove {
                DMSSubscribeAddCompletedEventHandler current = this.dmsSubscribeAddCompleted;
                DMSSubscribeAddCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeAddCompletedEventHandler updated = ((DMSSubscribeAddCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeAddCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DMSSubscribeRemoveCompleted keeps its handlers in dmsSubscribeRemoveCompleted. Concurrent changes are retried,
        /// not lost.
        /// </summary>
        public event DMSSubscribeRemoveCompletedEventHandler DMSSubscribeRemoveCompleted {
            // Subscribing a value [B,C] to an event holding [A] publishes [A,B,C] in one swap, so
            // other threads never see [A,B] alone.
            add {
                DMSSubscribeRemoveCompletedEventHandler current = this.dmsSubscribeRemoveCompleted;
                DMSSubscribeRemoveCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeRemoveCompletedEventHandler updated = ((DMSSubscribeRemoveCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeRemoveCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // A remove that finds value absent still performs a swap, replacing the field with the
            // identical reference. It costs one CompareExchange but changes nothing a reader can
            // observe.
            remove {
                DMSSubscribeRemoveCompletedEventHandler current = this.dmsSubscribeRemoveCompleted;
                DMSSubscribeRemoveCompletedEventHandler previous;
                do {
                    previous = current;
                    DMSSubscribeRemoveCompletedEventHandler updated = ((DMSSubscribeRemoveCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dmsSubscribeRemoveCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// ProFileCreateCompleted keeps its handlers in proFileCreateCompleted, with the same add and remove loops as
        /// the events above.
        /// </summary>
        public event ProFileCreateCompletedEventHandler ProFileCreateCompleted {
            // There is no timeout and no retry limit. The accessor loops until its own combined
            // list is the one published.
            add {
                ProFileCreateCompletedEventHandler current = this.proFileCreateCompleted;
                ProFileCreateCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileCreateCompletedEventHandler updated = ((ProFileCreateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileCreateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing A from [A,B,A,C] yields [A,B,C]. The search runs from the end, so the later
            // copy is taken off and the rest keep their order.
            remove {
                ProFileCreateCompletedEventHandler current = this.proFileCreateCompleted;
                ProFileCreateCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileCreateCompletedEventHandler updated = ((ProFileCreateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileCreateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// ProFileBatchCreateCompleted keeps its handlers in proFileBatchCreateCompleted and follows the same
        /// compare-and-swap pattern.
        /// </summary>
        public event ProFileBatchCreateCompletedEventHandler ProFileBatchCreateCompleted {
            // A thread that adds a handler and then removes it always sees its own add, because
            // the add's swap completed before the remove took its snapshot.
            add {
                ProFileBatchCreateCompletedEventHandler current = this.proFileBatchCreateCompleted;
                ProFileBatchCreateCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileBatchCreateCompletedEventHandler updated = ((ProFileBatchCreateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileBatchCreateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Trace with the field at [A,B], where one thread removes A and another adds C. If the
            // remove lands first, the field goes to [B] and then to [B,C]. If the add lands first,
            // it goes to [A,B,C] and then to [B,C]. Either way the field ends at [B,C].
            remove {
                ProFileBatchCreateCompletedEventHandler current = this.proFileBatchCreateCompleted;
                ProFileBatchCreateCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileBatchCreateCompletedEventHandler updated = ((ProFileBatchCreateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileBatchCreateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// ProFileUpdateInfoCompleted keeps its handlers in proFileUpdateInfoCompleted and follows the same pattern.
        /// </summary>
        public event ProFileUpdateInfoCompletedEventHandler ProFileUpdateInfoCompleted {
            // No lock is taken, so add and remove cannot block on, or be blocked by, other code
            // that holds a lock on this instance.
            add {
                ProFileUpdateInfoCompletedEventHandler current = this.proFileUpdateInfoCompleted;
                ProFileUpdateInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileUpdateInfoCompletedEventHandler updated = ((ProFileUpdateInfoCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileUpdateInfoCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing a value equal to the entire list clears it. With the field at [A,B] and
            // value [A,B], Remove returns null and the event is left with no subscribers.
            remove {
                ProFileUpdateInfoCompletedEventHandler current = this.proFileUpdateInfoCompleted;
                ProFileUpdateInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileUpdateInfoCompletedEventHandler updated = ((ProFileUpdateInfoCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileUpdateInfoCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// ProFileDeleteCompleted keeps its handlers in proFileDeleteCompleted and follows the same pattern.
        /// </summary>
        public event ProFileDeleteCompletedEventHandler ProFileDeleteCompleted {
            // Interlocked.CompareExchange is a full memory barrier, so the writes that built
            // updated are complete before the new reference becomes visible in the field.
            add {
                ProFileDeleteCompletedEventHandler current = this.proFileDeleteCompleted;
                ProFileDeleteCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileDeleteCompletedEventHandler updated = ((ProFileDeleteCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileDeleteCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Every entry in the list holds a reference to its target object. A subscriber
            // therefore stays reachable through this proxy until its handler is removed.
            remove {
                ProFileDeleteCompletedEventHandler current = this.proFileDeleteCompleted;
                ProFileDeleteCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileDeleteCompletedEventHandler updated = ((ProFileDeleteCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileDeleteCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// ProFileGetInfoCompleted keeps its handlers in proFileGetInfoCompleted and follows the same pattern.
        /// </summary>
        public event ProFileGetInfoCompletedEventHandler ProFileGetInfoCompleted {
            // These are instance fields reached through this, so every proxy object has its own
            // lists. Subscribing on one instance does not affect another.
            add {
                ProFileGetInfoCompletedEventHandler current = this.proFileGetInfoCompleted;
                ProFileGetInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileGetInfoCompletedEventHandler updated = ((ProFileGetInfoCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileGetInfoCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Trace with the field at [A,B,C], where thread 1 removes B while thread 2 adds D. If
            // the add swaps first, the field becomes [A,B,C,D] and the remove's retry stores
            // [A,C,D]. If the remove swaps first, the add's retry stores [A,C,D]. Both orders
            // agree.
            remove {
                ProFileGetInfoCompletedEventHandler current = this.proFileGetInfoCompleted;
                ProFileGetInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileGetInfoCompletedEventHandler updated = ((ProFileGetInfoCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileGetInfoCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// ProFileSetFileIDCompleted keeps its handlers in proFileSetFileIDCompleted and follows the same pattern.
        /// </summary>
        public event ProFileSetFileIDCompletedEventHandler ProFileSetFileIDCompleted {
            // The new list and the expected value must come from the same snapshot. If updated
            // were built from one read and CompareExchange were given a later one, a swap could
            // succeed with a list that lacks handlers added in between.
            add {
                ProFileSetFileIDCompletedEventHandler current = this.proFileSetFileIDCompleted;
                ProFileSetFileIDCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileSetFileIDCompletedEventHandler updated = ((ProFileSetFileIDCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileSetFileIDCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing a middle entry keeps the order around it, so [A,B,C] minus B gives [A,C].
            remove {
                ProFileSetFileIDCompletedEventHandler current = this.proFileSetFileIDCompleted;
                ProFileSetFileIDCompletedEventHandler previous;
                do {
                    previous = current;
                    ProFileSetFileIDCompletedEventHandler updated = ((ProFileSetFileIDCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.proFileSetFileIDCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DataObjCreateCompleted keeps its handlers in dataObjCreateCompleted and follows the same pattern.
        /// </summary>
        public event DataObjCreateCompletedEventHandler DataObjCreateCompleted {
            // On the uncontended path CompareExchange returns the value it replaced, which is
            // previous, so the condition is false and a single pass is the normal case.
            add {
                DataObjCreateCompletedEventHandler current = this.dataObjCreateCompleted;
                DataObjCreateCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjCreateCompletedEventHandler updated = ((DataObjCreateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjCreateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Trace with the field at [A,B], where thread 1 removes A and thread 2 removes B. The
            // loser retries on [B] or on [A] and stores null, so the event ends with no
            // subscribers.
            remove {
                DataObjCreateCompletedEventHandler current = this.dataObjCreateCompleted;
                DataObjCreateCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjCreateCompletedEventHandler updated = ((DataObjCreateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjCreateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DataObjUpdateCompleted keeps its handlers in dataObjUpdateCompleted and follows the same pattern.
        /// </summary>
        public event DataObjUpdateCompletedEventHandler DataObjUpdateCompleted {
            // Adding the same method on two different target objects gives two distinct entries.
            // Remove matches method and target together, so it takes off only the entry for the
            // given target.
            add {
                DataObjUpdateCompletedEventHandler current = this.dataObjUpdateCompleted;
                DataObjUpdateCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjUpdateCompletedEventHandler updated = ((DataObjUpdateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjUpdateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // After the last handler is removed the field is null, not an empty list, so any
            // reader of it has to allow for null.
            remove {
                DataObjUpdateCompletedEventHandler current = this.dataObjUpdateCompleted;
                DataObjUpdateCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjUpdateCompletedEventHandler updated = ((DataObjUpdateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjUpdateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DataObjSetValueCompleted keeps its handlers in dataObjSetValueCompleted and follows the same pattern.
        /// </summary>
        public event DataObjSetValueCompletedEventHandler DataObjSetValueCompleted {
            // Combining onto a null field stores value itself. Combining onto a non-null field
            // creates a new delegate, so previous and updated are distinct objects whenever value
            // is non-null.
            add {
                DataObjSetValueCompletedEventHandler current = this.dataObjSetValueCompleted;
                DataObjSetValueCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjSetValueCompletedEventHandler updated = ((DataObjSetValueCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjSetValueCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Unsubscribing B twice from [A,B] gives [A] on the first call. The second call gets
            // [A] itself back from Remove, so the field does not change.
            remove {
                DataObjSetValueCompletedEventHandler current = this.dataObjSetValueCompleted;
                DataObjSetValueCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjSetValueCompletedEventHandler updated = ((DataObjSetValueCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjSetValueCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DataObjDeleteCompleted keeps its handlers in dataObjDeleteCompleted and follows the same pattern.
        /// </summary>
        public event DataObjDeleteCompletedEventHandler DataObjDeleteCompleted {
            // When CompareExchange reports a different value, the updated list from this pass is
            // never stored anywhere. Only this local refers to it, so it becomes unreachable.
            add {
                DataObjDeleteCompletedEventHandler current = this.dataObjDeleteCompleted;
                DataObjDeleteCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjDeleteCompletedEventHandler updated = ((DataObjDeleteCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjDeleteCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal works only on this event's field. A handler with the same method that was
            // subscribed to another event stays on that event's list.
            remove {
                DataObjDeleteCompletedEventHandler current = this.dataObjDeleteCompleted;
                DataObjDeleteCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjDeleteCompletedEventHandler updated = ((DataObjDeleteCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjDeleteCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DataObjGetInfoCompleted keeps its handlers in dataObjGetInfoCompleted and follows the same pattern.
        /// </summary>
        public event DataObjGetInfoCompletedEventHandler DataObjGetInfoCompleted {
            // When two adds race, the one whose swap lands first comes first in the list. Handlers
            // added concurrently therefore have no fixed order relative to each other.
            add {
                DataObjGetInfoCompletedEventHandler current = this.dataObjGetInfoCompleted;
                DataObjGetInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjGetInfoCompletedEventHandler updated = ((DataObjGetInfoCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjGetInfoCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                DataObjGetInfoCompletedEventHandler current = this.dataObjGetInfoCompleted;
                DataObjGetInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjGetInfoCompletedEventHandler updated = ((DataObjGetInfoCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjGetInfoCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DataObjGetInfo2Completed has its own list in dataObjGetInfo2Completed, separate from DataObjGetInfoCompleted.
        /// Subscribing to one does not notify the other.
        /// </summary>
        public event DataObjGetInfo2CompletedEventHandler DataObjGetInfo2Completed {
            // The exit test compares against previous, not against the first read, so it always
            // refers to the snapshot used on the last pass.
            add {
                DataObjGetInfo2CompletedEventHandler current = this.dataObjGetInfo2Completed;
                DataObjGetInfo2CompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjGetInfo2CompletedEventHandler updated = ((DataObjGetInfo2CompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjGetInfo2Completed, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                DataObjGetInfo2CompletedEventHandler current = this.dataObjGetInfo2Completed;
                DataObjGetInfo2CompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjGetInfo2CompletedEventHandler updated = ((DataObjGetInfo2CompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjGetInfo2Completed, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DataObjSetStatusCompleted keeps its handlers in dataObjSetStatusCompleted and follows the same pattern.
        /// </summary>
        public event DataObjSetStatusCompletedEventHandler DataObjSetStatusCompleted {
            // Each accessor works on this one field and never reads another event's list. A burst
            // of subscriptions on another event never makes these loops retry.
            add {
                DataObjSetStatusCompletedEventHandler current = this.dataObjSetStatusCompleted;
                DataObjSetStatusCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjSetStatusCompletedEventHandler updated = ((DataObjSetStatusCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjSetStatusCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                DataObjSetStatusCompletedEventHandler current = this.dataObjSetStatusCompleted;
                DataObjSetStatusCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjSetStatusCompletedEventHandler updated = ((DataObjSetStatusCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjSetStatusCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DataObjGetMaintainListCompleted keeps its handlers in dataObjGetMaintainListCompleted and follows the same pattern.
        /// </summary>
        public event DataObjGetMaintainListCompletedEventHandler DataObjGetMaintainListCompleted {
            // A subscriber that adds A, then B, then A again holds [A,B,A]. When the list is
            // invoked, A runs first and last.
            add {
                DataObjGetMaintainListCompletedEventHandler current = this.dataObjGetMaintainListCompleted;
                DataObjGetMaintainListCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjGetMaintainListCompletedEventHandler updated = ((DataObjGetMaintainListCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjGetMaintainListCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                DataObjGetMaintainListCompletedEventHandler current = this.dataObjGetMaintainListCompleted;
                DataObjGetMaintainListCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjGetMaintainListCompletedEventHandler updated = ((DataObjGetMaintainListCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjGetMaintainListCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DataObjAddLogCompleted keeps its handlers in dataObjAddLogCompleted and follows the same pattern.
        /// </summary>
        public event DataObjAddLogCompletedEventHandler DataObjAddLogCompleted {
            add {
                DataObjAddLogCompletedEventHandler current = this.dataObjAddLogCompleted;
                DataObjAddLogCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjAddLogCompletedEventHandler updated = ((DataObjAddLogCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjAddLogCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing B from [A] returns [A] itself. The swap stores the same reference and the
            // loop ends after one pass.
            remove {
                DataObjAddLogCompletedEventHandler current = this.dataObjAddLogCompleted;
                DataObjAddLogCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjAddLogCompletedEventHandler updated = ((DataObjAddLogCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjAddLogCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DataObjGetUseDepartCompleted keeps its handlers in dataObjGetUseDepartCompleted and follows the same pattern.
        /// </summary>
        public event DataObjGetUseDepartCompletedEventHandler DataObjGetUseDepartCompleted {
            add {
                DataObjGetUseDepartCompletedEventHandler current = this.dataObjGetUseDepartCompleted;
                DataObjGetUseDepartCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjGetUseDepartCompletedEventHandler updated = ((DataObjGetUseDepartCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjGetUseDepartCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // The caller is not told whether value was found. Remove returns the same way whether
            // it took a handler off or left the list untouched.
            remove {
                DataObjGetUseDepartCompletedEventHandler current = this.dataObjGetUseDepartCompleted;
                DataObjGetUseDepartCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjGetUseDepartCompletedEventHandler updated = ((DataObjGetUseDepartCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjGetUseDepartCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// DataObjGetAttachListCompleted keeps its handlers in dataObjGetAttachListCompleted and follows the same pattern.
        /// </summary>
        public event DataObjGetAttachListCompletedEventHandler DataObjGetAttachListCompleted {
            // An add and a remove of A racing on an empty field end in one of two states. If the
            // add lands first, the remove's swap fails, and it retries on A and stores null. If
            // the remove swaps first, it finds nothing, and the add then stores A.
            add {
                DataObjGetAttachListCompletedEventHandler current = this.dataObjGetAttachListCompleted;
                DataObjGetAttachListCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjGetAttachListCompletedEventHandler updated = ((DataObjGetAttachListCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjGetAttachListCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // A remove that races with an add of a different handler keeps that handler. Every
            // retry starts from the field's newest list, so removing B from [A,B] while C is being
            // added ends at [A,C].
            remove {
                DataObjGetAttachListCompletedEventHandler current = this.dataObjGetAttachListCompleted;
                DataObjGetAttachListCompletedEventHandler previous;
                do {
                    previous = current;
                    DataObjGetAttachListCompletedEventHandler updated = ((DataObjGetAttachListCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // When the list in dataObjGetAttachListCompleted has changed under this thread, the swap fails and the
                    // removal is applied again to the newer list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.dataObjGetAttachListCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
    }
}
