/*
 * Publishes completion events for the task template, catalog and task calls of a SOAP client
 * class, and stores each event's subscribers in its own delegate field. Every add and remove
 * accessor goes through two generic helpers. These helpers build a new delegate list from a
 * snapshot and publish it with an atomic compare-and-swap, retrying until no other thread has
 * changed the field in between. Subscribers can therefore attach or detach from any thread without
 * a lock, and a reader of a field sees either the old list or the new one.
 */
namespace taltevo.service.ZenvitiaWebS {
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// T must be a delegate type. The class constraint does not enforce this, so any other type
        /// fails at the casts at run time. Delegates are immutable, so Combine returns a new list
        /// and the shared field only changes through the exchange below.
        /// </summary>
        private static void AddHandler<T>(ref T field, T value) where T : class {
            // The field is read only once. Each retry uses the value that CompareExchange returned
            // instead of reading the field again.
            T current = field;
            T previous;
            do {
                previous = current;
                // Combining onto a null previous returns value itself, so the first subscriber
                // leaves the field holding just that handler. Adding null leaves the list
                // unchanged.
                T updated = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // The write happens only if the field still equals previous, and the call returns
                // what the field held. For example, thread A reads null, then thread B stores h2.
                // A's exchange then returns h2, which does not match, so A loops and stores h2
                // combined with h1.
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, updated, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Works like AddHandler with the same delegate-type precondition. Removing the only
        /// handler yields null, which leaves the event with no subscribers.
        /// </summary>
        private static void RemoveHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // Remove drops the last occurrence of value's invocation list. If that list is not
                // present, previous is returned unchanged.
                T updated = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // When value was absent, updated equals previous. The exchange then succeeds at
                // once, so the loop ends with no visible change.
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, updated, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Each event passes its own field by reference, so the helpers update exactly that
        /// storage. Two events sharing one field would merge their subscriber lists.
        /// </summary>
        public event TaskTempCatalogCreateCompletedEventHandler TaskTempCatalogCreateCompleted {
            add { AddHandler(ref mw, value); }
            remove { RemoveHandler(ref mw, value); }
        }

        public event TaskTempCatalogUpdateCompletedEventHandler TaskTempCatalogUpdateCompleted {
            add { AddHandler(ref mx, value); }
            remove { RemoveHandler(ref mx, value); }
        }

        public event TaskTempCatalogGetInfoCompletedEventHandler TaskTempCatalogGetInfoCompleted {
            add { AddHandler(ref my, value); }
            remove { RemoveHandler(ref my, value); }
        }

        public event TaskTempCatalogDeleteCompletedEventHandler TaskTempCatalogDeleteCompleted {
            add { AddHandler(ref mz, value); }
            remove { RemoveHandler(ref mz, value); }
        }

        public event TaskTempCatalogRenameCompletedEventHandler TaskTempCatalogRenameCompleted {
            add { AddHandler(ref na, value); }
            remove { RemoveHandler(ref na, value); }
        }

        public event TaskTempCatalogSetOrderCompletedEventHandler TaskTempCatalogSetOrderCompleted {
            add { AddHandler(ref nb, value); }
            remove { RemoveHandler(ref nb, value); }
        }

        public event TaskTempCatalogMoveCompletedEventHandler TaskTempCatalogMoveCompleted {
            add { AddHandler(ref nc, value); }
            remove { RemoveHandler(ref nc, value); }
        }

        public event TaskTempCatalogExistCompletedEventHandler TaskTempCatalogExistCompleted {
            add { AddHandler(ref nd, value); }
            remove { RemoveHandler(ref nd, value); }
        }

        public event TaskTempCatalogGetSubCountCompletedEventHandler TaskTempCatalogGetSubCountCompleted {
            add { AddHandler(ref ne, value); }
            remove { RemoveHandler(ref ne, value); }
        }

        public event TaskTempCatalogGetAceCompletedEventHandler TaskTempCatalogGetAceCompleted {
            add { AddHandler(ref nf, value); }
            remove { RemoveHandler(ref nf, value); }
        }

        public event TaskTempCatalogSetAceCompletedEventHandler TaskTempCatalogSetAceCompleted {
            add { AddHandler(ref ng, value); }
            remove { RemoveHandler(ref ng, value); }
        }

        public event TaskTempCatalogAddAceCompletedEventHandler TaskTempCatalogAddAceCompleted {
            add { AddHandler(ref nh, value); }
            remove { RemoveHandler(ref nh, value); }
        }

        public event TaskTempCatalogRemoveAceCompletedEventHandler TaskTempCatalogRemoveAceCompleted {
            add { AddHandler(ref ni, value); }
            remove { RemoveHandler(ref ni, value); }
        }

        public event TaskTempGetListCompletedEventHandler TaskTempGetListCompleted {
            add { AddHandler(ref nj, value); }
            remove { RemoveHandler(ref nj, value); }
        }

        public event TaskTempCreateCompletedEventHandler TaskTempCreateCompleted {
            add { AddHandler(ref nk, value); }
            remove { RemoveHandler(ref nk, value); }
        }

        public event TaskTempUpdateCompletedEventHandler TaskTempUpdateCompleted {
            add { AddHandler(ref nl, value); }
            remove { RemoveHandler(ref nl, value); }
        }

        public event TaskTempGetInfoCompletedEventHandler TaskTempGetInfoCompleted {
            add { AddHandler(ref nm, value); }
            remove { RemoveHandler(ref nm, value); }
        }

        public event TaskTempDeleteCompletedEventHandler TaskTempDeleteCompleted {
            add { AddHandler(ref nn, value); }
            remove { RemoveHandler(ref nn, value); }
        }

        public event TaskTempMoveCompletedEventHandler TaskTempMoveCompleted {
            add { AddHandler(ref np, value); }
            remove { RemoveHandler(ref np, value); }
        }

        /// <summary>
        /// The task-level events from here on use the same lock-free add and remove path, each with
        /// its own field.
        /// </summary>
        public event TaskGetOverdueListCompletedEventHandler TaskGetOverdueListCompleted {
            add { AddHandler(ref nq, value); }
            remove { RemoveHandler(ref nq, value); }
        }

        public event TaskStateCountCompletedEventHandler TaskStateCountCompleted {
            add { AddHandler(ref nr, value); }
            remove { RemoveHandler(ref nr, value); }
        }

        public event TaskWaterfallMapCompletedEventHandler TaskWaterfallMapCompleted {
            add { AddHandler(ref ns, value); }
            remove { RemoveHandler(ref ns, value); }
        }

        public event TaskFinishSituationCompletedEventHandler TaskFinishSituationCompleted {
            add { AddHandler(ref nt, value); }
            remove { RemoveHandler(ref nt, value); }
        }

        public event TaskGetIterationListCompletedEventHandler TaskGetIterationListCompleted {
            add { AddHandler(ref nu, value); }
            remove { RemoveHandler(ref nu, value); }
        }

        public event TaskCreateCompletedEventHandler TaskCreateCompleted {
            add { AddHandler(ref nv, value); }
            remove { RemoveHandler(ref nv, value); }
        }

        public event TaskCreateIterationCompletedEventHandler TaskCreateIterationCompleted {
            add { AddHandler(ref nw, value); }
            remove { RemoveHandler(ref nw, value); }
        }

        /// <summary>
        /// Subscribers of this event are combined and removed atomically like every other event in
        /// this class.
        /// </summary>
        public event TaskCreateExCompletedEventHandler TaskCreateExCompleted {
            add { AddHandler(ref nx, value); }
            remove { RemoveHandler(ref nx, value); }
        }
    }
}
