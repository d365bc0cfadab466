/*
 * Keeps the subscriber lists for 28 completion events on a SOAP client proxy class derived from
 * SoapHttpClientProtocol. Each event has its own private delegate field. The event's add and
 * remove accessors update that field without a lock: they read the current delegate, build a new
 * combined or reduced delegate, and publish it with Interlocked.CompareExchange, retrying if
 * another thread replaced the field in the meantime. Delegates are immutable, so a reader that
 * copied the field keeps a fixed invocation list while handlers are added or removed. The
 * accessors share no state with each other; each one reads and writes only its own field.
 */
namespace taltevo.service.NetDiskWebS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the current invocation list for NDCatalogGetListCompleted. Null means no handler
        /// is attached, and it is also the starting value because the field has no initializer. In
        /// this file the field changes only through CompareExchange in the accessors, never by
        /// plain assignment, so every write first checks that the field still holds the value the
        /// new list was built from.
        /// </summary>
        private NDCatalogGetListCompletedEventHandler NDCatalogGetListCompletedEventHandlers;
        
        /// <summary>
        /// Has the same role for NDCatalogCreateCompleted. Each field in this group pairs
        /// one-to-one with the public event of the matching name below, and the field and its event
        /// use the same delegate type.
        /// </summary>
        private NDCatalogCreateCompletedEventHandler NDCatalogCreateCompletedEventHandlers;
        
        private NDCatalogDeleteCompletedEventHandler NDCatalogDeleteCompletedEventHandlers;
        
        private NDCatalogRenameCompletedEventHandler NDCatalogRenameCompletedEventHandlers;
        
        private NDCatalogMoveCompletedEventHandler NDCatalogMoveCompletedEventHandlers;
        
        private NDCatalogExistCompletedEventHandler NDCatalogExistCompletedEventHandlers;
        
        private NDCatalogGetFileCountCompletedEventHandler NDCatalogGetFileCountCompletedEventHandlers;
        
        private NDCatalogGetDocDownloadInfoCompletedEventHandler NDCatalogGetDocDownloadInfoCompletedEventHandlers;
        
        private NDDocGetListCompletedEventHandler NDDocGetListCompletedEventHandlers;
        
        private NDDocCreateCompletedEventHandler NDDocCreateCompletedEventHandlers;
        
        private NDDocBatchCreateCompletedEventHandler NDDocBatchCreateCompletedEventHandlers;
        
        private NDDocUpdateInfoCompletedEventHandler NDDocUpdateInfoCompletedEventHandlers;
        
        private NDDocRenameCompletedEventHandler NDDocRenameCompletedEventHandlers;
        
        private NDDocDeleteCompletedEventHandler NDDocDeleteCompletedEventHandlers;
        
        private NDDocGetInfoCompletedEventHandler NDDocGetInfoCompletedEventHandlers;
        
        private NDDocMoveCompletedEventHandler NDDocMoveCompletedEventHandlers;
        
        private NDDocExistCompletedEventHandler NDDocExistCompletedEventHandlers;
        
        private NDDocSetFileIDCompletedEventHandler NDDocSetFileIDCompletedEventHandlers;
        
        private NDDocHistoryGetListCompletedEventHandler NDDocHistoryGetListCompletedEventHandlers;
        
        private NDDocHistorySetActiveCompletedEventHandler NDDocHistorySetActiveCompletedEventHandlers;
        
        private NDDocHistoryDeleteCompletedEventHandler NDDocHistoryDeleteCompletedEventHandlers;
        
        private NDDocHistoryCleanCompletedEventHandler NDDocHistoryCleanCompletedEventHandlers;
        
        private NDQueryCatalogDocCompletedEventHandler NDQueryCatalogDocCompletedEventHandlers;
        
        private NDDocSetTagsCompletedEventHandler NDDocSetTagsCompletedEventHandlers;
        
        private NDDocGetTagsCompletedEventHandler NDDocGetTagsCompletedEventHandlers;
        
        private NDDocAddTagCompletedEventHandler NDDocAddTagCompletedEventHandlers;
        
        private NDDocRemoveTagCompletedEventHandler NDDocRemoveTagCompletedEventHandlers;
        
        /// <summary>
        /// Last of the 28 fields. A new event needs a field here and accessors that name this exact
        /// field both in the initial read and as the CompareExchange target, because the handler is
        /// attached to whichever field the CompareExchange names.
        /// </summary>
        private NDDocDiscussGetListCompletedEventHandler NDDocDiscussGetListCompletedEventHandlers;

        /// <remarks/>
        public event NDCatalogGetListCompletedEventHandler NDCatalogGetListCompleted {
            // Appends value to this event's list with an optimistic retry loop instead of a lock:
            // take a snapshot of the field, compute the new list from the snapshot, and publish it
            // only if the field still holds that snapshot.
            add {
                // h1 is the snapshot, read once before the loop. Later passes do not read the
                // field again; they reuse the value CompareExchange returned.
                NDCatalogGetListCompletedEventHandler h1 = this.NDCatalogGetListCompletedEventHandlers;
                NDCatalogGetListCompletedEventHandler h2;
                // Each pass is one attempt. The loop repeats only when another thread changed the
                // field between the snapshot and the exchange.
                do {
                    // h2 fixes the value this attempt is based on. It is both the input to Combine
                    // and the comparand for CompareExchange, so the new list is published only on
                    // top of the exact list it was computed from.
                    h2 = h1;
                    // Delegate.Combine returns a new delegate and leaves h2 untouched. With h2
                    // null it returns value itself, and with value null it returns h2, so adding
                    // null leaves the list as it was. Example: with A and B attached, adding C
                    // yields a new list A, B, C, invoked in that order.
                    NDCatalogGetListCompletedEventHandler h3 = ((NDCatalogGetListCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // CompareExchange writes h3 into the field only if the field still references
                    // h2, and in either case returns what the field held before the call. That
                    // return value becomes h1 for the loop test and, after a failure, the snapshot
                    // for the next attempt.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogGetListCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // Mirrors the add accessor, with Delegate.Remove in place of Combine. The snapshot,
            // compute, exchange and retry steps are the same.
            remove {
                NDCatalogGetListCompletedEventHandler h1 = this.NDCatalogGetListCompletedEventHandlers;
                NDCatalogGetListCompletedEventHandler h2;
                do {
                    h2 = h1;
                    // Delegate.Remove drops the last occurrence of value's invocation list from
                    // h2, and returns h2 unchanged when value is absent or null. Example: A, B, A
                    // minus A gives A, B; a list holding only A, minus A, gives null, which
                    // returns the field to its no-subscriber state.
                    NDCatalogGetListCompletedEventHandler h3 = ((NDCatalogGetListCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogGetListCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDCatalogCreateCompletedEventHandler NDCatalogCreateCompleted {
            // Two threads adding at once: both read null into h1. Thread 1 builds X and exchanges
            // first, so the field becomes X. Thread 2 compares the field (X) with its h2 (null),
            // writes nothing and gets X back. Because X differs from null, thread 2 loops with h2
            // = X, builds X, Y, and that exchange succeeds. Both handlers end up in the list.
            add {
                NDCatalogCreateCompletedEventHandler h1 = this.NDCatalogCreateCompletedEventHandlers;
                NDCatalogCreateCompletedEventHandler h2;
                // The loop condition casts both sides to object, so it tests reference identity.
                // The delegate equality operators compare targets and methods instead, and a
                // distinct delegate with equal content could then end the loop even though the
                // exchange wrote nothing.
                do {
                    h2 = h1;
                    // h3 is computed from the local h2, not from the field. If the field changed
                    // in the meantime, h3 is stale, and the failed exchange discards it instead of
                    // publishing it.
                    NDCatalogCreateCompletedEventHandler h3 = ((NDCatalogCreateCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogCreateCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // Unsubscribing a handler that was never added still performs one CompareExchange. It
            // writes back the same reference and ends after a single pass.
            remove {
                NDCatalogCreateCompletedEventHandler h1 = this.NDCatalogCreateCompletedEventHandlers;
                NDCatalogCreateCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDCatalogCreateCompletedEventHandler h3 = ((NDCatalogCreateCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogCreateCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDCatalogDeleteCompletedEventHandler NDCatalogDeleteCompleted {
            // Subscribing the same handler twice is allowed, because Combine does not check for
            // duplicates. A added twice gives the list A, A, and each invocation of the field's
            // delegate calls A twice.
            add {
                NDCatalogDeleteCompletedEventHandler h1 = this.NDCatalogDeleteCompletedEventHandlers;
                NDCatalogDeleteCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDCatalogDeleteCompletedEventHandler h3 = ((NDCatalogDeleteCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogDeleteCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // Each remove takes away one occurrence, so the A, A list from two adds needs two
            // removes before the field returns to null.
            remove {
                NDCatalogDeleteCompletedEventHandler h1 = this.NDCatalogDeleteCompletedEventHandlers;
                NDCatalogDeleteCompletedEventHandler h2;
                do {
                    h2 = h1;
                    // Remove matches by target object and method, not by reference. A new delegate
                    // instance wrapping the same method on the same object therefore removes the
                    // earlier subscription.
                    NDCatalogDeleteCompletedEventHandler h3 = ((NDCatalogDeleteCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogDeleteCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDCatalogRenameCompletedEventHandler NDCatalogRenameCompleted {
            // The snapshot is a local reference, so code that read the field earlier keeps using
            // the old list. A handler added here takes effect only for reads of the field made
            // after the exchange succeeds.
            add {
                NDCatalogRenameCompletedEventHandler h1 = this.NDCatalogRenameCompletedEventHandlers;
                NDCatalogRenameCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDCatalogRenameCompletedEventHandler h3 = ((NDCatalogRenameCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogRenameCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // In the same way, a removed handler can still be called through a delegate read from
            // the field before the exchange, because Remove does not alter that older delegate
            // object.
            remove {
                NDCatalogRenameCompletedEventHandler h1 = this.NDCatalogRenameCompletedEventHandlers;
                NDCatalogRenameCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDCatalogRenameCompletedEventHandler h3 = ((NDCatalogRenameCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogRenameCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDCatalogMoveCompletedEventHandler NDCatalogMoveCompleted {
            // h1, h2 and h3 are locals of one accessor call. Concurrent calls meet only at the
            // field itself, through CompareExchange.
            add {
                NDCatalogMoveCompletedEventHandler h1 = this.NDCatalogMoveCompletedEventHandlers;
                NDCatalogMoveCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDCatalogMoveCompletedEventHandler h3 = ((NDCatalogMoveCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogMoveCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // A contended remove: the field holds A, B. Thread 1 removes A while thread 2 adds C.
            // If thread 2 publishes A, B, C first, thread 1's exchange against A, B fails and
            // returns A, B, C. Thread 1 then retries and publishes B, C.
            remove {
                NDCatalogMoveCompletedEventHandler h1 = this.NDCatalogMoveCompletedEventHandlers;
                NDCatalogMoveCompletedEventHandler h2;
                do {
                    h2 = h1;
                    // When value holds several handlers, Remove takes them out only where they
                    // appear as a contiguous run in the same order. Example: A, B, C minus (A, B)
                    // gives C, but A, B, C minus (A, C) stays A, B, C.
                    NDCatalogMoveCompletedEventHandler h3 = ((NDCatalogMoveCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogMoveCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDCatalogExistCompletedEventHandler NDCatalogExistCompleted {
            // Neither accessor checks value. A null handler passes through Combine or Remove
            // without changing the list and still costs one exchange.
            add {
                NDCatalogExistCompletedEventHandler h1 = this.NDCatalogExistCompletedEventHandlers;
                NDCatalogExistCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDCatalogExistCompletedEventHandler h3 = ((NDCatalogExistCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogExistCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDCatalogExistCompletedEventHandler h1 = this.NDCatalogExistCompletedEventHandlers;
                NDCatalogExistCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDCatalogExistCompletedEventHandler h3 = ((NDCatalogExistCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogExistCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDCatalogGetFileCountCompletedEventHandler NDCatalogGetFileCountCompleted {
            // A retry does not read the field again. The value CompareExchange returned on the
            // failed attempt is the latest value it saw, so it serves as the next snapshot.
            add {
                NDCatalogGetFileCountCompletedEventHandler h1 = this.NDCatalogGetFileCountCompletedEventHandlers;
                NDCatalogGetFileCountCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDCatalogGetFileCountCompletedEventHandler h3 = ((NDCatalogGetFileCountCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogGetFileCountCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // A remove never fails outright. If no handler matches, it publishes the unchanged
            // list, and nothing signals that no handler was removed.
            remove {
                NDCatalogGetFileCountCompletedEventHandler h1 = this.NDCatalogGetFileCountCompletedEventHandlers;
                NDCatalogGetFileCountCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDCatalogGetFileCountCompletedEventHandler h3 = ((NDCatalogGetFileCountCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogGetFileCountCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDCatalogGetDocDownloadInfoCompletedEventHandler NDCatalogGetDocDownloadInfoCompleted {
            // Outside code can only attach and detach through += and -=, which run these
            // accessors. It cannot assign or read the private field directly.
            add {
                NDCatalogGetDocDownloadInfoCompletedEventHandler h1 = this.NDCatalogGetDocDownloadInfoCompletedEventHandlers;
                NDCatalogGetDocDownloadInfoCompletedEventHandler h2;
                do {
                    h2 = h1;
                    // The cast back to the event's delegate type holds because h2 and value both
                    // have that type, so Combine returns an instance of it. Combine would throw an
                    // ArgumentException if given different delegate types.
                    NDCatalogGetDocDownloadInfoCompletedEventHandler h3 = ((NDCatalogGetDocDownloadInfoCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogGetDocDownloadInfoCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDCatalogGetDocDownloadInfoCompletedEventHandler h1 = this.NDCatalogGetDocDownloadInfoCompletedEventHandlers;
                NDCatalogGetDocDownloadInfoCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDCatalogGetDocDownloadInfoCompletedEventHandler h3 = ((NDCatalogGetDocDownloadInfoCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDCatalogGetDocDownloadInfoCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocGetListCompletedEventHandler NDDocGetListCompleted {
            // The first read of the field is an ordinary read and may be stale. A stale snapshot
            // only makes the first exchange fail and start another pass; a list built from it is
            // never published.
            add {
                NDDocGetListCompletedEventHandler h1 = this.NDDocGetListCompletedEventHandlers;
                NDDocGetListCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocGetListCompletedEventHandler h3 = ((NDDocGetListCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // The generic CompareExchange overload keeps the field, the new value and the
                    // return value in the event's delegate type, so the result needs no cast.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocGetListCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDDocGetListCompletedEventHandler h1 = this.NDDocGetListCompletedEventHandlers;
                NDDocGetListCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocGetListCompletedEventHandler h3 = ((NDDocGetListCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocGetListCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocCreateCompletedEventHandler NDDocCreateCompleted {
            // A failed pass means another thread's exchange on this field succeeded in between.
            // Every failure therefore goes with some other caller's success, and one caller
            // repeats only while other accessor calls on the same event keep completing.
            add {
                NDDocCreateCompletedEventHandler h1 = this.NDDocCreateCompletedEventHandlers;
                NDDocCreateCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocCreateCompletedEventHandler h3 = ((NDDocCreateCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocCreateCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // Without contention: the field holds A, and removing B gives Remove(A, B) = A. The
            // exchange compares A with A, writes A back and returns A, and the loop stops because
            // h1 and h2 are the same reference.
            remove {
                NDDocCreateCompletedEventHandler h1 = this.NDDocCreateCompletedEventHandlers;
                NDDocCreateCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocCreateCompletedEventHandler h3 = ((NDDocCreateCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocCreateCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocBatchCreateCompletedEventHandler NDDocBatchCreateCompleted {
            // On an empty event without contention: h1 and h2 are null, and Combine(null, X)
            // returns X. CompareExchange stores X and returns null, and the loop ends because h1
            // equals h2.
            add {
                NDDocBatchCreateCompletedEventHandler h1 = this.NDDocBatchCreateCompletedEventHandlers;
                NDDocBatchCreateCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocBatchCreateCompletedEventHandler h3 = ((NDDocBatchCreateCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocBatchCreateCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // Removing from a null field leaves it null: Remove(null, value) returns null, and
            // null is written back over null.
            remove {
                NDDocBatchCreateCompletedEventHandler h1 = this.NDDocBatchCreateCompletedEventHandlers;
                NDDocBatchCreateCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocBatchCreateCompletedEventHandler h3 = ((NDDocBatchCreateCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocBatchCreateCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocUpdateInfoCompletedEventHandler NDDocUpdateInfoCompleted {
            // Handlers run in the order they were added, because Combine appends value after h2's
            // entries. Example: adding P and then Q to an empty event gives P, Q.
            add {
                NDDocUpdateInfoCompletedEventHandler h1 = this.NDDocUpdateInfoCompletedEventHandlers;
                NDDocUpdateInfoCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocUpdateInfoCompletedEventHandler h3 = ((NDDocUpdateInfoCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocUpdateInfoCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // Removing P from P, Q gives Q. The remaining handlers keep their relative order.
            remove {
                NDDocUpdateInfoCompletedEventHandler h1 = this.NDDocUpdateInfoCompletedEventHandlers;
                NDDocUpdateInfoCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocUpdateInfoCompletedEventHandler h3 = ((NDDocUpdateInfoCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocUpdateInfoCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocRenameCompletedEventHandler NDDocRenameCompleted {
            // The add accessor returns nothing and reports nothing when the event already has
            // handlers. This code sets no limit on how long the list grows.
            add {
                NDDocRenameCompletedEventHandler h1 = this.NDDocRenameCompletedEventHandlers;
                NDDocRenameCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocRenameCompletedEventHandler h3 = ((NDDocRenameCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocRenameCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // When a handler appears more than once, only its last occurrence is removed. Example:
            // A, B, A, B minus B gives A, B, A.
            remove {
                NDDocRenameCompletedEventHandler h1 = this.NDDocRenameCompletedEventHandlers;
                NDDocRenameCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocRenameCompletedEventHandler h3 = ((NDDocRenameCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocRenameCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocDeleteCompletedEventHandler NDDocDeleteCompleted {
            // Both accessors of one event work on the same field, so an add and a remove on that
            // event contend just as two adds do. Accessors of different events use different
            // fields and never contend.
            add {
                NDDocDeleteCompletedEventHandler h1 = this.NDDocDeleteCompletedEventHandlers;
                NDDocDeleteCompletedEventHandler h2;
                do {
                    h2 = h1;
                    // Combine takes h2 first and value second. That argument order is what places
                    // the new handler at the end of the list instead of the front.
                    NDDocDeleteCompletedEventHandler h3 = ((NDDocDeleteCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocDeleteCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDDocDeleteCompletedEventHandler h1 = this.NDDocDeleteCompletedEventHandlers;
                NDDocDeleteCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocDeleteCompletedEventHandler h3 = ((NDDocDeleteCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocDeleteCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocGetInfoCompletedEventHandler NDDocGetInfoCompleted {
            // The do-while runs its body at least once, so every add performs at least one
            // CompareExchange, even when the computed list equals the current one.
            add {
                NDDocGetInfoCompletedEventHandler h1 = this.NDDocGetInfoCompletedEventHandlers;
                NDDocGetInfoCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocGetInfoCompletedEventHandler h3 = ((NDDocGetInfoCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocGetInfoCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // h3 can be null after a remove. CompareExchange accepts null as the new value, so
            // removing the last handler resets the field to the same null it started with.
            remove {
                NDDocGetInfoCompletedEventHandler h1 = this.NDDocGetInfoCompletedEventHandlers;
                NDDocGetInfoCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocGetInfoCompletedEventHandler h3 = ((NDDocGetInfoCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocGetInfoCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocMoveCompletedEventHandler NDDocMoveCompleted {
            // Three threads adding X, Y and Z to an empty event: the first exchange wins, and the
            // others retry against the newer list. The final list holds all three in the order
            // their exchanges succeeded, not the order the calls started.
            add {
                NDDocMoveCompletedEventHandler h1 = this.NDDocMoveCompletedEventHandlers;
                NDDocMoveCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocMoveCompletedEventHandler h3 = ((NDDocMoveCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocMoveCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // A thread paused between computing h3 and the exchange leaves other threads' updates
            // in place. Its exchange fails against the newer field, and it computes the list again
            // from the returned value.
            remove {
                NDDocMoveCompletedEventHandler h1 = this.NDDocMoveCompletedEventHandlers;
                NDDocMoveCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocMoveCompletedEventHandler h3 = ((NDDocMoveCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocMoveCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocExistCompletedEventHandler NDDocExistCompleted {
            // The accessor takes no lock, so attaching or detaching never waits for another
            // thread. Contention shows up only as extra passes of the loop.
            add {
                NDDocExistCompletedEventHandler h1 = this.NDDocExistCompletedEventHandlers;
                NDDocExistCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocExistCompletedEventHandler h3 = ((NDDocExistCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocExistCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // A concurrent add and remove of the same handler B on a field holding A: if the
            // remove lands first it finds no B and leaves A, and the add then gives A, B. If the
            // add lands first, the remove then gives A. The outcome depends on which exchange
            // succeeds first.
            remove {
                NDDocExistCompletedEventHandler h1 = this.NDDocExistCompletedEventHandlers;
                NDDocExistCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocExistCompletedEventHandler h3 = ((NDDocExistCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocExistCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocSetFileIDCompletedEventHandler NDDocSetFileIDCompleted {
            // value may itself hold several handlers. Adding a value that holds C, D to the list A
            // gives A, C, D, with C and D kept in their order.
            add {
                NDDocSetFileIDCompletedEventHandler h1 = this.NDDocSetFileIDCompletedEventHandlers;
                NDDocSetFileIDCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocSetFileIDCompletedEventHandler h3 = ((NDDocSetFileIDCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocSetFileIDCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // After that add, removing the combined C, D gives A, while removing only D gives A,
            // C.
            remove {
                NDDocSetFileIDCompletedEventHandler h1 = this.NDDocSetFileIDCompletedEventHandlers;
                NDDocSetFileIDCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocSetFileIDCompletedEventHandler h3 = ((NDDocSetFileIDCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocSetFileIDCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocHistoryGetListCompletedEventHandler NDDocHistoryGetListCompleted {
            // value is never changed inside the loop, so every retry offers the same handler
            // object.
            add {
                NDDocHistoryGetListCompletedEventHandler h1 = this.NDDocHistoryGetListCompletedEventHandlers;
                NDDocHistoryGetListCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocHistoryGetListCompletedEventHandler h3 = ((NDDocHistoryGetListCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocHistoryGetListCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDDocHistoryGetListCompletedEventHandler h1 = this.NDDocHistoryGetListCompletedEventHandlers;
                NDDocHistoryGetListCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocHistoryGetListCompletedEventHandler h3 = ((NDDocHistoryGetListCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocHistoryGetListCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocHistorySetActiveCompletedEventHandler NDDocHistorySetActiveCompleted {
            // Without contention each accessor finishes in one pass: one field read, one Combine
            // or Remove, and one CompareExchange.
            add {
                NDDocHistorySetActiveCompletedEventHandler h1 = this.NDDocHistorySetActiveCompletedEventHandlers;
                NDDocHistorySetActiveCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocHistorySetActiveCompletedEventHandler h3 = ((NDDocHistorySetActiveCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocHistorySetActiveCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDDocHistorySetActiveCompletedEventHandler h1 = this.NDDocHistorySetActiveCompletedEventHandlers;
                NDDocHistorySetActiveCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocHistorySetActiveCompletedEventHandler h3 = ((NDDocHistorySetActiveCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocHistorySetActiveCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocHistoryDeleteCompletedEventHandler NDDocHistoryDeleteCompleted {
            // The accessors never invoke any handler, so attaching or detaching runs no subscriber
            // code.
            add {
                NDDocHistoryDeleteCompletedEventHandler h1 = this.NDDocHistoryDeleteCompletedEventHandlers;
                NDDocHistoryDeleteCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocHistoryDeleteCompletedEventHandler h3 = ((NDDocHistoryDeleteCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocHistoryDeleteCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDDocHistoryDeleteCompletedEventHandler h1 = this.NDDocHistoryDeleteCompletedEventHandlers;
                NDDocHistoryDeleteCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocHistoryDeleteCompletedEventHandler h3 = ((NDDocHistoryDeleteCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocHistoryDeleteCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocHistoryCleanCompletedEventHandler NDDocHistoryCleanCompleted {
            // When a pass fails, its h3 is dropped. Building it had no effect on this field or on
            // any other event's field.
            add {
                NDDocHistoryCleanCompletedEventHandler h1 = this.NDDocHistoryCleanCompletedEventHandlers;
                NDDocHistoryCleanCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocHistoryCleanCompletedEventHandler h3 = ((NDDocHistoryCleanCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocHistoryCleanCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDDocHistoryCleanCompletedEventHandler h1 = this.NDDocHistoryCleanCompletedEventHandlers;
                NDDocHistoryCleanCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocHistoryCleanCompletedEventHandler h3 = ((NDDocHistoryCleanCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocHistoryCleanCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDQueryCatalogDocCompletedEventHandler NDQueryCatalogDocCompleted {
            // Same pattern as the other events. NDQueryCatalogDocCompletedEventHandlers is named
            // twice in each accessor, once for the snapshot and once as the exchange target.
            add {
                NDQueryCatalogDocCompletedEventHandler h1 = this.NDQueryCatalogDocCompletedEventHandlers;
                NDQueryCatalogDocCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDQueryCatalogDocCompletedEventHandler h3 = ((NDQueryCatalogDocCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDQueryCatalogDocCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDQueryCatalogDocCompletedEventHandler h1 = this.NDQueryCatalogDocCompletedEventHandlers;
                NDQueryCatalogDocCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDQueryCatalogDocCompletedEventHandler h3 = ((NDQueryCatalogDocCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDQueryCatalogDocCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocSetTagsCompletedEventHandler NDDocSetTagsCompleted {
            // Lists of different events are independent. Attaching to NDDocSetTagsCompleted leaves
            // NDDocGetTagsCompleted's list unchanged, even though their fields sit next to each
            // other.
            add {
                NDDocSetTagsCompletedEventHandler h1 = this.NDDocSetTagsCompletedEventHandlers;
                NDDocSetTagsCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocSetTagsCompletedEventHandler h3 = ((NDDocSetTagsCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocSetTagsCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDDocSetTagsCompletedEventHandler h1 = this.NDDocSetTagsCompletedEventHandlers;
                NDDocSetTagsCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocSetTagsCompletedEventHandler h3 = ((NDDocSetTagsCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocSetTagsCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocGetTagsCompletedEventHandler NDDocGetTagsCompleted {
            // A retry on add: the field holds G, and another thread replaces it with G, H before
            // this exchange. The exchange then returns G, H, and the next pass combines value with
            // G, H and publishes that.
            add {
                NDDocGetTagsCompletedEventHandler h1 = this.NDDocGetTagsCompletedEventHandlers;
                NDDocGetTagsCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocGetTagsCompletedEventHandler h3 = ((NDDocGetTagsCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocGetTagsCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDDocGetTagsCompletedEventHandler h1 = this.NDDocGetTagsCompletedEventHandlers;
                NDDocGetTagsCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocGetTagsCompletedEventHandler h3 = ((NDDocGetTagsCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocGetTagsCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocAddTagCompletedEventHandler NDDocAddTagCompleted {
            // To detach a handler, pass one with the same target and method it was added with. A
            // lambda written again at the removal site is a different method and matches nothing,
            // so the earlier subscription stays.
            add {
                NDDocAddTagCompletedEventHandler h1 = this.NDDocAddTagCompletedEventHandlers;
                NDDocAddTagCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocAddTagCompletedEventHandler h3 = ((NDDocAddTagCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocAddTagCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDDocAddTagCompletedEventHandler h1 = this.NDDocAddTagCompletedEventHandlers;
                NDDocAddTagCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocAddTagCompletedEventHandler h3 = ((NDDocAddTagCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocAddTagCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocRemoveTagCompletedEventHandler NDDocRemoveTagCompleted {
            // Adding and then removing the same handler on one thread, with no other callers,
            // leaves a list with the same entries as before.
            add {
                NDDocRemoveTagCompletedEventHandler h1 = this.NDDocRemoveTagCompletedEventHandlers;
                NDDocRemoveTagCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocRemoveTagCompletedEventHandler h3 = ((NDDocRemoveTagCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocRemoveTagCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove {
                NDDocRemoveTagCompletedEventHandler h1 = this.NDDocRemoveTagCompletedEventHandlers;
                NDDocRemoveTagCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocRemoveTagCompletedEventHandler h3 = ((NDDocRemoveTagCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocRemoveTagCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <remarks/>
        public event NDDocDiscussGetListCompletedEventHandler NDDocDiscussGetListCompleted {
            // Last of the 28 events. Its accessors match the others except for the delegate type
            // and field, so any change to the retry logic has to be repeated in every accessor in
            // this file to keep them consistent.
            add {
                NDDocDiscussGetListCompletedEventHandler h1 = this.NDDocDiscussGetListCompletedEventHandlers;
                NDDocDiscussGetListCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocDiscussGetListCompletedEventHandler h3 = ((NDDocDiscussGetListCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocDiscussGetListCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // Example: with L and M attached to NDDocDiscussGetListCompleted, removing L publishes
            // a list holding only M, and removing M afterwards sets the field back to null.
            remove {
                NDDocDiscussGetListCompletedEventHandler h1 = this.NDDocDiscussGetListCompletedEventHandlers;
                NDDocDiscussGetListCompletedEventHandler h2;
                do {
                    h2 = h1;
                    NDDocDiscussGetListCompletedEventHandler h3 = ((NDDocDiscussGetListCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.NDDocDiscussGetListCompletedEventHandlers, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
    }
}
