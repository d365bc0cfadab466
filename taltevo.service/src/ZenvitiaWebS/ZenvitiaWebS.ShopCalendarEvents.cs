/*
 * Declares public events on the partial ZenvitiaWebS SOAP client class. Each event has its own
 * delegate field and hand-written add and remove accessors. Every accessor runs the same lock-free
 * loop: read the field, build a new invocation list with Delegate.Combine or Delegate.Remove, and
 * publish it with Interlocked.CompareExchange. The write happens only if the field still holds the
 * list that was read; otherwise the accessor retries. Because delegates are immutable, each update
 * replaces the whole list, so concurrent subscribe and unsubscribe calls on one event don't
 * overwrite each other's change. The events share no state, and no call order is needed between
 * them.
 */
namespace taltevo.service.ZenvitiaWebS {
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Subscriptions for this event live in qf, which is null while nobody is subscribed and
        /// otherwise holds one immutable delegate whose invocation list is every current handler.
        /// </summary>
        public event PrjEventSetContentCompletedEventHandler PrjEventSetContentCompleted {
            // Combine puts value after the existing entries, so the list keeps subscription order.
            // Adding a handler that is already present stores it a second time.
            add {
                // The field is read once before the loop. Each retry starts instead from the value
                // CompareExchange returned, which is the field's content at the moment of the
                // failed attempt.
                PrjEventSetContentCompletedEventHandler h2 = this.qf;
                PrjEventSetContentCompletedEventHandler h1;
                // Worked case: qf is null and two threads add A and B at once. Both read null. A's
                // exchange succeeds and returns null, which equals its h1, so it exits. B's
                // exchange fails and returns A, so B loops with h1 = A and writes A+B, losing
                // neither handler.
                do {
                    // h1 serves twice: it is the base the new list is built from and it is the
                    // comparand, so a list built from outdated data is never stored.
                    h1 = h2;
                    // CompareExchange writes the combined list only when qf still equals h1, and
                    // it returns whatever qf held beforehand. Combine with a null h1 returns value
                    // itself, and with a null value returns h1, so subscribing null leaves the
                    // list as it was. The cast is needed because Combine returns the base Delegate
                    // type.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventSetContentCompletedEventHandler>(ref this.qf, (PrjEventSetContentCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            // Removes the last occurrence of value from the invocation list. If value was never
            // added, Delegate.Remove returns h1 itself, so the exchange stores the same reference
            // back and the loop ends with nothing changed.
            remove {
                PrjEventSetContentCompletedEventHandler h2 = this.qf;
                PrjEventSetContentCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Removing the only handler makes Remove return null, which puts qf back in
                    // its empty state. A null h1 also yields null, so unsubscribing from an event
                    // with no handlers changes nothing.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventSetContentCompletedEventHandler>(ref this.qf, (PrjEventSetContentCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qg holds this event's list and is updated by the same read, rebuild and compare-exchange
        /// loop as the event above.
        /// </summary>
        public event PrjEventSetTakeonCompletedEventHandler PrjEventSetTakeonCompleted {
            add {
                PrjEventSetTakeonCompletedEventHandler h2 = this.qg;
                PrjEventSetTakeonCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // The loop's exit test casts both sides to object so it compares references,
                    // as CompareExchange does. The delegate equality operators compare by content,
                    // so a different list object with the same entries would end the loop even
                    // though the write did not happen.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventSetTakeonCompletedEventHandler>(ref this.qg, (PrjEventSetTakeonCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            // Remove matches entries by target and method, not by delegate instance. A newly
            // created delegate for the same method on the same object therefore unsubscribes the
            // one added earlier.
            remove {
                PrjEventSetTakeonCompletedEventHandler h2 = this.qg;
                PrjEventSetTakeonCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // With list A,B,A in qg, removing A gives A,B: Delegate.Remove takes the last
                    // matching entry, so earlier duplicates stay subscribed.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventSetTakeonCompletedEventHandler>(ref this.qg, (PrjEventSetTakeonCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// Handlers for this event are stored in qh. Neither accessor takes a lock, so a subscriber
        /// never waits on another thread; it only repeats its attempt.
        /// </summary>
        public event PrjEventSetRelPersonCompletedEventHandler PrjEventSetRelPersonCompleted {
            add {
                PrjEventSetRelPersonCompletedEventHandler h2 = this.qh;
                PrjEventSetRelPersonCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // If value is itself multicast, Combine appends all of its entries in order:
                    // list A plus value B+C becomes A,B,C.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventSetRelPersonCompletedEventHandler>(ref this.qh, (PrjEventSetRelPersonCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                PrjEventSetRelPersonCompletedEventHandler h2 = this.qh;
                PrjEventSetRelPersonCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // For a multicast value, Remove deletes the last run of entries equal to
                    // value's whole list. A,B,C minus A+B leaves C, while A,B,C minus A+C is
                    // unchanged because A and C are not adjacent.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventSetRelPersonCompletedEventHandler>(ref this.qh, (PrjEventSetRelPersonCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qi backs this event with the same subscription rules as the events above.
        /// </summary>
        public event PrjEventSetUrgentImportanceCompletedEventHandler PrjEventSetUrgentImportanceCompleted {
            add {
                PrjEventSetUrgentImportanceCompletedEventHandler h2 = this.qi;
                PrjEventSetUrgentImportanceCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Suppose a subscriber reads qi, is delayed, and another handler is added in
                    // the meantime. Its exchange returns the newer list, h1 takes that value, and
                    // Combine rebuilds on top of it.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventSetUrgentImportanceCompletedEventHandler>(ref this.qi, (PrjEventSetUrgentImportanceCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                PrjEventSetUrgentImportanceCompletedEventHandler h2 = this.qi;
                PrjEventSetUrgentImportanceCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // A new list object is stored on every successful remove. Any code that copied
                    // qi earlier still holds the old list, including the removed handler.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventSetUrgentImportanceCompletedEventHandler>(ref this.qi, (PrjEventSetUrgentImportanceCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qj holds this event's handlers.
        /// </summary>
        public event PrjEventSetDueCompletedEventHandler PrjEventSetDueCompleted {
            add {
                PrjEventSetDueCompletedEventHandler h2 = this.qj;
                PrjEventSetDueCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Subscribing null changes nothing here. Combine returns h1, CompareExchange
                    // stores the same reference and returns h1, so the loop exits on the first
                    // pass when no other writer intervenes.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventSetDueCompletedEventHandler>(ref this.qj, (PrjEventSetDueCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                PrjEventSetDueCompletedEventHandler h2 = this.qj;
                PrjEventSetDueCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Unsubscribing null likewise changes nothing, since Remove returns h1
                    // unchanged when value is null.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventSetDueCompletedEventHandler>(ref this.qj, (PrjEventSetDueCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qk backs this event. The accessors replace its list whole and never edit a list in
        /// place.
        /// </summary>
        public event PrjEventGetSummaryCompletedEventHandler PrjEventGetSummaryCompleted {
            add {
                PrjEventGetSummaryCompletedEventHandler h2 = this.qk;
                PrjEventGetSummaryCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // The new list is built before the exchange, so a failed attempt only discards
                    // an unused delegate, and qk never holds a half-built value.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventGetSummaryCompletedEventHandler>(ref this.qk, (PrjEventGetSummaryCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                PrjEventGetSummaryCompletedEventHandler h2 = this.qk;
                PrjEventGetSummaryCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // When the last handler goes, qk returns to null, the same state it has before
                    // the first subscription.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventGetSummaryCompletedEventHandler>(ref this.qk, (PrjEventGetSummaryCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// ql holds this event's handlers.
        /// </summary>
        public event PrjEventLogGetAnalysisListCompletedEventHandler PrjEventLogGetAnalysisListCompleted {
            add {
                PrjEventLogGetAnalysisListCompletedEventHandler h2 = this.ql;
                PrjEventLogGetAnalysisListCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Retries happen only when another add or remove on this same event lands
                    // between the read and the exchange. The other events write different fields
                    // and cause no retries here.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventLogGetAnalysisListCompletedEventHandler>(ref this.ql, (PrjEventLogGetAnalysisListCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                PrjEventLogGetAnalysisListCompletedEventHandler h2 = this.ql;
                PrjEventLogGetAnalysisListCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Suppose two threads remove the same single handler at once. The first
                    // empties ql. The second's exchange fails and returns null, and on retry
                    // Remove(null, value) gives null, so ql stays null.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventLogGetAnalysisListCompletedEventHandler>(ref this.ql, (PrjEventLogGetAnalysisListCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qm holds this event's handlers.
        /// </summary>
        public event PrjEventLogGetDiscListCompletedEventHandler PrjEventLogGetDiscListCompleted {
            add {
                PrjEventLogGetDiscListCompletedEventHandler h2 = this.qm;
                PrjEventLogGetDiscListCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Two overlapping adds of the same handler both succeed, one after the other,
                    // leaving it in qm twice; one remove then takes out only one copy.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventLogGetDiscListCompletedEventHandler>(ref this.qm, (PrjEventLogGetDiscListCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                PrjEventLogGetDiscListCompletedEventHandler h2 = this.qm;
                PrjEventLogGetDiscListCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // A handler for the same method but a different target object is not equal to
                    // one in qm, so removing it leaves the list unchanged.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventLogGetDiscListCompletedEventHandler>(ref this.qm, (PrjEventLogGetDiscListCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qn holds this event's handlers.
        /// </summary>
        public event PrjEventLogAddCompletedEventHandler PrjEventLogAddCompleted {
            add {
                PrjEventLogAddCompletedEventHandler h2 = this.qn;
                PrjEventLogAddCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // When two adds overlap, the order of entries in qn follows the order in which
                    // their exchanges succeed, not the order in which add was called.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventLogAddCompletedEventHandler>(ref this.qn, (PrjEventLogAddCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                PrjEventLogAddCompletedEventHandler h2 = this.qn;
                PrjEventLogAddCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // A remove racing an add on qn can't undo the add. Whichever exchange loses
                    // rebuilds from the winner's list.
                    h2 = System.Threading.Interlocked.CompareExchange<PrjEventLogAddCompletedEventHandler>(ref this.qn, (PrjEventLogAddCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// Handlers for this event are kept in qo, using the same loop as the events above.
        /// </summary>
        public event ShopCalendarGetOrgListCompletedEventHandler ShopCalendarGetOrgListCompleted {
            add {
                ShopCalendarGetOrgListCompletedEventHandler h2 = this.qo;
                ShopCalendarGetOrgListCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Example: qo holds A, one thread adds B and another removes A. If the remove
                    // wins, qo becomes null and the add retries, yielding B. If the add wins, qo
                    // becomes A,B and the remove retries, yielding B. Both orders end with B
                    // alone.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetOrgListCompletedEventHandler>(ref this.qo, (ShopCalendarGetOrgListCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarGetOrgListCompletedEventHandler h2 = this.qo;
                ShopCalendarGetOrgListCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetOrgListCompletedEventHandler>(ref this.qo, (ShopCalendarGetOrgListCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qp holds this event's handlers.
        /// </summary>
        public event ShopCalendarGetYearListCompletedEventHandler ShopCalendarGetYearListCompleted {
            add {
                ShopCalendarGetYearListCompletedEventHandler h2 = this.qp;
                ShopCalendarGetYearListCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // The generic CompareExchange overload keeps qp typed as this handler type;
                    // the explicit cast turns Combine's Delegate result back into it.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetYearListCompletedEventHandler>(ref this.qp, (ShopCalendarGetYearListCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarGetYearListCompletedEventHandler h2 = this.qp;
                ShopCalendarGetYearListCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // If qp has a single entry equal to value, Remove returns null rather than an
                    // empty delegate.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetYearListCompletedEventHandler>(ref this.qp, (ShopCalendarGetYearListCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qq holds this event's handlers.
        /// </summary>
        public event ShopCalendarCreateCompletedEventHandler ShopCalendarCreateCompleted {
            add {
                ShopCalendarCreateCompletedEventHandler h2 = this.qq;
                ShopCalendarCreateCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // qq's list has no size limit in this code; each add grows it by the number of
                    // entries in value.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarCreateCompletedEventHandler>(ref this.qq, (ShopCalendarCreateCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarCreateCompletedEventHandler h2 = this.qq;
                ShopCalendarCreateCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Removing from a list of N entries yields a list of N minus the removed run's
                    // length, or h1 itself when nothing matched.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarCreateCompletedEventHandler>(ref this.qq, (ShopCalendarCreateCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qr holds this event's handlers.
        /// </summary>
        public event ShopCalendarSetWeekRestCompletedEventHandler ShopCalendarSetWeekRestCompleted {
            add {
                ShopCalendarSetWeekRestCompletedEventHandler h2 = this.qr;
                ShopCalendarSetWeekRestCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // One pass is the usual case: with no competing writer, CompareExchange
                    // returns h1 and the loop condition is false immediately.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarSetWeekRestCompletedEventHandler>(ref this.qr, (ShopCalendarSetWeekRestCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarSetWeekRestCompletedEventHandler h2 = this.qr;
                ShopCalendarSetWeekRestCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // A retry never reuses the list built in the failed attempt. It calls Remove
                    // again on the fresh h1, so an entry added meanwhile is kept.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarSetWeekRestCompletedEventHandler>(ref this.qr, (ShopCalendarSetWeekRestCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qs holds this event's handlers.
        /// </summary>
        public event ShopCalendarSetExceptionCompletedEventHandler ShopCalendarSetExceptionCompleted {
            add {
                ShopCalendarSetExceptionCompletedEventHandler h2 = this.qs;
                ShopCalendarSetExceptionCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // When several exchanges on qs collide, at least one succeeds, so overlapping
                    // updates keep making progress without a lock.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarSetExceptionCompletedEventHandler>(ref this.qs, (ShopCalendarSetExceptionCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarSetExceptionCompletedEventHandler h2 = this.qs;
                ShopCalendarSetExceptionCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Unsubscribing a handler qs never held still runs one exchange, which writes
                    // back the identical reference.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarSetExceptionCompletedEventHandler>(ref this.qs, (ShopCalendarSetExceptionCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qt holds this event's handlers under the same add and remove rules.
        /// </summary>
        public event ShopCalendarGetIDByYearOrgCompletedEventHandler ShopCalendarGetIDByYearOrgCompleted {
            add {
                ShopCalendarGetIDByYearOrgCompletedEventHandler h2 = this.qt;
                ShopCalendarGetIDByYearOrgCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetIDByYearOrgCompletedEventHandler>(ref this.qt, (ShopCalendarGetIDByYearOrgCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarGetIDByYearOrgCompletedEventHandler h2 = this.qt;
                ShopCalendarGetIDByYearOrgCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // The loop ends only when the returned reference is h1, which is the only sign
                    // here that the exchange took effect.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetIDByYearOrgCompletedEventHandler>(ref this.qt, (ShopCalendarGetIDByYearOrgCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qu is written only by these two accessors in this file, and each write replaces the
        /// whole invocation list.
        /// </summary>
        public event ShopCalendarGetInfoCompletedEventHandler ShopCalendarGetInfoCompleted {
            add {
                ShopCalendarGetInfoCompletedEventHandler h2 = this.qu;
                ShopCalendarGetInfoCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetInfoCompletedEventHandler>(ref this.qu, (ShopCalendarGetInfoCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarGetInfoCompletedEventHandler h2 = this.qu;
                ShopCalendarGetInfoCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetInfoCompletedEventHandler>(ref this.qu, (ShopCalendarGetInfoCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// Handlers in qv are matched for removal by target and method, so the delegate passed to
        /// remove need not be the instance passed to add.
        /// </summary>
        public event ShopCalendarGetExceptionCompletedEventHandler ShopCalendarGetExceptionCompleted {
            add {
                ShopCalendarGetExceptionCompletedEventHandler h2 = this.qv;
                ShopCalendarGetExceptionCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetExceptionCompletedEventHandler>(ref this.qv, (ShopCalendarGetExceptionCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarGetExceptionCompletedEventHandler h2 = this.qv;
                ShopCalendarGetExceptionCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetExceptionCompletedEventHandler>(ref this.qv, (ShopCalendarGetExceptionCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qw follows the same rules: null means no handlers, duplicates are kept, and remove drops
        /// only the last match.
        /// </summary>
        public event ShopCalendarGetException2CompletedEventHandler ShopCalendarGetException2Completed {
            add {
                ShopCalendarGetException2CompletedEventHandler h2 = this.qw;
                ShopCalendarGetException2CompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetException2CompletedEventHandler>(ref this.qw, (ShopCalendarGetException2CompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarGetException2CompletedEventHandler h2 = this.qw;
                ShopCalendarGetException2CompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetException2CompletedEventHandler>(ref this.qw, (ShopCalendarGetException2CompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qx holds this event's handlers.
        /// </summary>
        public event ShopCalendarGetRestDayCompletedEventHandler ShopCalendarGetRestDayCompleted {
            add {
                ShopCalendarGetRestDayCompletedEventHandler h2 = this.qx;
                ShopCalendarGetRestDayCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Combining a single handler onto a list of N entries gives N plus one
                    // entries; two handlers in qx become three.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetRestDayCompletedEventHandler>(ref this.qx, (ShopCalendarGetRestDayCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarGetRestDayCompletedEventHandler h2 = this.qx;
                ShopCalendarGetRestDayCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetRestDayCompletedEventHandler>(ref this.qx, (ShopCalendarGetRestDayCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qy holds this event's handlers.
        /// </summary>
        public event ShopCalendarDeleteCompletedEventHandler ShopCalendarDeleteCompleted {
            add {
                ShopCalendarDeleteCompletedEventHandler h2 = this.qy;
                ShopCalendarDeleteCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarDeleteCompletedEventHandler>(ref this.qy, (ShopCalendarDeleteCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarDeleteCompletedEventHandler h2 = this.qy;
                ShopCalendarDeleteCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Removing a handler from the middle of qy's list keeps the others in order:
                    // A,B,C minus B gives A,C.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarDeleteCompletedEventHandler>(ref this.qy, (ShopCalendarDeleteCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// qz's accessors have no ordering requirement relative to any other event's accessors.
        /// </summary>
        public event ShopCalendarGetUserRestDayCompletedEventHandler ShopCalendarGetUserRestDayCompleted {
            add {
                ShopCalendarGetUserRestDayCompletedEventHandler h2 = this.qz;
                ShopCalendarGetUserRestDayCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetUserRestDayCompletedEventHandler>(ref this.qz, (ShopCalendarGetUserRestDayCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarGetUserRestDayCompletedEventHandler h2 = this.qz;
                ShopCalendarGetUserRestDayCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetUserRestDayCompletedEventHandler>(ref this.qz, (ShopCalendarGetUserRestDayCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// ra holds this event's handlers.
        /// </summary>
        public event ShopCalendarGetDueWorkDateCompletedEventHandler ShopCalendarGetDueWorkDateCompleted {
            add {
                ShopCalendarGetDueWorkDateCompletedEventHandler h2 = this.ra;
                ShopCalendarGetDueWorkDateCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // The exchange compares ra with h1 by reference, so even a list rebuilt
                    // elsewhere with identical entries counts as a change and forces a retry.
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetDueWorkDateCompletedEventHandler>(ref this.ra, (ShopCalendarGetDueWorkDateCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarGetDueWorkDateCompletedEventHandler h2 = this.ra;
                ShopCalendarGetDueWorkDateCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetDueWorkDateCompletedEventHandler>(ref this.ra, (ShopCalendarGetDueWorkDateCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// Even if the first read of rb is outdated, the exchange fails against the newer value and
        /// the retry builds on that value, so an outdated list is never stored.
        /// </summary>
        public event ShopCalendarGetWorkPeriodCompletedEventHandler ShopCalendarGetWorkPeriodCompleted {
            add {
                ShopCalendarGetWorkPeriodCompletedEventHandler h2 = this.rb;
                ShopCalendarGetWorkPeriodCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetWorkPeriodCompletedEventHandler>(ref this.rb, (ShopCalendarGetWorkPeriodCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                ShopCalendarGetWorkPeriodCompletedEventHandler h2 = this.rb;
                ShopCalendarGetWorkPeriodCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<ShopCalendarGetWorkPeriodCompletedEventHandler>(ref this.rb, (ShopCalendarGetWorkPeriodCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// rc holds this event's handlers.
        /// </summary>
        public event WorkReportGetDefListCompletedEventHandler WorkReportGetDefListCompleted {
            add {
                WorkReportGetDefListCompletedEventHandler h2 = this.rc;
                WorkReportGetDefListCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // Adding to rc never reorders the handlers already present; value goes after
                    // them.
                    h2 = System.Threading.Interlocked.CompareExchange<WorkReportGetDefListCompletedEventHandler>(ref this.rc, (WorkReportGetDefListCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                WorkReportGetDefListCompletedEventHandler h2 = this.rc;
                WorkReportGetDefListCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // If rc holds A+B and value is B+A, nothing is removed, since Remove looks for
                    // value's entries in the same order.
                    h2 = System.Threading.Interlocked.CompareExchange<WorkReportGetDefListCompletedEventHandler>(ref this.rc, (WorkReportGetDefListCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// rd's remove gives the caller no result, so removing an absent handler looks the same as
        /// a successful removal.
        /// </summary>
        public event WorkReportSaveDefCompletedEventHandler WorkReportSaveDefCompleted {
            add {
                WorkReportSaveDefCompletedEventHandler h2 = this.rd;
                WorkReportSaveDefCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<WorkReportSaveDefCompletedEventHandler>(ref this.rd, (WorkReportSaveDefCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                WorkReportSaveDefCompletedEventHandler h2 = this.rd;
                WorkReportSaveDefCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<WorkReportSaveDefCompletedEventHandler>(ref this.rd, (WorkReportSaveDefCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }

        /// <summary>
        /// re uses the identical loop. If the pattern changes for one event, both of its accessors
        /// must change so add and remove keep agreeing on how the field is written.
        /// </summary>
        public event WorkReportDeleteDefCompletedEventHandler WorkReportDeleteDefCompleted {
            add {
                WorkReportDeleteDefCompletedEventHandler h2 = this.re;
                WorkReportDeleteDefCompletedEventHandler h1;
                do {
                    h1 = h2;
                    h2 = System.Threading.Interlocked.CompareExchange<WorkReportDeleteDefCompletedEventHandler>(ref this.re, (WorkReportDeleteDefCompletedEventHandler)System.Delegate.Combine(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
            remove {
                WorkReportDeleteDefCompletedEventHandler h2 = this.re;
                WorkReportDeleteDefCompletedEventHandler h1;
                do {
                    h1 = h2;
                    // The remove for re finishes only after an exchange that observed h1, the same
                    // rule the add accessor relies on.
                    h2 = System.Threading.Interlocked.CompareExchange<WorkReportDeleteDefCompletedEventHandler>(ref this.re, (WorkReportDeleteDefCompletedEventHandler)System.Delegate.Remove(h1, value), h1);
                } while ((object)h2 != (object)h1);
            }
        }
    }
}
