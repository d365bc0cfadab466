/*
 * Gives the SOAP HTTP client class a set of public completion events whose subscribe and
 * unsubscribe accessors all route through two shared helpers. Each helper updates the event's
 * backing delegate field with a compare-and-swap retry loop, so subscribers on different threads
 * cannot overwrite each other's changes, and no lock is taken. The add path combines the new
 * handler onto the current invocation list, and the remove path takes it out. Both store their
 * result only if the field still holds the list they started from. Each event passes its own
 * field, so no state is shared between events.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Appends value to the invocation list in handler, atomically with respect to other
        /// callers of these helpers. T must be a delegate type at runtime, since both arguments are
        /// cast to Delegate; the class constraint only permits the reference casts and the
        /// reference comparison. Adding the same handler twice stores it twice.
        /// </summary>
        private static void AddCompletedHandler<T>(ref T handler, T value) where T : class {
            // Snapshot of the field. Each later attempt starts from the value CompareExchange last
            // reported rather than rereading the field.
            T current = handler;
            T previous;
            do {
                previous = current;
                // Delegate.Combine builds a new list and leaves previous untouched, so a failed
                // exchange discards combined with no side effect. When previous is null the result
                // is just value, and a null value yields previous unchanged.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // Writes combined only if the field still holds previous, and returns what the
                // field held either way. Example: thread one reads list A and builds A+B, while
                // thread two stores A+C. The exchange then returns A+C, which differs from A, so
                // thread one loops, combines A+C with B and stores A+C+B, keeping both handlers.
                current = System.Threading.Interlocked.CompareExchange(ref handler, combined, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Mirror of AddCompletedHandler that takes value out of the invocation list with the same
        /// retry loop. T must again be a delegate type.
        /// </summary>
        private static void RemoveCompletedHandler<T>(ref T handler, T value) where T : class {
            T current = handler;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last occurrence of value. It returns null once the
                // list empties, so the event then has no subscribers. It returns previous itself
                // when value is absent or null.
                T remaining = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // The loop test compares references, not delegate contents, so it ends as soon as
                // the field held exactly the instance read. When value was absent, remaining is
                // previous and the exchange writes back the same reference, so the call ends with
                // the list unchanged and no exception.
                current = System.Threading.Interlocked.CompareExchange(ref handler, remaining, previous);
            } while (current != previous);
        }

        /// <remarks/>
        public event DMSDocOpRegisterCompletedEventHandler DMSDocOpRegisterCompleted {
            // Because each add appends to the end of the combined list, the list keeps handlers in
            // subscription order.
            add { AddCompletedHandler(ref dmsDocOpRegisterCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocOpRegisterCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocSetFileIDCompletedEventHandler DMSDocSetFileIDCompleted {
            add { AddCompletedHandler(ref dmsDocSetFileIDCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocSetFileIDCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocSetExpireDateCompletedEventHandler DMSDocSetExpireDateCompleted {
            add { AddCompletedHandler(ref dmsDocSetExpireDateCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocSetExpireDateCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocLockCompletedEventHandler DMSDocLockCompleted {
            add { AddCompletedHandler(ref dmsDocLockCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocLockCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocUnlockCompletedEventHandler DMSDocUnlockCompleted {
            add { AddCompletedHandler(ref dmsDocUnlockCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocUnlockCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocGetLockListCompletedEventHandler DMSDocGetLockListCompleted {
            add { AddCompletedHandler(ref dmsDocGetLockListCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocGetLockListCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocHistoryGetListCompletedEventHandler DMSDocHistoryGetListCompleted {
            add { AddCompletedHandler(ref dmsDocHistoryGetListCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocHistoryGetListCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocHistorySetActiveCompletedEventHandler DMSDocHistorySetActiveCompleted {
            add { AddCompletedHandler(ref dmsDocHistorySetActiveCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocHistorySetActiveCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocHistoryDeleteCompletedEventHandler DMSDocHistoryDeleteCompleted {
            add { AddCompletedHandler(ref dmsDocHistoryDeleteCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocHistoryDeleteCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocHistoryCleanCompletedEventHandler DMSDocHistoryCleanCompleted {
            add { AddCompletedHandler(ref dmsDocHistoryCleanCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocHistoryCleanCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocGetAttachInfoCompletedEventHandler DMSDocGetAttachInfoCompleted {
            add { AddCompletedHandler(ref dmsDocGetAttachInfoCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocGetAttachInfoCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocAddAttachCompletedEventHandler DMSDocAddAttachCompleted {
            add { AddCompletedHandler(ref dmsDocAddAttachCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocAddAttachCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocRemoveAttachCompletedEventHandler DMSDocRemoveAttachCompleted {
            add { AddCompletedHandler(ref dmsDocRemoveAttachCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocRemoveAttachCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocSetTagsCompletedEventHandler DMSDocSetTagsCompleted {
            add { AddCompletedHandler(ref dmsDocSetTagsCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocSetTagsCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocGetTagsCompletedEventHandler DMSDocGetTagsCompleted {
            add { AddCompletedHandler(ref dmsDocGetTagsCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocGetTagsCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocAddTagCompletedEventHandler DMSDocAddTagCompleted {
            add { AddCompletedHandler(ref dmsDocAddTagCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocAddTagCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocRemoveTagCompletedEventHandler DMSDocRemoveTagCompleted {
            add { AddCompletedHandler(ref dmsDocRemoveTagCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocRemoveTagCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocAddEvaluationCompletedEventHandler DMSDocAddEvaluationCompleted {
            add { AddCompletedHandler(ref dmsDocAddEvaluationCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocAddEvaluationCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocDelEvaluationCompletedEventHandler DMSDocDelEvaluationCompleted {
            add { AddCompletedHandler(ref dmsDocDelEvaluationCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocDelEvaluationCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocGetEvaluationCompletedEventHandler DMSDocGetEvaluationCompleted {
            add { AddCompletedHandler(ref dmsDocGetEvaluationCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocGetEvaluationCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocGetLinkCompletedEventHandler DMSDocGetLinkCompleted {
            add { AddCompletedHandler(ref dmsDocGetLinkCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocGetLinkCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocAddLinkCompletedEventHandler DMSDocAddLinkCompleted {
            add { AddCompletedHandler(ref dmsDocAddLinkCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocAddLinkCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocRemoveLinkCompletedEventHandler DMSDocRemoveLinkCompleted {
            add { AddCompletedHandler(ref dmsDocRemoveLinkCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocRemoveLinkCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocDiscussGetListCompletedEventHandler DMSDocDiscussGetListCompleted {
            add { AddCompletedHandler(ref dmsDocDiscussGetListCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocDiscussGetListCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocDiscussAddCompletedEventHandler DMSDocDiscussAddCompleted {
            add { AddCompletedHandler(ref dmsDocDiscussAddCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocDiscussAddCompleted, value); }
        }

        /// <remarks/>
        public event DMSDocDiscussDeleteCompletedEventHandler DMSDocDiscussDeleteCompleted {
            add { AddCompletedHandler(ref dmsDocDiscussDeleteCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsDocDiscussDeleteCompleted, value); }
        }

        /// <remarks/>
        public event DMSAttentionGetUserListCompletedEventHandler DMSAttentionGetUserListCompleted {
            // Like each event above, this one reads and writes only its own backing field, so
            // subscribing here never races with or alters another event's list.
            add { AddCompletedHandler(ref dmsAttentionGetUserListCompleted, value); }
            remove { RemoveCompletedHandler(ref dmsAttentionGetUserListCompleted, value); }
        }
    }
}
