/*
 * Declares twenty-seven public events on a SOAP HTTP client proxy. Each event's add and remove
 * accessors keep their handlers in one private delegate field of their own, pd through qe, and
 * take no lock. Every accessor reads its field, builds a new handler list with Delegate.Combine or
 * Delegate.Remove, and publishes it with Interlocked.CompareExchange. If another thread changed
 * the field between the read and the swap, it retries. No accessor here invokes a handler, and no
 * two events share a field, so subscribing to one event never makes a caller wait on another.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using FluentData;

using Newtonsoft.Json;
using taltevo.service.WebService;
using taltevo.service;


namespace taltevo.service.ZenvitiaWebS
{
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// The handlers live in pd, and every change replaces the whole list. Delegates are
        /// immutable, so Combine and Remove return the resulting list and leave the one they were
        /// given untouched.
        /// </summary>
        public event TaskDelaySubmitCompletedEventHandler TaskDelaySubmitCompleted
        {
            add
            {
                // Holds the snapshot this pass tries to replace. CompareExchange uses it as the
                // comparand, so the swap happens only if pd still references this exact instance.
                TaskDelaySubmitCompletedEventHandler taskDelaySubmitCompletedEventHandler;
                // A plain read of pd with no lock. A stale value here costs only one extra pass,
                // because the CompareExchange below rejects it and returns the current value.
                TaskDelaySubmitCompletedEventHandler taskDelaySubmitCompletedEventHandler2 = this.pd;
                do
                {
                    taskDelaySubmitCompletedEventHandler = taskDelaySubmitCompletedEventHandler2;
                    // Combine appends value to the end of the snapshot's invocation list. Example:
                    // snapshot [a] plus value b gives [a, b], so a runs before b. With a null
                    // snapshot, the result is value itself.
                    TaskDelaySubmitCompletedEventHandler value2 = (TaskDelaySubmitCompletedEventHandler)Delegate.Combine(taskDelaySubmitCompletedEventHandler, value);
                    // Stores value2 only if pd still equals the snapshot. Either way it returns
                    // what pd held before the call, and that return value drives the next pass
                    // when the swap fails.
                    taskDelaySubmitCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskDelaySubmitCompletedEventHandler>(ref this.pd, value2, taskDelaySubmitCompletedEventHandler);
                }
                while ((object)taskDelaySubmitCompletedEventHandler2 != taskDelaySubmitCompletedEventHandler);
            }
            // This mirrors add, with Remove in place of Combine. The same retry loop means an add
            // that lands on another thread in the middle is neither lost nor overwritten by this
            // removal.
            remove
            {
                TaskDelaySubmitCompletedEventHandler taskDelaySubmitCompletedEventHandler;
                TaskDelaySubmitCompletedEventHandler taskDelaySubmitCompletedEventHandler2 = this.pd;
                do
                {
                    taskDelaySubmitCompletedEventHandler = taskDelaySubmitCompletedEventHandler2;
                    // Remove takes out the last occurrence of value. Example: [a, b, a] minus a
                    // gives [a, b]. If value is absent or null, the snapshot comes back unchanged
                    // and the swap writes the same reference back to pe's neighbour pd.
                    TaskDelaySubmitCompletedEventHandler value2 = (TaskDelaySubmitCompletedEventHandler)Delegate.Remove(taskDelaySubmitCompletedEventHandler, value);
                    taskDelaySubmitCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskDelaySubmitCompletedEventHandler>(ref this.pd, value2, taskDelaySubmitCompletedEventHandler);
                }
                while ((object)taskDelaySubmitCompletedEventHandler2 != taskDelaySubmitCompletedEventHandler);
            }
        }

        /// <summary>
        /// Race trace for pe: threads A and B both read null, and B swaps in hB first. A's
        /// CompareExchange finds hB rather than null, so it fails and returns hB. A then builds
        /// [hB, hA] and succeeds, so both handlers survive.
        /// </summary>
        public event TaskAttachGetListCompletedEventHandler TaskAttachGetListCompleted
        {
            add
            {
                TaskAttachGetListCompletedEventHandler taskAttachGetListCompletedEventHandler;
                // pe is read only once, before the loop. Each retry reuses the value
                // CompareExchange returned instead of reading the field again.
                TaskAttachGetListCompletedEventHandler taskAttachGetListCompletedEventHandler2 = this.pe;
                do
                {
                    taskAttachGetListCompletedEventHandler = taskAttachGetListCompletedEventHandler2;
                    TaskAttachGetListCompletedEventHandler value2 = (TaskAttachGetListCompletedEventHandler)Delegate.Combine(taskAttachGetListCompletedEventHandler, value);
                    // The comparand is the first local, the value value2 was built from. Success
                    // is therefore judged against exactly the list that was extended.
                    taskAttachGetListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskAttachGetListCompletedEventHandler>(ref this.pe, value2, taskAttachGetListCompletedEventHandler);
                }
                while ((object)taskAttachGetListCompletedEventHandler2 != taskAttachGetListCompletedEventHandler);
            }
            // A removal from pe cannot drop a handler that another thread is adding at the same
            // time. If the add lands first, this swap fails and Remove is recomputed over the list
            // that now includes the new handler.
            remove
            {
                TaskAttachGetListCompletedEventHandler taskAttachGetListCompletedEventHandler;
                TaskAttachGetListCompletedEventHandler taskAttachGetListCompletedEventHandler2 = this.pe;
                do
                {
                    taskAttachGetListCompletedEventHandler = taskAttachGetListCompletedEventHandler2;
                    // When value is the only handler in the snapshot, Remove returns null, so pe
                    // becomes null once the swap succeeds.
                    TaskAttachGetListCompletedEventHandler value2 = (TaskAttachGetListCompletedEventHandler)Delegate.Remove(taskAttachGetListCompletedEventHandler, value);
                    taskAttachGetListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskAttachGetListCompletedEventHandler>(ref this.pe, value2, taskAttachGetListCompletedEventHandler);
                }
                while ((object)taskAttachGetListCompletedEventHandler2 != taskAttachGetListCompletedEventHandler);
            }
        }

        /// <summary>
        /// Subscribing the same handler twice stores it twice in pg, and it then runs twice per
        /// invocation. Each removal takes out one copy.
        /// </summary>
        public event TaskAttachAddCompletedEventHandler TaskAttachAddCompleted
        {
            add
            {
                TaskAttachAddCompletedEventHandler taskAttachAddCompletedEventHandler;
                TaskAttachAddCompletedEventHandler taskAttachAddCompletedEventHandler2 = this.pg;
                do
                {
                    taskAttachAddCompletedEventHandler = taskAttachAddCompletedEventHandler2;
                    // The cast is needed because Combine returns the base Delegate type. Both
                    // operands have this handler type, so the result does too.
                    TaskAttachAddCompletedEventHandler value2 = (TaskAttachAddCompletedEventHandler)Delegate.Combine(taskAttachAddCompletedEventHandler, value);
                    // The new delegate is fully built before this call, and reference writes are
                    // atomic. Any reader of pg therefore sees either the old list or the new one,
                    // never a mix.
                    taskAttachAddCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskAttachAddCompletedEventHandler>(ref this.pg, value2, taskAttachAddCompletedEventHandler);
                }
                while ((object)taskAttachAddCompletedEventHandler2 != taskAttachAddCompletedEventHandler);
            }
            // The same loop as add, aimed at pg. Only the Combine call is replaced, so a change to
            // one accessor's retry logic belongs in both.
            remove
            {
                TaskAttachAddCompletedEventHandler taskAttachAddCompletedEventHandler;
                TaskAttachAddCompletedEventHandler taskAttachAddCompletedEventHandler2 = this.pg;
                do
                {
                    taskAttachAddCompletedEventHandler = taskAttachAddCompletedEventHandler2;
                    // Remove on a null snapshot returns null, and the swap from null to null
                    // succeeds at once. Unsubscribing before any handler was added leaves pg as it
                    // was.
                    TaskAttachAddCompletedEventHandler value2 = (TaskAttachAddCompletedEventHandler)Delegate.Remove(taskAttachAddCompletedEventHandler, value);
                    // The loop test casts to object so it compares references. Delegate ==
                    // compares invocation lists by content, so a different instance with equal
                    // content in pg would end the loop even though this swap had failed.
                    taskAttachAddCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskAttachAddCompletedEventHandler>(ref this.pg, value2, taskAttachAddCompletedEventHandler);
                }
                while ((object)taskAttachAddCompletedEventHandler2 != taskAttachAddCompletedEventHandler);
            }
        }

        /// <summary>
        /// The check cannot tell whether ph went from X to Y and back to X between the read and the
        /// swap. That does no harm here, because value2 was computed from X, and X is exactly what
        /// ph holds when the swap lands.
        /// </summary>
        public event TaskAttachRemoveCompletedEventHandler TaskAttachRemoveCompleted
        {
            add
            {
                TaskAttachRemoveCompletedEventHandler taskAttachRemoveCompletedEventHandler;
                // This starting value for ph may already be stale when the loop begins.
                // Correctness rests entirely on the comparison inside CompareExchange.
                TaskAttachRemoveCompletedEventHandler taskAttachRemoveCompletedEventHandler2 = this.ph;
                do
                {
                    taskAttachRemoveCompletedEventHandler = taskAttachRemoveCompletedEventHandler2;
                    TaskAttachRemoveCompletedEventHandler value2 = (TaskAttachRemoveCompletedEventHandler)Delegate.Combine(taskAttachRemoveCompletedEventHandler, value);
                    // On success, CompareExchange returns the snapshot itself, so the reference
                    // test that follows is equal and the loop ends after one pass.
                    taskAttachRemoveCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskAttachRemoveCompletedEventHandler>(ref this.ph, value2, taskAttachRemoveCompletedEventHandler);
                }
                while ((object)taskAttachRemoveCompletedEventHandler2 != taskAttachRemoveCompletedEventHandler);
            }
            // Removal works on ph the same way. Only the last matching occurrence goes, and
            // concurrent adds or removes force a recomputation instead of being overwritten.
            remove
            {
                TaskAttachRemoveCompletedEventHandler taskAttachRemoveCompletedEventHandler;
                TaskAttachRemoveCompletedEventHandler taskAttachRemoveCompletedEventHandler2 = this.ph;
                do
                {
                    taskAttachRemoveCompletedEventHandler = taskAttachRemoveCompletedEventHandler2;
                    // Matching uses delegate equality: same target and same method. Example: a
                    // handler list [h1, h2] minus h2 leaves [h1]; minus an unrelated h3 leaves
                    // [h1, h2] unchanged.
                    TaskAttachRemoveCompletedEventHandler value2 = (TaskAttachRemoveCompletedEventHandler)Delegate.Remove(taskAttachRemoveCompletedEventHandler, value);
                    taskAttachRemoveCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskAttachRemoveCompletedEventHandler>(ref this.ph, value2, taskAttachRemoveCompletedEventHandler);
                }
                while ((object)taskAttachRemoveCompletedEventHandler2 != taskAttachRemoveCompletedEventHandler);
            }
        }

        /// <summary>
        /// Handlers written as lambdas are hard to remove from pi. A second lambda with identical
        /// text compiles to a different method, so Remove does not match it and the first one
        /// stays.
        /// </summary>
        public event TaskLogGetDynamicListCompletedEventHandler TaskLogGetDynamicListCompleted
        {
            add
            {
                TaskLogGetDynamicListCompletedEventHandler taskLogGetDynamicListCompletedEventHandler;
                // The current list in pi. It may be null when no handler is present.
                TaskLogGetDynamicListCompletedEventHandler taskLogGetDynamicListCompletedEventHandler2 = this.pi;
                do
                {
                    taskLogGetDynamicListCompletedEventHandler = taskLogGetDynamicListCompletedEventHandler2;
                    // Combining onto pi never alters the list held in the snapshot. Any code still
                    // holding that older list keeps invoking exactly those handlers.
                    TaskLogGetDynamicListCompletedEventHandler value2 = (TaskLogGetDynamicListCompletedEventHandler)Delegate.Combine(taskLogGetDynamicListCompletedEventHandler, value);
                    taskLogGetDynamicListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskLogGetDynamicListCompletedEventHandler>(ref this.pi, value2, taskLogGetDynamicListCompletedEventHandler);
                }
                while ((object)taskLogGetDynamicListCompletedEventHandler2 != taskLogGetDynamicListCompletedEventHandler);
            }
            // Removal from pi runs the same retry loop as add. The two can interleave in any order
            // across threads, and each still applies its change to the latest list.
            remove
            {
                TaskLogGetDynamicListCompletedEventHandler taskLogGetDynamicListCompletedEventHandler;
                TaskLogGetDynamicListCompletedEventHandler taskLogGetDynamicListCompletedEventHandler2 = this.pi;
                do
                {
                    taskLogGetDynamicListCompletedEventHandler = taskLogGetDynamicListCompletedEventHandler2;
                    // A delegate built again from the same method on the same object equals the
                    // stored one. Unsubscribing with a fresh method-group expression therefore
                    // finds and removes it.
                    TaskLogGetDynamicListCompletedEventHandler value2 = (TaskLogGetDynamicListCompletedEventHandler)Delegate.Remove(taskLogGetDynamicListCompletedEventHandler, value);
                    taskLogGetDynamicListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskLogGetDynamicListCompletedEventHandler>(ref this.pi, value2, taskLogGetDynamicListCompletedEventHandler);
                }
                while ((object)taskLogGetDynamicListCompletedEventHandler2 != taskLogGetDynamicListCompletedEventHandler);
            }
        }

        /// <summary>
        /// pj is updated only inside these accessors in this class. Each subscribe or unsubscribe
        /// is a single atomic replacement of the whole list.
        /// </summary>
        public event TaskLogGetDiscListCompletedEventHandler TaskLogGetDiscListCompleted
        {
            add
            {
                TaskLogGetDiscListCompletedEventHandler taskLogGetDiscListCompletedEventHandler;
                // The snapshot of pj starts the loop. Later passes take their snapshot from
                // CompareExchange's return value.
                TaskLogGetDiscListCompletedEventHandler taskLogGetDiscListCompletedEventHandler2 = this.pj;
                do
                {
                    taskLogGetDiscListCompletedEventHandler = taskLogGetDiscListCompletedEventHandler2;
                    // Example for pj: snapshot [x] plus value [y, z], itself a multicast delegate,
                    // gives [x, y, z]. Combine appends the whole invocation list of value, not a
                    // single entry.
                    TaskLogGetDiscListCompletedEventHandler value2 = (TaskLogGetDiscListCompletedEventHandler)Delegate.Combine(taskLogGetDiscListCompletedEventHandler, value);
                    taskLogGetDiscListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskLogGetDiscListCompletedEventHandler>(ref this.pj, value2, taskLogGetDiscListCompletedEventHandler);
                }
                while ((object)taskLogGetDiscListCompletedEventHandler2 != taskLogGetDiscListCompletedEventHandler);
            }
            // Unsubscribing from pj undoes a subscription without disturbing handlers that other
            // threads add at the same moment.
            remove
            {
                TaskLogGetDiscListCompletedEventHandler taskLogGetDiscListCompletedEventHandler;
                TaskLogGetDiscListCompletedEventHandler taskLogGetDiscListCompletedEventHandler2 = this.pj;
                do
                {
                    taskLogGetDiscListCompletedEventHandler = taskLogGetDiscListCompletedEventHandler2;
                    // A multicast value is removed only when its whole list appears contiguously
                    // in the snapshot. Example: [x, y, z] minus [y, z] gives [x], but [x, y, z]
                    // minus [x, z] stays unchanged.
                    TaskLogGetDiscListCompletedEventHandler value2 = (TaskLogGetDiscListCompletedEventHandler)Delegate.Remove(taskLogGetDiscListCompletedEventHandler, value);
                    taskLogGetDiscListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskLogGetDiscListCompletedEventHandler>(ref this.pj, value2, taskLogGetDiscListCompletedEventHandler);
                }
                while ((object)taskLogGetDiscListCompletedEventHandler2 != taskLogGetDiscListCompletedEventHandler);
            }
        }

        /// <summary>
        /// The loop guarantees progress. In any round where several threads race on pk, at least
        /// one CompareExchange succeeds, so the accessors never block waiting on each other.
        /// </summary>
        public event TaskLogAddCompletedEventHandler TaskLogAddCompleted
        {
            add
            {
                TaskLogAddCompletedEventHandler taskLogAddCompletedEventHandler;
                // The snapshot of pk, which may be null.
                TaskLogAddCompletedEventHandler taskLogAddCompletedEventHandler2 = this.pk;
                do
                {
                    taskLogAddCompletedEventHandler = taskLogAddCompletedEventHandler2;
                    // Each pass allocates a new combined list. A pass that loses the race simply
                    // discards it, so heavy contention on pk costs only allocations and retries.
                    TaskLogAddCompletedEventHandler value2 = (TaskLogAddCompletedEventHandler)Delegate.Combine(taskLogAddCompletedEventHandler, value);
                    taskLogAddCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskLogAddCompletedEventHandler>(ref this.pk, value2, taskLogAddCompletedEventHandler);
                }
                while ((object)taskLogAddCompletedEventHandler2 != taskLogAddCompletedEventHandler);
            }
            // Removal from pk follows the same rules: it goes by delegate equality, takes the last
            // occurrence, and the list becomes null when it is emptied.
            remove
            {
                TaskLogAddCompletedEventHandler taskLogAddCompletedEventHandler;
                TaskLogAddCompletedEventHandler taskLogAddCompletedEventHandler2 = this.pk;
                do
                {
                    taskLogAddCompletedEventHandler = taskLogAddCompletedEventHandler2;
                    // Example for pk: [p, q] minus p gives [q], and q stays in pk even if another
                    // thread added r meanwhile, because the retry recomputes from [p, q, r] to [q,
                    // r].
                    TaskLogAddCompletedEventHandler value2 = (TaskLogAddCompletedEventHandler)Delegate.Remove(taskLogAddCompletedEventHandler, value);
                    taskLogAddCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<TaskLogAddCompletedEventHandler>(ref this.pk, value2, taskLogAddCompletedEventHandler);
                }
                while ((object)taskLogAddCompletedEventHandler2 != taskLogAddCompletedEventHandler);
            }
        }

        /// <summary>
        /// Invocation order for pl follows the order in which the swaps succeed, not the order in
        /// which threads entered add. A thread that retries lands behind whichever handler beat it.
        /// </summary>
        public event PrjEventStatusGetListCompletedEventHandler PrjEventStatusGetListCompleted
        {
            add
            {
                PrjEventStatusGetListCompletedEventHandler prjEventStatusGetListCompletedEventHandler;
                // The snapshot of pl, which the comparand below requires to be unchanged at swap
                // time.
                PrjEventStatusGetListCompletedEventHandler prjEventStatusGetListCompletedEventHandler2 = this.pl;
                do
                {
                    prjEventStatusGetListCompletedEventHandler = prjEventStatusGetListCompletedEventHandler2;
                    // Combine with a null value returns the snapshot unchanged, so the swap writes
                    // the same reference back and pl stays as it was.
                    PrjEventStatusGetListCompletedEventHandler value2 = (PrjEventStatusGetListCompletedEventHandler)Delegate.Combine(prjEventStatusGetListCompletedEventHandler, value);
                    prjEventStatusGetListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusGetListCompletedEventHandler>(ref this.pl, value2, prjEventStatusGetListCompletedEventHandler);
                }
                while ((object)prjEventStatusGetListCompletedEventHandler2 != prjEventStatusGetListCompletedEventHandler);
            }
            // Removal mirrors add for pl. Only the operation inside the loop differs.
            remove
            {
                PrjEventStatusGetListCompletedEventHandler prjEventStatusGetListCompletedEventHandler;
                PrjEventStatusGetListCompletedEventHandler prjEventStatusGetListCompletedEventHandler2 = this.pl;
                do
                {
                    prjEventStatusGetListCompletedEventHandler = prjEventStatusGetListCompletedEventHandler2;
                    // Race trace for pl: the list holds [a, a], and two threads each remove a. The
                    // first swap gives [a]. The second swap fails, recomputes Remove([a], a) to
                    // null and succeeds, so both copies are gone.
                    PrjEventStatusGetListCompletedEventHandler value2 = (PrjEventStatusGetListCompletedEventHandler)Delegate.Remove(prjEventStatusGetListCompletedEventHandler, value);
                    prjEventStatusGetListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusGetListCompletedEventHandler>(ref this.pl, value2, prjEventStatusGetListCompletedEventHandler);
                }
                while ((object)prjEventStatusGetListCompletedEventHandler2 != prjEventStatusGetListCompletedEventHandler);
            }
        }

        /// <summary>
        /// The handlers are kept in pm. Subscribing to this event and to any other event on the
        /// proxy are separate atomic steps, not one combined step.
        /// </summary>
        public event PrjEventStatusAddCompletedEventHandler PrjEventStatusAddCompleted
        {
            add
            {
                PrjEventStatusAddCompletedEventHandler prjEventStatusAddCompletedEventHandler;
                // A stale snapshot of pm costs one more pass and never loses an update.
                PrjEventStatusAddCompletedEventHandler prjEventStatusAddCompletedEventHandler2 = this.pm;
                do
                {
                    prjEventStatusAddCompletedEventHandler = prjEventStatusAddCompletedEventHandler2;
                    // The result of Combine is cast back to the concrete handler type so it can go
                    // through the generic CompareExchange over pm.
                    PrjEventStatusAddCompletedEventHandler value2 = (PrjEventStatusAddCompletedEventHandler)Delegate.Combine(prjEventStatusAddCompletedEventHandler, value);
                    prjEventStatusAddCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusAddCompletedEventHandler>(ref this.pm, value2, prjEventStatusAddCompletedEventHandler);
                }
                while ((object)prjEventStatusAddCompletedEventHandler2 != prjEventStatusAddCompletedEventHandler);
            }
            // Concurrent add and remove of the same handler on pm: whichever swap lands second
            // sees the other's result. Example: empty, then add a and remove a race; the end state
            // is [a] or null depending on which swap is second.
            remove
            {
                PrjEventStatusAddCompletedEventHandler prjEventStatusAddCompletedEventHandler;
                PrjEventStatusAddCompletedEventHandler prjEventStatusAddCompletedEventHandler2 = this.pm;
                do
                {
                    prjEventStatusAddCompletedEventHandler = prjEventStatusAddCompletedEventHandler2;
                    // Removing a handler from pm that was never subscribed returns the snapshot
                    // unchanged. The following swap then stores the same reference.
                    PrjEventStatusAddCompletedEventHandler value2 = (PrjEventStatusAddCompletedEventHandler)Delegate.Remove(prjEventStatusAddCompletedEventHandler, value);
                    prjEventStatusAddCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusAddCompletedEventHandler>(ref this.pm, value2, prjEventStatusAddCompletedEventHandler);
                }
                while ((object)prjEventStatusAddCompletedEventHandler2 != prjEventStatusAddCompletedEventHandler);
            }
        }

        /// <summary>
        /// Each of the twenty-seven events repeats this pattern over its own field. For this event
        /// the field is pn, and neither accessor touches any other field.
        /// </summary>
        public event PrjEventStatusUpdateCompletedEventHandler PrjEventStatusUpdateCompleted
        {
            add
            {
                PrjEventStatusUpdateCompletedEventHandler prjEventStatusUpdateCompletedEventHandler;
                // The snapshot of pn taken before the first attempt.
                PrjEventStatusUpdateCompletedEventHandler prjEventStatusUpdateCompletedEventHandler2 = this.pn;
                do
                {
                    prjEventStatusUpdateCompletedEventHandler = prjEventStatusUpdateCompletedEventHandler2;
                    // Worked case for pn: snapshot null, value h gives h. The swap then succeeds
                    // if pn is still null, and pn holds h.
                    PrjEventStatusUpdateCompletedEventHandler value2 = (PrjEventStatusUpdateCompletedEventHandler)Delegate.Combine(prjEventStatusUpdateCompletedEventHandler, value);
                    prjEventStatusUpdateCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusUpdateCompletedEventHandler>(ref this.pn, value2, prjEventStatusUpdateCompletedEventHandler);
                }
                while ((object)prjEventStatusUpdateCompletedEventHandler2 != prjEventStatusUpdateCompletedEventHandler);
            }
            // Removal from pn: if the only handler goes, pn becomes null, and a later add starts
            // again from a null snapshot.
            remove
            {
                PrjEventStatusUpdateCompletedEventHandler prjEventStatusUpdateCompletedEventHandler;
                PrjEventStatusUpdateCompletedEventHandler prjEventStatusUpdateCompletedEventHandler2 = this.pn;
                do
                {
                    prjEventStatusUpdateCompletedEventHandler = prjEventStatusUpdateCompletedEventHandler2;
                    // Remove matches on target and method. Delegates of this handler type that
                    // point at the same instance method of the same object count as the same
                    // handler.
                    PrjEventStatusUpdateCompletedEventHandler value2 = (PrjEventStatusUpdateCompletedEventHandler)Delegate.Remove(prjEventStatusUpdateCompletedEventHandler, value);
                    prjEventStatusUpdateCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusUpdateCompletedEventHandler>(ref this.pn, value2, prjEventStatusUpdateCompletedEventHandler);
                }
                while ((object)prjEventStatusUpdateCompletedEventHandler2 != prjEventStatusUpdateCompletedEventHandler);
            }
        }

        /// <summary>
        /// The number of retries for po has no fixed bound. Each failure means some other accessor
        /// call did complete in between.
        /// </summary>
        public event PrjEventStatusDeleteCompletedEventHandler PrjEventStatusDeleteCompleted
        {
            add
            {
                PrjEventStatusDeleteCompletedEventHandler prjEventStatusDeleteCompletedEventHandler;
                // Reading po here is the only direct field read. Every later comparison uses what
                // CompareExchange hands back.
                PrjEventStatusDeleteCompletedEventHandler prjEventStatusDeleteCompletedEventHandler2 = this.po;
                do
                {
                    prjEventStatusDeleteCompletedEventHandler = prjEventStatusDeleteCompletedEventHandler2;
                    // A failed pass on po discards value2, which is never published, so nothing
                    // outside this method ever sees it.
                    PrjEventStatusDeleteCompletedEventHandler value2 = (PrjEventStatusDeleteCompletedEventHandler)Delegate.Combine(prjEventStatusDeleteCompletedEventHandler, value);
                    prjEventStatusDeleteCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusDeleteCompletedEventHandler>(ref this.po, value2, prjEventStatusDeleteCompletedEventHandler);
                }
                while ((object)prjEventStatusDeleteCompletedEventHandler2 != prjEventStatusDeleteCompletedEventHandler);
            }
            // Removal from po keeps the same guarantee: the value that ends up stored always comes
            // from the list that was current at the moment of the swap.
            remove
            {
                PrjEventStatusDeleteCompletedEventHandler prjEventStatusDeleteCompletedEventHandler;
                PrjEventStatusDeleteCompletedEventHandler prjEventStatusDeleteCompletedEventHandler2 = this.po;
                do
                {
                    prjEventStatusDeleteCompletedEventHandler = prjEventStatusDeleteCompletedEventHandler2;
                    // Example for po: [m, n, m] minus m gives [m, n]. Removing m twice more
                    // empties the list to null, and a third removal leaves null in place.
                    PrjEventStatusDeleteCompletedEventHandler value2 = (PrjEventStatusDeleteCompletedEventHandler)Delegate.Remove(prjEventStatusDeleteCompletedEventHandler, value);
                    prjEventStatusDeleteCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusDeleteCompletedEventHandler>(ref this.po, value2, prjEventStatusDeleteCompletedEventHandler);
                }
                while ((object)prjEventStatusDeleteCompletedEventHandler2 != prjEventStatusDeleteCompletedEventHandler);
            }
        }

        /// <summary>
        /// Subscribers to this event are recorded in pp. Adding and removing use one pattern, so
        /// their behaviour under contention is symmetric.
        /// </summary>
        public event PrjEventStatusRenameCompletedEventHandler PrjEventStatusRenameCompleted
        {
            add
            {
                PrjEventStatusRenameCompletedEventHandler prjEventStatusRenameCompletedEventHandler;
                // The snapshot of pp.
                PrjEventStatusRenameCompletedEventHandler prjEventStatusRenameCompletedEventHandler2 = this.pp;
                do
                {
                    prjEventStatusRenameCompletedEventHandler = prjEventStatusRenameCompletedEventHandler2;
                    // The appended handler goes last in pp's list. If two threads add at once, the
                    // winner's handler precedes the loser's, because the loser recomputes on top
                    // of the winner's list.
                    PrjEventStatusRenameCompletedEventHandler value2 = (PrjEventStatusRenameCompletedEventHandler)Delegate.Combine(prjEventStatusRenameCompletedEventHandler, value);
                    prjEventStatusRenameCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusRenameCompletedEventHandler>(ref this.pp, value2, prjEventStatusRenameCompletedEventHandler);
                }
                while ((object)prjEventStatusRenameCompletedEventHandler2 != prjEventStatusRenameCompletedEventHandler);
            }
            // Removal from pp never reorders the remaining handlers. Removing one entry leaves the
            // others in their original relative order.
            remove
            {
                PrjEventStatusRenameCompletedEventHandler prjEventStatusRenameCompletedEventHandler;
                PrjEventStatusRenameCompletedEventHandler prjEventStatusRenameCompletedEventHandler2 = this.pp;
                do
                {
                    prjEventStatusRenameCompletedEventHandler = prjEventStatusRenameCompletedEventHandler2;
                    // Example for pp: [u, v, w] minus v gives [u, w]. The remaining handlers keep
                    // their order.
                    PrjEventStatusRenameCompletedEventHandler value2 = (PrjEventStatusRenameCompletedEventHandler)Delegate.Remove(prjEventStatusRenameCompletedEventHandler, value);
                    prjEventStatusRenameCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusRenameCompletedEventHandler>(ref this.pp, value2, prjEventStatusRenameCompletedEventHandler);
                }
                while ((object)prjEventStatusRenameCompletedEventHandler2 != prjEventStatusRenameCompletedEventHandler);
            }
        }

        /// <summary>
        /// Single-thread trace for pq: snapshot s, value2 built from s, CompareExchange finds s and
        /// returns s. The references match and the loop exits after exactly one pass.
        /// </summary>
        public event PrjEventStatusSetOrderCompletedEventHandler PrjEventStatusSetOrderCompleted
        {
            add
            {
                PrjEventStatusSetOrderCompletedEventHandler prjEventStatusSetOrderCompletedEventHandler;
                // The initial snapshot of pq. Any later change made by another thread shows up
                // through CompareExchange's return value.
                PrjEventStatusSetOrderCompletedEventHandler prjEventStatusSetOrderCompletedEventHandler2 = this.pq;
                do
                {
                    prjEventStatusSetOrderCompletedEventHandler = prjEventStatusSetOrderCompletedEventHandler2;
                    // Combining onto pq builds the new list without touching the shared field.
                    // Only the swap below publishes it.
                    PrjEventStatusSetOrderCompletedEventHandler value2 = (PrjEventStatusSetOrderCompletedEventHandler)Delegate.Combine(prjEventStatusSetOrderCompletedEventHandler, value);
                    prjEventStatusSetOrderCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusSetOrderCompletedEventHandler>(ref this.pq, value2, prjEventStatusSetOrderCompletedEventHandler);
                }
                while ((object)prjEventStatusSetOrderCompletedEventHandler2 != prjEventStatusSetOrderCompletedEventHandler);
            }
            // Removal from pq uses the same loop shape. The second local always holds the most
            // recently observed value of pq.
            remove
            {
                PrjEventStatusSetOrderCompletedEventHandler prjEventStatusSetOrderCompletedEventHandler;
                PrjEventStatusSetOrderCompletedEventHandler prjEventStatusSetOrderCompletedEventHandler2 = this.pq;
                do
                {
                    prjEventStatusSetOrderCompletedEventHandler = prjEventStatusSetOrderCompletedEventHandler2;
                    // If the handler occurs in pq more than once, only the last copy goes. A
                    // subscriber added twice must unsubscribe twice to stop it running.
                    PrjEventStatusSetOrderCompletedEventHandler value2 = (PrjEventStatusSetOrderCompletedEventHandler)Delegate.Remove(prjEventStatusSetOrderCompletedEventHandler, value);
                    prjEventStatusSetOrderCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventStatusSetOrderCompletedEventHandler>(ref this.pq, value2, prjEventStatusSetOrderCompletedEventHandler);
                }
                while ((object)prjEventStatusSetOrderCompletedEventHandler2 != prjEventStatusSetOrderCompletedEventHandler);
            }
        }

        /// <summary>
        /// Handlers for this event are stored in pr. A failed swap leaves pr exactly as the other
        /// thread wrote it.
        /// </summary>
        public event PrjEventTypeGetListCompletedEventHandler PrjEventTypeGetListCompleted
        {
            add
            {
                PrjEventTypeGetListCompletedEventHandler prjEventTypeGetListCompletedEventHandler;
                // The snapshot of pr.
                PrjEventTypeGetListCompletedEventHandler prjEventTypeGetListCompletedEventHandler2 = this.pr;
                do
                {
                    prjEventTypeGetListCompletedEventHandler = prjEventTypeGetListCompletedEventHandler2;
                    // With both the snapshot and value null, Combine returns null. The swap then
                    // writes null over null and the loop ends at once.
                    PrjEventTypeGetListCompletedEventHandler value2 = (PrjEventTypeGetListCompletedEventHandler)Delegate.Combine(prjEventTypeGetListCompletedEventHandler, value);
                    prjEventTypeGetListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeGetListCompletedEventHandler>(ref this.pr, value2, prjEventTypeGetListCompletedEventHandler);
                }
                while ((object)prjEventTypeGetListCompletedEventHandler2 != prjEventTypeGetListCompletedEventHandler);
            }
            // Removal from pr cannot leave a half-updated list, because the only write to pr is
            // the atomic swap below.
            remove
            {
                PrjEventTypeGetListCompletedEventHandler prjEventTypeGetListCompletedEventHandler;
                PrjEventTypeGetListCompletedEventHandler prjEventTypeGetListCompletedEventHandler2 = this.pr;
                do
                {
                    prjEventTypeGetListCompletedEventHandler = prjEventTypeGetListCompletedEventHandler2;
                    // Example for pr: removing a handler that is present only inside a larger
                    // multicast delegate that was added as one value still works when that
                    // handler's entry appears in the flattened list.
                    PrjEventTypeGetListCompletedEventHandler value2 = (PrjEventTypeGetListCompletedEventHandler)Delegate.Remove(prjEventTypeGetListCompletedEventHandler, value);
                    prjEventTypeGetListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeGetListCompletedEventHandler>(ref this.pr, value2, prjEventTypeGetListCompletedEventHandler);
                }
                while ((object)prjEventTypeGetListCompletedEventHandler2 != prjEventTypeGetListCompletedEventHandler);
            }
        }

        /// <summary>
        /// Keeps the handlers in ps. Contention on ps affects only this event's subscribers.
        /// </summary>
        public event PrjEventTypeAddCompletedEventHandler PrjEventTypeAddCompleted
        {
            add
            {
                PrjEventTypeAddCompletedEventHandler prjEventTypeAddCompletedEventHandler;
                // The starting snapshot of ps.
                PrjEventTypeAddCompletedEventHandler prjEventTypeAddCompletedEventHandler2 = this.ps;
                do
                {
                    prjEventTypeAddCompletedEventHandler = prjEventTypeAddCompletedEventHandler2;
                    // Combine leaves the snapshot as it was, so if the swap fails, retrying with
                    // the returned value loses nothing.
                    PrjEventTypeAddCompletedEventHandler value2 = (PrjEventTypeAddCompletedEventHandler)Delegate.Combine(prjEventTypeAddCompletedEventHandler, value);
                    prjEventTypeAddCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeAddCompletedEventHandler>(ref this.ps, value2, prjEventTypeAddCompletedEventHandler);
                }
                while ((object)prjEventTypeAddCompletedEventHandler2 != prjEventTypeAddCompletedEventHandler);
            }
            // Removal from ps retries under contention the same way add does. A removal racing an
            // add still yields a list containing the added handler.
            remove
            {
                PrjEventTypeAddCompletedEventHandler prjEventTypeAddCompletedEventHandler;
                PrjEventTypeAddCompletedEventHandler prjEventTypeAddCompletedEventHandler2 = this.ps;
                do
                {
                    prjEventTypeAddCompletedEventHandler = prjEventTypeAddCompletedEventHandler2;
                    // Remove over a null snapshot returns null. Unsubscribing from an empty ps is
                    // therefore a one-pass no-op.
                    PrjEventTypeAddCompletedEventHandler value2 = (PrjEventTypeAddCompletedEventHandler)Delegate.Remove(prjEventTypeAddCompletedEventHandler, value);
                    prjEventTypeAddCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeAddCompletedEventHandler>(ref this.ps, value2, prjEventTypeAddCompletedEventHandler);
                }
                while ((object)prjEventTypeAddCompletedEventHandler2 != prjEventTypeAddCompletedEventHandler);
            }
        }

        /// <summary>
        /// In both accessors for pt, the first local is the comparand and the second holds the
        /// latest observed value. The loop exits when these two are the same reference.
        /// </summary>
        public event PrjEventTypeUpdateCompletedEventHandler PrjEventTypeUpdateCompleted
        {
            add
            {
                PrjEventTypeUpdateCompletedEventHandler prjEventTypeUpdateCompletedEventHandler;
                // The second local starts as the snapshot of pt, so the first assignment inside
                // the loop copies it into the comparand.
                PrjEventTypeUpdateCompletedEventHandler prjEventTypeUpdateCompletedEventHandler2 = this.pt;
                do
                {
                    prjEventTypeUpdateCompletedEventHandler = prjEventTypeUpdateCompletedEventHandler2;
                    // New handlers go to the end of pt's list.
                    PrjEventTypeUpdateCompletedEventHandler value2 = (PrjEventTypeUpdateCompletedEventHandler)Delegate.Combine(prjEventTypeUpdateCompletedEventHandler, value);
                    prjEventTypeUpdateCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeUpdateCompletedEventHandler>(ref this.pt, value2, prjEventTypeUpdateCompletedEventHandler);
                }
                while ((object)prjEventTypeUpdateCompletedEventHandler2 != prjEventTypeUpdateCompletedEventHandler);
            }
            // Removal from pt: the loop retries until the list it computed from is still the one
            // in pt at swap time.
            remove
            {
                PrjEventTypeUpdateCompletedEventHandler prjEventTypeUpdateCompletedEventHandler;
                PrjEventTypeUpdateCompletedEventHandler prjEventTypeUpdateCompletedEventHandler2 = this.pt;
                do
                {
                    prjEventTypeUpdateCompletedEventHandler = prjEventTypeUpdateCompletedEventHandler2;
                    // Example for pt: [g] minus g gives null. pt then holds null, and the next add
                    // begins from null.
                    PrjEventTypeUpdateCompletedEventHandler value2 = (PrjEventTypeUpdateCompletedEventHandler)Delegate.Remove(prjEventTypeUpdateCompletedEventHandler, value);
                    prjEventTypeUpdateCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeUpdateCompletedEventHandler>(ref this.pt, value2, prjEventTypeUpdateCompletedEventHandler);
                }
                while ((object)prjEventTypeUpdateCompletedEventHandler2 != prjEventTypeUpdateCompletedEventHandler);
            }
        }

        /// <summary>
        /// The handlers for this event live in pu. Every update replaces the reference held there,
        /// and the list object already stored is never changed.
        /// </summary>
        public event PrjEventTypeDeleteCompletedEventHandler PrjEventTypeDeleteCompleted
        {
            add
            {
                PrjEventTypeDeleteCompletedEventHandler prjEventTypeDeleteCompletedEventHandler;
                // The snapshot of pu.
                PrjEventTypeDeleteCompletedEventHandler prjEventTypeDeleteCompletedEventHandler2 = this.pu;
                do
                {
                    prjEventTypeDeleteCompletedEventHandler = prjEventTypeDeleteCompletedEventHandler2;
                    // Combining h onto pu's snapshot [k] yields [k, h], a new instance; [k] itself
                    // stays as it was for any code still holding it.
                    PrjEventTypeDeleteCompletedEventHandler value2 = (PrjEventTypeDeleteCompletedEventHandler)Delegate.Combine(prjEventTypeDeleteCompletedEventHandler, value);
                    prjEventTypeDeleteCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeDeleteCompletedEventHandler>(ref this.pu, value2, prjEventTypeDeleteCompletedEventHandler);
                }
                while ((object)prjEventTypeDeleteCompletedEventHandler2 != prjEventTypeDeleteCompletedEventHandler);
            }
            // Removal from pu uses the same atomic replacement.
            remove
            {
                PrjEventTypeDeleteCompletedEventHandler prjEventTypeDeleteCompletedEventHandler;
                PrjEventTypeDeleteCompletedEventHandler prjEventTypeDeleteCompletedEventHandler2 = this.pu;
                do
                {
                    prjEventTypeDeleteCompletedEventHandler = prjEventTypeDeleteCompletedEventHandler2;
                    // Removal from pu goes by delegate equality, not by reference identity of the
                    // delegate object.
                    PrjEventTypeDeleteCompletedEventHandler value2 = (PrjEventTypeDeleteCompletedEventHandler)Delegate.Remove(prjEventTypeDeleteCompletedEventHandler, value);
                    prjEventTypeDeleteCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeDeleteCompletedEventHandler>(ref this.pu, value2, prjEventTypeDeleteCompletedEventHandler);
                }
                while ((object)prjEventTypeDeleteCompletedEventHandler2 != prjEventTypeDeleteCompletedEventHandler);
            }
        }

        /// <summary>
        /// Code that already holds an earlier list from pv keeps that list. Removing a handler
        /// changes what pv holds next, not lists that were read before the swap.
        /// </summary>
        public event PrjEventTypeRenameCompletedEventHandler PrjEventTypeRenameCompleted
        {
            add
            {
                PrjEventTypeRenameCompletedEventHandler prjEventTypeRenameCompletedEventHandler;
                // The snapshot of pv at loop entry.
                PrjEventTypeRenameCompletedEventHandler prjEventTypeRenameCompletedEventHandler2 = this.pv;
                do
                {
                    prjEventTypeRenameCompletedEventHandler = prjEventTypeRenameCompletedEventHandler2;
                    // The result for pv is built before any shared write happens, so a failure
                    // before the swap leaves pv untouched.
                    PrjEventTypeRenameCompletedEventHandler value2 = (PrjEventTypeRenameCompletedEventHandler)Delegate.Combine(prjEventTypeRenameCompletedEventHandler, value);
                    prjEventTypeRenameCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeRenameCompletedEventHandler>(ref this.pv, value2, prjEventTypeRenameCompletedEventHandler);
                }
                while ((object)prjEventTypeRenameCompletedEventHandler2 != prjEventTypeRenameCompletedEventHandler);
            }
            // Removal from pv repeats add's loop with Remove.
            remove
            {
                PrjEventTypeRenameCompletedEventHandler prjEventTypeRenameCompletedEventHandler;
                PrjEventTypeRenameCompletedEventHandler prjEventTypeRenameCompletedEventHandler2 = this.pv;
                do
                {
                    prjEventTypeRenameCompletedEventHandler = prjEventTypeRenameCompletedEventHandler2;
                    // Example for pv: [a, b] minus b gives [a]. If another thread added c first,
                    // the retry yields [a, c] instead.
                    PrjEventTypeRenameCompletedEventHandler value2 = (PrjEventTypeRenameCompletedEventHandler)Delegate.Remove(prjEventTypeRenameCompletedEventHandler, value);
                    prjEventTypeRenameCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeRenameCompletedEventHandler>(ref this.pv, value2, prjEventTypeRenameCompletedEventHandler);
                }
                while ((object)prjEventTypeRenameCompletedEventHandler2 != prjEventTypeRenameCompletedEventHandler);
            }
        }

        /// <summary>
        /// Subscriptions are stored in pw, independently of every other event's field.
        /// </summary>
        public event PrjEventTypeSetOrderCompletedEventHandler PrjEventTypeSetOrderCompleted
        {
            add
            {
                PrjEventTypeSetOrderCompletedEventHandler prjEventTypeSetOrderCompletedEventHandler;
                // The snapshot of pw.
                PrjEventTypeSetOrderCompletedEventHandler prjEventTypeSetOrderCompletedEventHandler2 = this.pw;
                do
                {
                    prjEventTypeSetOrderCompletedEventHandler = prjEventTypeSetOrderCompletedEventHandler2;
                    // The cast of Combine's result cannot fail here, because the snapshot and
                    // value are both of this handler type.
                    PrjEventTypeSetOrderCompletedEventHandler value2 = (PrjEventTypeSetOrderCompletedEventHandler)Delegate.Combine(prjEventTypeSetOrderCompletedEventHandler, value);
                    prjEventTypeSetOrderCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeSetOrderCompletedEventHandler>(ref this.pw, value2, prjEventTypeSetOrderCompletedEventHandler);
                }
                while ((object)prjEventTypeSetOrderCompletedEventHandler2 != prjEventTypeSetOrderCompletedEventHandler);
            }
            // Removal from pw: the loop re-runs Remove whenever pw moved between the read and the
            // swap.
            remove
            {
                PrjEventTypeSetOrderCompletedEventHandler prjEventTypeSetOrderCompletedEventHandler;
                PrjEventTypeSetOrderCompletedEventHandler prjEventTypeSetOrderCompletedEventHandler2 = this.pw;
                do
                {
                    prjEventTypeSetOrderCompletedEventHandler = prjEventTypeSetOrderCompletedEventHandler2;
                    // Remove on pw with a value that is not present returns the snapshot
                    // unchanged.
                    PrjEventTypeSetOrderCompletedEventHandler value2 = (PrjEventTypeSetOrderCompletedEventHandler)Delegate.Remove(prjEventTypeSetOrderCompletedEventHandler, value);
                    prjEventTypeSetOrderCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeSetOrderCompletedEventHandler>(ref this.pw, value2, prjEventTypeSetOrderCompletedEventHandler);
                }
                while ((object)prjEventTypeSetOrderCompletedEventHandler2 != prjEventTypeSetOrderCompletedEventHandler);
            }
        }

        /// <summary>
        /// Handlers are kept in px. The list order in px is the invocation order.
        /// </summary>
        public event PrjEventTypeGetAttrCompletedEventHandler PrjEventTypeGetAttrCompleted
        {
            add
            {
                PrjEventTypeGetAttrCompletedEventHandler prjEventTypeGetAttrCompletedEventHandler;
                // The snapshot of px.
                PrjEventTypeGetAttrCompletedEventHandler prjEventTypeGetAttrCompletedEventHandler2 = this.px;
                do
                {
                    prjEventTypeGetAttrCompletedEventHandler = prjEventTypeGetAttrCompletedEventHandler2;
                    // Appending to px: [] (null) plus a gives a; a plus b gives [a, b].
                    PrjEventTypeGetAttrCompletedEventHandler value2 = (PrjEventTypeGetAttrCompletedEventHandler)Delegate.Combine(prjEventTypeGetAttrCompletedEventHandler, value);
                    prjEventTypeGetAttrCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeGetAttrCompletedEventHandler>(ref this.px, value2, prjEventTypeGetAttrCompletedEventHandler);
                }
                while ((object)prjEventTypeGetAttrCompletedEventHandler2 != prjEventTypeGetAttrCompletedEventHandler);
            }
            // Removal from px keeps the remaining handlers in their order.
            remove
            {
                PrjEventTypeGetAttrCompletedEventHandler prjEventTypeGetAttrCompletedEventHandler;
                PrjEventTypeGetAttrCompletedEventHandler prjEventTypeGetAttrCompletedEventHandler2 = this.px;
                do
                {
                    prjEventTypeGetAttrCompletedEventHandler = prjEventTypeGetAttrCompletedEventHandler2;
                    // Example for px: [a, b, c] minus b gives [a, c]; minus d, which is absent,
                    // gives [a, b, c].
                    PrjEventTypeGetAttrCompletedEventHandler value2 = (PrjEventTypeGetAttrCompletedEventHandler)Delegate.Remove(prjEventTypeGetAttrCompletedEventHandler, value);
                    prjEventTypeGetAttrCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeGetAttrCompletedEventHandler>(ref this.px, value2, prjEventTypeGetAttrCompletedEventHandler);
                }
                while ((object)prjEventTypeGetAttrCompletedEventHandler2 != prjEventTypeGetAttrCompletedEventHandler);
            }
        }

        /// <summary>
        /// This event's list lives in py. The loop below writes py only through CompareExchange.
        /// </summary>
        public event PrjEventTypeSetAttrCompletedEventHandler PrjEventTypeSetAttrCompleted
        {
            add
            {
                PrjEventTypeSetAttrCompletedEventHandler prjEventTypeSetAttrCompletedEventHandler;
                // The snapshot of py.
                PrjEventTypeSetAttrCompletedEventHandler prjEventTypeSetAttrCompletedEventHandler2 = this.py;
                do
                {
                    prjEventTypeSetAttrCompletedEventHandler = prjEventTypeSetAttrCompletedEventHandler2;
                    // Combine yields py's next list from the snapshot and value.
                    PrjEventTypeSetAttrCompletedEventHandler value2 = (PrjEventTypeSetAttrCompletedEventHandler)Delegate.Combine(prjEventTypeSetAttrCompletedEventHandler, value);
                    prjEventTypeSetAttrCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeSetAttrCompletedEventHandler>(ref this.py, value2, prjEventTypeSetAttrCompletedEventHandler);
                }
                while ((object)prjEventTypeSetAttrCompletedEventHandler2 != prjEventTypeSetAttrCompletedEventHandler);
            }
            // Removal from py behaves like removal for every other event here.
            remove
            {
                PrjEventTypeSetAttrCompletedEventHandler prjEventTypeSetAttrCompletedEventHandler;
                PrjEventTypeSetAttrCompletedEventHandler prjEventTypeSetAttrCompletedEventHandler2 = this.py;
                do
                {
                    prjEventTypeSetAttrCompletedEventHandler = prjEventTypeSetAttrCompletedEventHandler2;
                    // Removing the sole handler from py gives null.
                    PrjEventTypeSetAttrCompletedEventHandler value2 = (PrjEventTypeSetAttrCompletedEventHandler)Delegate.Remove(prjEventTypeSetAttrCompletedEventHandler, value);
                    prjEventTypeSetAttrCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventTypeSetAttrCompletedEventHandler>(ref this.py, value2, prjEventTypeSetAttrCompletedEventHandler);
                }
                while ((object)prjEventTypeSetAttrCompletedEventHandler2 != prjEventTypeSetAttrCompletedEventHandler);
            }
        }

        /// <summary>
        /// Handlers are kept in pz. A subscriber can call add or remove from any thread without
        /// holding a lock.
        /// </summary>
        public event PrjEventGetListCompletedEventHandler PrjEventGetListCompleted
        {
            add
            {
                PrjEventGetListCompletedEventHandler prjEventGetListCompletedEventHandler;
                // The snapshot of pz.
                PrjEventGetListCompletedEventHandler prjEventGetListCompletedEventHandler2 = this.pz;
                do
                {
                    prjEventGetListCompletedEventHandler = prjEventGetListCompletedEventHandler2;
                    // The list for pz is built with the subscriber appended.
                    PrjEventGetListCompletedEventHandler value2 = (PrjEventGetListCompletedEventHandler)Delegate.Combine(prjEventGetListCompletedEventHandler, value);
                    prjEventGetListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventGetListCompletedEventHandler>(ref this.pz, value2, prjEventGetListCompletedEventHandler);
                }
                while ((object)prjEventGetListCompletedEventHandler2 != prjEventGetListCompletedEventHandler);
            }
            // Removal from pz follows the same loop.
            remove
            {
                PrjEventGetListCompletedEventHandler prjEventGetListCompletedEventHandler;
                PrjEventGetListCompletedEventHandler prjEventGetListCompletedEventHandler2 = this.pz;
                do
                {
                    prjEventGetListCompletedEventHandler = prjEventGetListCompletedEventHandler2;
                    // Removal from pz uses Remove, which leaves the snapshot unchanged when there
                    // is no match.
                    PrjEventGetListCompletedEventHandler value2 = (PrjEventGetListCompletedEventHandler)Delegate.Remove(prjEventGetListCompletedEventHandler, value);
                    prjEventGetListCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventGetListCompletedEventHandler>(ref this.pz, value2, prjEventGetListCompletedEventHandler);
                }
                while ((object)prjEventGetListCompletedEventHandler2 != prjEventGetListCompletedEventHandler);
            }
        }

        /// <summary>
        /// Handlers are kept in qa. Unsubscribing a handler that was never added changes nothing in
        /// qa.
        /// </summary>
        public event PrjEventCreateCompletedEventHandler PrjEventCreateCompleted
        {
            add
            {
                PrjEventCreateCompletedEventHandler prjEventCreateCompletedEventHandler;
                // The snapshot of qa.
                PrjEventCreateCompletedEventHandler prjEventCreateCompletedEventHandler2 = this.qa;
                do
                {
                    prjEventCreateCompletedEventHandler = prjEventCreateCompletedEventHandler2;
                    // The handler is appended to qa's list.
                    PrjEventCreateCompletedEventHandler value2 = (PrjEventCreateCompletedEventHandler)Delegate.Combine(prjEventCreateCompletedEventHandler, value);
                    prjEventCreateCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventCreateCompletedEventHandler>(ref this.qa, value2, prjEventCreateCompletedEventHandler);
                }
                while ((object)prjEventCreateCompletedEventHandler2 != prjEventCreateCompletedEventHandler);
            }
            // Removal from qa.
            remove
            {
                PrjEventCreateCompletedEventHandler prjEventCreateCompletedEventHandler;
                PrjEventCreateCompletedEventHandler prjEventCreateCompletedEventHandler2 = this.qa;
                do
                {
                    prjEventCreateCompletedEventHandler = prjEventCreateCompletedEventHandler2;
                    // Example for qa: [a] minus b gives [a], and the swap then stores the same
                    // reference back.
                    PrjEventCreateCompletedEventHandler value2 = (PrjEventCreateCompletedEventHandler)Delegate.Remove(prjEventCreateCompletedEventHandler, value);
                    prjEventCreateCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventCreateCompletedEventHandler>(ref this.qa, value2, prjEventCreateCompletedEventHandler);
                }
                while ((object)prjEventCreateCompletedEventHandler2 != prjEventCreateCompletedEventHandler);
            }
        }

        /// <summary>
        /// Handlers are kept in qb. The steps are: read qb, compute the new list, swap it in if qb
        /// is unchanged, otherwise retry with what the swap returned.
        /// </summary>
        public event PrjEventSetExtAttrCompletedEventHandler PrjEventSetExtAttrCompleted
        {
            add
            {
                PrjEventSetExtAttrCompletedEventHandler prjEventSetExtAttrCompletedEventHandler;
                // The snapshot of qb.
                PrjEventSetExtAttrCompletedEventHandler prjEventSetExtAttrCompletedEventHandler2 = this.qb;
                do
                {
                    prjEventSetExtAttrCompletedEventHandler = prjEventSetExtAttrCompletedEventHandler2;
                    // The new list for qb, computed from the snapshot.
                    PrjEventSetExtAttrCompletedEventHandler value2 = (PrjEventSetExtAttrCompletedEventHandler)Delegate.Combine(prjEventSetExtAttrCompletedEventHandler, value);
                    prjEventSetExtAttrCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventSetExtAttrCompletedEventHandler>(ref this.qb, value2, prjEventSetExtAttrCompletedEventHandler);
                }
                while ((object)prjEventSetExtAttrCompletedEventHandler2 != prjEventSetExtAttrCompletedEventHandler);
            }
            // Removal from qb.
            remove
            {
                PrjEventSetExtAttrCompletedEventHandler prjEventSetExtAttrCompletedEventHandler;
                PrjEventSetExtAttrCompletedEventHandler prjEventSetExtAttrCompletedEventHandler2 = this.qb;
                do
                {
                    prjEventSetExtAttrCompletedEventHandler = prjEventSetExtAttrCompletedEventHandler2;
                    // Remove computes qb's next list without the last matching entry.
                    PrjEventSetExtAttrCompletedEventHandler value2 = (PrjEventSetExtAttrCompletedEventHandler)Delegate.Remove(prjEventSetExtAttrCompletedEventHandler, value);
                    prjEventSetExtAttrCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventSetExtAttrCompletedEventHandler>(ref this.qb, value2, prjEventSetExtAttrCompletedEventHandler);
                }
                while ((object)prjEventSetExtAttrCompletedEventHandler2 != prjEventSetExtAttrCompletedEventHandler);
            }
        }

        /// <summary>
        /// Handlers are kept in qc. Adding the same handler twice makes qc hold two entries.
        /// </summary>
        public event PrjEventGetInfoCompletedEventHandler PrjEventGetInfoCompleted
        {
            add
            {
                PrjEventGetInfoCompletedEventHandler prjEventGetInfoCompletedEventHandler;
                // The snapshot of qc.
                PrjEventGetInfoCompletedEventHandler prjEventGetInfoCompletedEventHandler2 = this.qc;
                do
                {
                    prjEventGetInfoCompletedEventHandler = prjEventGetInfoCompletedEventHandler2;
                    // Example for qc: [a] plus a gives [a, a].
                    PrjEventGetInfoCompletedEventHandler value2 = (PrjEventGetInfoCompletedEventHandler)Delegate.Combine(prjEventGetInfoCompletedEventHandler, value);
                    prjEventGetInfoCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventGetInfoCompletedEventHandler>(ref this.qc, value2, prjEventGetInfoCompletedEventHandler);
                }
                while ((object)prjEventGetInfoCompletedEventHandler2 != prjEventGetInfoCompletedEventHandler);
            }
            // Removal from qc.
            remove
            {
                PrjEventGetInfoCompletedEventHandler prjEventGetInfoCompletedEventHandler;
                PrjEventGetInfoCompletedEventHandler prjEventGetInfoCompletedEventHandler2 = this.qc;
                do
                {
                    prjEventGetInfoCompletedEventHandler = prjEventGetInfoCompletedEventHandler2;
                    // Example for qc: [a, a] minus a gives [a].
                    PrjEventGetInfoCompletedEventHandler value2 = (PrjEventGetInfoCompletedEventHandler)Delegate.Remove(prjEventGetInfoCompletedEventHandler, value);
                    prjEventGetInfoCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventGetInfoCompletedEventHandler>(ref this.qc, value2, prjEventGetInfoCompletedEventHandler);
                }
                while ((object)prjEventGetInfoCompletedEventHandler2 != prjEventGetInfoCompletedEventHandler);
            }
        }

        /// <summary>
        /// Handlers are kept in qd. After the last handler is removed, qd is null again.
        /// </summary>
        public event PrjEventDeleteCompletedEventHandler PrjEventDeleteCompleted
        {
            add
            {
                PrjEventDeleteCompletedEventHandler prjEventDeleteCompletedEventHandler;
                // The snapshot of qd.
                PrjEventDeleteCompletedEventHandler prjEventDeleteCompletedEventHandler2 = this.qd;
                do
                {
                    prjEventDeleteCompletedEventHandler = prjEventDeleteCompletedEventHandler2;
                    // Appends to qd's list, starting from null if qd is empty.
                    PrjEventDeleteCompletedEventHandler value2 = (PrjEventDeleteCompletedEventHandler)Delegate.Combine(prjEventDeleteCompletedEventHandler, value);
                    prjEventDeleteCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventDeleteCompletedEventHandler>(ref this.qd, value2, prjEventDeleteCompletedEventHandler);
                }
                while ((object)prjEventDeleteCompletedEventHandler2 != prjEventDeleteCompletedEventHandler);
            }
            // Removal from qd.
            remove
            {
                PrjEventDeleteCompletedEventHandler prjEventDeleteCompletedEventHandler;
                PrjEventDeleteCompletedEventHandler prjEventDeleteCompletedEventHandler2 = this.qd;
                do
                {
                    prjEventDeleteCompletedEventHandler = prjEventDeleteCompletedEventHandler2;
                    // Example for qd: [z] minus z gives null.
                    PrjEventDeleteCompletedEventHandler value2 = (PrjEventDeleteCompletedEventHandler)Delegate.Remove(prjEventDeleteCompletedEventHandler, value);
                    prjEventDeleteCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventDeleteCompletedEventHandler>(ref this.qd, value2, prjEventDeleteCompletedEventHandler);
                }
                while ((object)prjEventDeleteCompletedEventHandler2 != prjEventDeleteCompletedEventHandler);
            }
        }

        /// <summary>
        /// Handlers are kept in qe, the last of the fields updated by these accessors.
        /// </summary>
        public event PrjEventSetTitleCompletedEventHandler PrjEventSetTitleCompleted
        {
            add
            {
                PrjEventSetTitleCompletedEventHandler prjEventSetTitleCompletedEventHandler;
                // The snapshot of qe.
                PrjEventSetTitleCompletedEventHandler prjEventSetTitleCompletedEventHandler2 = this.qe;
                do
                {
                    prjEventSetTitleCompletedEventHandler = prjEventSetTitleCompletedEventHandler2;
                    // The new list for qe, with value at the end.
                    PrjEventSetTitleCompletedEventHandler value2 = (PrjEventSetTitleCompletedEventHandler)Delegate.Combine(prjEventSetTitleCompletedEventHandler, value);
                    prjEventSetTitleCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventSetTitleCompletedEventHandler>(ref this.qe, value2, prjEventSetTitleCompletedEventHandler);
                }
                while ((object)prjEventSetTitleCompletedEventHandler2 != prjEventSetTitleCompletedEventHandler);
            }
            // Removal from qe uses the same lock-free loop.
            remove
            {
                PrjEventSetTitleCompletedEventHandler prjEventSetTitleCompletedEventHandler;
                PrjEventSetTitleCompletedEventHandler prjEventSetTitleCompletedEventHandler2 = this.qe;
                do
                {
                    prjEventSetTitleCompletedEventHandler = prjEventSetTitleCompletedEventHandler2;
                    // Remove computes qe's list without value's last occurrence, or returns it
                    // unchanged when there is no match.
                    PrjEventSetTitleCompletedEventHandler value2 = (PrjEventSetTitleCompletedEventHandler)Delegate.Remove(prjEventSetTitleCompletedEventHandler, value);
                    prjEventSetTitleCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange<PrjEventSetTitleCompletedEventHandler>(ref this.qe, value2, prjEventSetTitleCompletedEventHandler);
                }
                while ((object)prjEventSetTitleCompletedEventHandler2 != prjEventSetTitleCompletedEventHandler);
            }
        }
    }
}
