/*
 * Gives the partial SOAP client class OrgWebS 28 completion events, each with its own add and
 * remove accessors and its own private delegate field, cc through de. Every accessor changes its
 * field with a lock-free compare-and-swap loop. It reads the field, builds a new delegate with
 * Delegate.Combine or Delegate.Remove, and publishes it with Interlocked.CompareExchange only if
 * the field still holds the value it read. Otherwise it retries from the value the exchange
 * returned. Events share no state, and subscribe and unsubscribe calls need no particular order.
 */
namespace ValdaNex.OrgWebS {
    using System;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers to OrgMoveMemberCompleted live in field cc. The accessors replace that
        /// delegate whole rather than changing it, because a delegate's invocation list never
        /// changes once created, so a copy another thread already holds stays valid.
        /// </summary>
        public event OrgMoveMemberCompletedEventHandler OrgMoveMemberCompleted {
            add {
                // This is a snapshot of cc that may already be stale when the exchange runs. The
                // loop exists to detect that case.
                OrgMoveMemberCompletedEventHandler d = this.cc;
                OrgMoveMemberCompletedEventHandler a;
                // The loop repeats until an exchange succeeds, that is, until the returned value
                // is the very object used as comparand. The casts to object in the loop test force
                // a reference comparison. Delegate == compares invocation lists, so it could match
                // a different but equal delegate and end the loop although nothing was written.
                do {
                    // a is the comparand for this pass: the value this attempt assumes cc still
                    // holds.
                    a = d;
                    // Combine appends value to the end of a's list and returns a new delegate.
                    // With a null (no subscribers yet) b is value itself. With value null b is a,
                    // so the exchange writes back the same reference and the loop ends at once.
                    // Adding one handler twice lists it twice.
                    OrgMoveMemberCompletedEventHandler b = ((OrgMoveMemberCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // Writes b into cc only if cc still references a, and always returns what cc
                    // held just before. Example: cc = [h1], and T1 adds h2 while T2 adds h3. If T2
                    // wins, cc = [h1,h3], and T1 writes nothing and gets [h1,h3] in d. It then
                    // retries and ends with [h1,h3,h2].
                    d = System.Threading.Interlocked.CompareExchange(ref this.cc, b, a);
                }
                while ((object)d != (object)a);
            }
            // Removal uses the same retry scheme on cc, so a concurrent add and remove cannot
            // overwrite each other's change.
            remove {
                OrgMoveMemberCompletedEventHandler d = this.cc;
                OrgMoveMemberCompletedEventHandler a;
                do {
                    a = d;
                    // Remove takes out the last occurrence of value: [h1,h2,h1] minus h1 gives
                    // [h1,h2]. If value is absent or null, b is a and one pass suffices. Removing
                    // the only handler yields null, returning cc to its empty state.
                    OrgMoveMemberCompletedEventHandler b = ((OrgMoveMemberCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // A failed exchange here means another thread changed cc. The retry rebuilds b
                    // from the newer list, so a handler added meanwhile survives this removal.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cc, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// OrgSetMemberLeadCompleted keeps its own field cd, so contention on another event never
        /// makes this event's loop retry.
        /// </summary>
        public event OrgSetMemberLeadCompletedEventHandler OrgSetMemberLeadCompleted {
            add {
                OrgSetMemberLeadCompletedEventHandler d = this.cd;
                OrgSetMemberLeadCompletedEventHandler a;
                do {
                    a = d;
                    OrgSetMemberLeadCompletedEventHandler b = ((OrgSetMemberLeadCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // After a failed exchange the next pass starts from d, which already holds the
                    // newer list, so no extra read of cd is needed.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cd, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                OrgSetMemberLeadCompletedEventHandler d = this.cd;
                OrgSetMemberLeadCompletedEventHandler a;
                do {
                    a = d;
                    // Unsubscribing a handler that was never added costs one pass: Remove returns
                    // a unchanged and the exchange succeeds unless another thread changed cd
                    // first.
                    OrgSetMemberLeadCompletedEventHandler b = ((OrgSetMemberLeadCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cd, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// Field ce for OrgSetAdminCompleted is null until the first add, and Combine treats that
        /// null as an empty list.
        /// </summary>
        public event OrgSetAdminCompletedEventHandler OrgSetAdminCompleted {
            add {
                OrgSetAdminCompletedEventHandler d = this.ce;
                OrgSetAdminCompletedEventHandler a;
                do {
                    a = d;
                    OrgSetAdminCompletedEventHandler b = ((OrgSetAdminCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // b is built privately and is shared only once written, so a thread that loses
                    // the race simply discards it and builds another.
                    d = System.Threading.Interlocked.CompareExchange(ref this.ce, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                OrgSetAdminCompletedEventHandler d = this.ce;
                OrgSetAdminCompletedEventHandler a;
                do {
                    a = d;
                    OrgSetAdminCompletedEventHandler b = ((OrgSetAdminCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // If the last handler leaves, ce becomes null again, and a later add starts
                    // from null exactly as on first use.
                    d = System.Threading.Interlocked.CompareExchange(ref this.ce, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// OrgGetAdminCompleted's list in cf is ordered by successful adds, since each Combine
        /// appends at the end.
        /// </summary>
        public event OrgGetAdminCompletedEventHandler OrgGetAdminCompleted {
            add {
                OrgGetAdminCompletedEventHandler d = this.cf;
                OrgGetAdminCompletedEventHandler a;
                do {
                    a = d;
                    OrgGetAdminCompletedEventHandler b = ((OrgGetAdminCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // Example: cf = [h1]; adding h2 then h3 gives [h1,h2,h3], and invoking that
                    // multicast delegate runs them in that order.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cf, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                OrgGetAdminCompletedEventHandler d = this.cf;
                OrgGetAdminCompletedEventHandler a;
                do {
                    a = d;
                    OrgGetAdminCompletedEventHandler b = ((OrgGetAdminCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // With cf = [h1,h2,h3], removing h2 yields [h1,h3]; the remaining handlers
                    // keep their relative order.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cf, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cg backs OrgAddAdminCompleted. No monitor is taken, so subscribing from any thread
        /// cannot deadlock against a lock held by the caller.
        /// </summary>
        public event OrgAddAdminCompletedEventHandler OrgAddAdminCompleted {
            add {
                OrgAddAdminCompletedEventHandler d = this.cg;
                OrgAddAdminCompletedEventHandler a;
                do {
                    a = d;
                    OrgAddAdminCompletedEventHandler b = ((OrgAddAdminCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // The loop keeps spinning only while other threads keep changing cg. Each
                    // failed pass means some other add or remove succeeded.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cg, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                OrgAddAdminCompletedEventHandler d = this.cg;
                OrgAddAdminCompletedEventHandler a;
                do {
                    a = d;
                    OrgAddAdminCompletedEventHandler b = ((OrgAddAdminCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // Remove matches by delegate equality (target and method), so a new delegate
                    // for the same method on the same instance removes an earlier subscription.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cg, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// Both accessors of OrgRemoveAdminCompleted must use the same compare-and-swap on ch. A
        /// plain assignment in either could silently drop the other's concurrent change.
        /// </summary>
        public event OrgRemoveAdminCompletedEventHandler OrgRemoveAdminCompleted {
            add {
                OrgRemoveAdminCompletedEventHandler d = this.ch;
                OrgRemoveAdminCompletedEventHandler a;
                do {
                    a = d;
                    OrgRemoveAdminCompletedEventHandler b = ((OrgRemoveAdminCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // Whether the loop ends is decided by CompareExchange's return value, not by a
                    // fresh read of ch, so the check and the write stay one atomic step.
                    d = System.Threading.Interlocked.CompareExchange(ref this.ch, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                OrgRemoveAdminCompletedEventHandler d = this.ch;
                OrgRemoveAdminCompletedEventHandler a;
                do {
                    a = d;
                    OrgRemoveAdminCompletedEventHandler b = ((OrgRemoveAdminCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // If value is itself multicast, its list is removed only where it appears as a
                    // contiguous run in ch's list. Otherwise ch is left as it was.
                    d = System.Threading.Interlocked.CompareExchange(ref this.ch, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// OrgSetAdminWizardCompleted stores subscribers in ci. Each pass after the first works
        /// from the value the failed exchange returned.
        /// </summary>
        public event OrgSetAdminWizardCompletedEventHandler OrgSetAdminWizardCompleted {
            add {
                OrgSetAdminWizardCompletedEventHandler d = this.ci;
                OrgSetAdminWizardCompletedEventHandler a;
                do {
                    a = d;
                    OrgSetAdminWizardCompletedEventHandler b = ((OrgSetAdminWizardCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // Lost-race example: ci = null, and two threads add h1 and h2 at once. One
                    // turns null into h1, and the other sees h1 returned, retries, and ends with
                    // [h1,h2].
                    d = System.Threading.Interlocked.CompareExchange(ref this.ci, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                OrgSetAdminWizardCompletedEventHandler d = this.ci;
                OrgSetAdminWizardCompletedEventHandler a;
                do {
                    a = d;
                    OrgSetAdminWizardCompletedEventHandler b = ((OrgSetAdminWizardCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // If a handler added once is removed by several threads together, one pass
                    // removes it and the others find it absent and leave ci as is.
                    d = System.Threading.Interlocked.CompareExchange(ref this.ci, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cj holds UserCreateCompleted's list. A thread holding an earlier copy of cj keeps the
        /// list it copied, unaffected by later changes.
        /// </summary>
        public event UserCreateCompletedEventHandler UserCreateCompleted {
            add {
                UserCreateCompletedEventHandler d = this.cj;
                UserCreateCompletedEventHandler a;
                do {
                    a = d;
                    UserCreateCompletedEventHandler b = ((UserCreateCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // b differs from a whenever value is a non-null handler, even one already
                    // present, since Combine always appends.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cj, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserCreateCompletedEventHandler d = this.cj;
                UserCreateCompletedEventHandler a;
                do {
                    a = d;
                    UserCreateCompletedEventHandler b = ((UserCreateCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // A null value passes through: Remove(a, null) returns a, so cj keeps its list
                    // and the loop exits after one pass.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cj, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// ck backs UserUpdateCompleted. Combine and Remove return Delegate, and the cast back
        /// succeeds because both operands share this handler type.
        /// </summary>
        public event UserUpdateCompletedEventHandler UserUpdateCompleted {
            add {
                UserUpdateCompletedEventHandler d = this.ck;
                UserUpdateCompletedEventHandler a;
                do {
                    a = d;
                    UserUpdateCompletedEventHandler b = ((UserUpdateCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // A successful exchange returns exactly a, which is the loop's exit test.
                    d = System.Threading.Interlocked.CompareExchange(ref this.ck, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserUpdateCompletedEventHandler d = this.ck;
                UserUpdateCompletedEventHandler a;
                do {
                    a = d;
                    UserUpdateCompletedEventHandler b = ((UserUpdateCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // Removing h and adding it again puts h at the end of ck's list, not at its
                    // former place.
                    d = System.Threading.Interlocked.CompareExchange(ref this.ck, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cl stores UserGetInfoCompleted handlers, separate from cm used by UserGetInfo2Completed,
        /// so subscribing to one does not subscribe to the other.
        /// </summary>
        public event UserGetInfoCompletedEventHandler UserGetInfoCompleted {
            add {
                UserGetInfoCompletedEventHandler d = this.cl;
                UserGetInfoCompletedEventHandler a;
                do {
                    a = d;
                    UserGetInfoCompletedEventHandler b = ((UserGetInfoCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // Without contention this runs one pass: read cl, combine, exchange, and the
                    // returned value equals a.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cl, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserGetInfoCompletedEventHandler d = this.cl;
                UserGetInfoCompletedEventHandler a;
                do {
                    a = d;
                    UserGetInfoCompletedEventHandler b = ((UserGetInfoCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // Example: cl = [h1,h2]; removing h2 leaves a delegate with h1 only, and
                    // removing h1 next leaves null.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cl, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// UserGetInfo2Completed's subscribers are kept in cm and changed only by replacing the
        /// whole delegate.
        /// </summary>
        public event UserGetInfo2CompletedEventHandler UserGetInfo2Completed {
            add {
                UserGetInfo2CompletedEventHandler d = this.cm;
                UserGetInfo2CompletedEventHandler a;
                do {
                    a = d;
                    UserGetInfo2CompletedEventHandler b = ((UserGetInfo2CompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // CompareExchange needs a ref to a real field, which is why each event keeps
                    // its own backing field rather than a property.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cm, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserGetInfo2CompletedEventHandler d = this.cm;
                UserGetInfo2CompletedEventHandler a;
                do {
                    a = d;
                    UserGetInfo2CompletedEventHandler b = ((UserGetInfo2CompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // Removing one of two identical entries in cm leaves the other, so a handler
                    // added twice must be removed twice to stop both calls.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cm, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cn holds UserEnableCompleted handlers. Every add or remove allocates a new delegate
        /// whose list is one longer or shorter, so cost grows with the subscriber count.
        /// </summary>
        public event UserEnableCompletedEventHandler UserEnableCompleted {
            add {
                UserEnableCompletedEventHandler d = this.cn;
                UserEnableCompletedEventHandler a;
                do {
                    a = d;
                    UserEnableCompletedEventHandler b = ((UserEnableCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // The exchange is the only write to cn in these accessors; everything before
                    // it only reads.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cn, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserEnableCompletedEventHandler d = this.cn;
                UserEnableCompletedEventHandler a;
                do {
                    a = d;
                    UserEnableCompletedEventHandler b = ((UserEnableCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cn, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// co backs UserDeleteCompleted and follows the same read, build, exchange, retry cycle.
        /// </summary>
        public event UserDeleteCompletedEventHandler UserDeleteCompleted {
            add {
                UserDeleteCompletedEventHandler d = this.co;
                UserDeleteCompletedEventHandler a;
                do {
                    a = d;
                    UserDeleteCompletedEventHandler b = ((UserDeleteCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // Concurrent adds to co each land exactly once: a thread whose exchange fails
                    // rebuilds from the winner's list instead of overwriting it.
                    d = System.Threading.Interlocked.CompareExchange(ref this.co, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserDeleteCompletedEventHandler d = this.co;
                UserDeleteCompletedEventHandler a;
                do {
                    a = d;
                    UserDeleteCompletedEventHandler b = ((UserDeleteCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.co, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cp stores UserSetPrimaryOrgCompleted handlers. Its value is either null or a delegate
        /// holding at least one handler.
        /// </summary>
        public event UserSetPrimaryOrgCompletedEventHandler UserSetPrimaryOrgCompleted {
            add {
                UserSetPrimaryOrgCompletedEventHandler d = this.cp;
                UserSetPrimaryOrgCompletedEventHandler a;
                do {
                    a = d;
                    UserSetPrimaryOrgCompletedEventHandler b = ((UserSetPrimaryOrgCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cp, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserSetPrimaryOrgCompletedEventHandler d = this.cp;
                UserSetPrimaryOrgCompletedEventHandler a;
                do {
                    a = d;
                    UserSetPrimaryOrgCompletedEventHandler b = ((UserSetPrimaryOrgCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // Remove never throws for a missing handler here; cp simply stays unchanged.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cp, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cq holds UserSetOrgCompleted subscribers, which are independent of cp's list for the
        /// primary-organisation event above.
        /// </summary>
        public event UserSetOrgCompletedEventHandler UserSetOrgCompleted {
            add {
                UserSetOrgCompletedEventHandler d = this.cq;
                UserSetOrgCompletedEventHandler a;
                do {
                    a = d;
                    UserSetOrgCompletedEventHandler b = ((UserSetOrgCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // Example: cq = [h1] while another thread removes h1. If that removal wins,
                    // this exchange sees null, retries with a = null, and cq becomes h2 alone.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cq, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserSetOrgCompletedEventHandler d = this.cq;
                UserSetOrgCompletedEventHandler a;
                do {
                    a = d;
                    UserSetOrgCompletedEventHandler b = ((UserSetOrgCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cq, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cr backs UserGetOrgCompleted. Its add and remove accessors differ only in Combine versus
        /// Remove.
        /// </summary>
        public event UserGetOrgCompletedEventHandler UserGetOrgCompleted {
            add {
                UserGetOrgCompletedEventHandler d = this.cr;
                UserGetOrgCompletedEventHandler a;
                do {
                    a = d;
                    UserGetOrgCompletedEventHandler b = ((UserGetOrgCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cr, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserGetOrgCompletedEventHandler d = this.cr;
                UserGetOrgCompletedEventHandler a;
                do {
                    a = d;
                    UserGetOrgCompletedEventHandler b = ((UserGetOrgCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // Each retry re-runs Remove on the newest list, so the result never reflects a
                    // list older than the one finally replaced.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cr, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cs keeps UserGetAllOrgCompleted handlers, distinct from cr for UserGetOrgCompleted.
        /// </summary>
        public event UserGetAllOrgCompletedEventHandler UserGetAllOrgCompleted {
            add {
                UserGetAllOrgCompletedEventHandler d = this.cs;
                UserGetAllOrgCompletedEventHandler a;
                do {
                    a = d;
                    UserGetAllOrgCompletedEventHandler b = ((UserGetAllOrgCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // If no other thread touches cs, d equals a after this call and the loop
                    // exits.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cs, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserGetAllOrgCompletedEventHandler d = this.cs;
                UserGetAllOrgCompletedEventHandler a;
                do {
                    a = d;
                    UserGetAllOrgCompletedEventHandler b = ((UserGetAllOrgCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cs, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// ct stores UserSetRoleCompleted handlers. Starting null, it gains one entry per
        /// successful add.
        /// </summary>
        public event UserSetRoleCompletedEventHandler UserSetRoleCompleted {
            add {
                UserSetRoleCompletedEventHandler d = this.ct;
                UserSetRoleCompletedEventHandler a;
                do {
                    a = d;
                    UserSetRoleCompletedEventHandler b = ((UserSetRoleCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.ct, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserSetRoleCompletedEventHandler d = this.ct;
                UserSetRoleCompletedEventHandler a;
                do {
                    a = d;
                    UserSetRoleCompletedEventHandler b = ((UserSetRoleCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // Removing from an empty ct gives null back, so the exchange stores null over
                    // null and ends.
                    d = System.Threading.Interlocked.CompareExchange(ref this.ct, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cu backs UserGetRoleCompleted, separate from ct so role-setting and role-reading
        /// subscriptions do not interfere.
        /// </summary>
        public event UserGetRoleCompletedEventHandler UserGetRoleCompleted {
            add {
                UserGetRoleCompletedEventHandler d = this.cu;
                UserGetRoleCompletedEventHandler a;
                do {
                    a = d;
                    UserGetRoleCompletedEventHandler b = ((UserGetRoleCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // The comparand a and the expected field value must be the same reference for
                    // the write to happen; equal but distinct delegates do not count.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cu, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserGetRoleCompletedEventHandler d = this.cu;
                UserGetRoleCompletedEventHandler a;
                do {
                    a = d;
                    UserGetRoleCompletedEventHandler b = ((UserGetRoleCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cu, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cv holds UserGetFileSInfoCompleted subscribers under the same lock-free scheme.
        /// </summary>
        public event UserGetFileSInfoCompletedEventHandler UserGetFileSInfoCompleted {
            add {
                UserGetFileSInfoCompletedEventHandler d = this.cv;
                UserGetFileSInfoCompletedEventHandler a;
                do {
                    a = d;
                    UserGetFileSInfoCompletedEventHandler b = ((UserGetFileSInfoCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cv, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserGetFileSInfoCompletedEventHandler d = this.cv;
                UserGetFileSInfoCompletedEventHandler a;
                do {
                    a = d;
                    UserGetFileSInfoCompletedEventHandler b = ((UserGetFileSInfoCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // A handler added from several places is removed one occurrence per call, last
                    // occurrence first.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cv, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cw stores UserGetMobileInfoCompleted handlers.
        /// </summary>
        public event UserGetMobileInfoCompletedEventHandler UserGetMobileInfoCompleted {
            add {
                UserGetMobileInfoCompletedEventHandler d = this.cw;
                UserGetMobileInfoCompletedEventHandler a;
                do {
                    a = d;
                    UserGetMobileInfoCompletedEventHandler b = ((UserGetMobileInfoCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // Under heavy contention a pass may repeat, but each repetition follows some
                    // other thread's successful change to cw.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cw, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserGetMobileInfoCompletedEventHandler d = this.cw;
                UserGetMobileInfoCompletedEventHandler a;
                do {
                    a = d;
                    UserGetMobileInfoCompletedEventHandler b = ((UserGetMobileInfoCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cw, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cx backs UserGetUnitAdminCompleted.
        /// </summary>
        public event UserGetUnitAdminCompletedEventHandler UserGetUnitAdminCompleted {
            add {
                UserGetUnitAdminCompletedEventHandler d = this.cx;
                UserGetUnitAdminCompletedEventHandler a;
                do {
                    a = d;
                    UserGetUnitAdminCompletedEventHandler b = ((UserGetUnitAdminCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cx, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserGetUnitAdminCompletedEventHandler d = this.cx;
                UserGetUnitAdminCompletedEventHandler a;
                do {
                    a = d;
                    UserGetUnitAdminCompletedEventHandler b = ((UserGetUnitAdminCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // After removal, cx holds null or a shorter list; no entry other than the
                    // matched one is dropped.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cx, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cy holds UserGetTerminalInfoCompleted subscribers.
        /// </summary>
        public event UserGetTerminalInfoCompletedEventHandler UserGetTerminalInfoCompleted {
            add {
                UserGetTerminalInfoCompletedEventHandler d = this.cy;
                UserGetTerminalInfoCompletedEventHandler a;
                do {
                    a = d;
                    UserGetTerminalInfoCompletedEventHandler b = ((UserGetTerminalInfoCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // Combine with a null cy returns value itself, so the first subscriber is
                    // stored directly, not wrapped.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cy, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserGetTerminalInfoCompletedEventHandler d = this.cy;
                UserGetTerminalInfoCompletedEventHandler a;
                do {
                    a = d;
                    UserGetTerminalInfoCompletedEventHandler b = ((UserGetTerminalInfoCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cy, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// cz backs UserSetWeChatTimeCompleted.
        /// </summary>
        public event UserSetWeChatTimeCompletedEventHandler UserSetWeChatTimeCompleted {
            add {
                UserSetWeChatTimeCompletedEventHandler d = this.cz;
                UserSetWeChatTimeCompletedEventHandler a;
                do {
                    a = d;
                    UserSetWeChatTimeCompletedEventHandler b = ((UserSetWeChatTimeCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.cz, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserSetWeChatTimeCompletedEventHandler d = this.cz;
                UserSetWeChatTimeCompletedEventHandler a;
                do {
                    a = d;
                    UserSetWeChatTimeCompletedEventHandler b = ((UserSetWeChatTimeCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // As with the other removals, a stale snapshot of cz is caught by the exchange
                    // and the removal is redone on the current list.
                    d = System.Threading.Interlocked.CompareExchange(ref this.cz, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// da keeps UserCheckContactInfoCompleted handlers.
        /// </summary>
        public event UserCheckContactInfoCompletedEventHandler UserCheckContactInfoCompleted {
            add {
                UserCheckContactInfoCompletedEventHandler d = this.da;
                UserCheckContactInfoCompletedEventHandler a;
                do {
                    a = d;
                    UserCheckContactInfoCompletedEventHandler b = ((UserCheckContactInfoCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // Adding while another thread removes from da never resurrects the removed
                    // handler, since each pass combines onto the list actually present.
                    d = System.Threading.Interlocked.CompareExchange(ref this.da, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserCheckContactInfoCompletedEventHandler d = this.da;
                UserCheckContactInfoCompletedEventHandler a;
                do {
                    a = d;
                    UserCheckContactInfoCompletedEventHandler b = ((UserCheckContactInfoCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.da, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// dc stores UserSetPhotoCompleted subscribers, separate from dd for UserGetPhotoCompleted
        /// below.
        /// </summary>
        public event UserSetPhotoCompletedEventHandler UserSetPhotoCompleted {
            add {
                UserSetPhotoCompletedEventHandler d = this.dc;
                UserSetPhotoCompletedEventHandler a;
                do {
                    a = d;
                    UserSetPhotoCompletedEventHandler b = ((UserSetPhotoCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.dc, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserSetPhotoCompletedEventHandler d = this.dc;
                UserSetPhotoCompletedEventHandler a;
                do {
                    a = d;
                    UserSetPhotoCompletedEventHandler b = ((UserSetPhotoCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // Example: dc = [h1,h2,h3]; removing h3 gives [h1,h2] in one pass when
                    // uncontended.
                    d = System.Threading.Interlocked.CompareExchange(ref this.dc, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// dd backs UserGetPhotoCompleted.
        /// </summary>
        public event UserGetPhotoCompletedEventHandler UserGetPhotoCompleted {
            add {
                UserGetPhotoCompletedEventHandler d = this.dd;
                UserGetPhotoCompletedEventHandler a;
                do {
                    a = d;
                    UserGetPhotoCompletedEventHandler b = ((UserGetPhotoCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // Handlers on dd accumulate in add order, and duplicates are kept as separate
                    // entries.
                    d = System.Threading.Interlocked.CompareExchange(ref this.dd, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserGetPhotoCompletedEventHandler d = this.dd;
                UserGetPhotoCompletedEventHandler a;
                do {
                    a = d;
                    UserGetPhotoCompletedEventHandler b = ((UserGetPhotoCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.dd, b, a);
                }
                while ((object)d != (object)a);
            }
        }
        
        /// <summary>
        /// de holds UserGetVerifyExtTypeCompleted handlers under the same compare-and-swap pattern.
        /// </summary>
        public event UserGetVerifyExtTypeCompletedEventHandler UserGetVerifyExtTypeCompleted {
            add {
                UserGetVerifyExtTypeCompletedEventHandler d = this.de;
                UserGetVerifyExtTypeCompletedEventHandler a;
                do {
                    a = d;
                    UserGetVerifyExtTypeCompletedEventHandler b = ((UserGetVerifyExtTypeCompletedEventHandler)(System.Delegate.Combine(a, value)));
                    // A null handler leaves de's contents unchanged: b is a and the exchange
                    // succeeds at once unless de moved.
                    d = System.Threading.Interlocked.CompareExchange(ref this.de, b, a);
                }
                while ((object)d != (object)a);
            }
            remove {
                UserGetVerifyExtTypeCompletedEventHandler d = this.de;
                UserGetVerifyExtTypeCompletedEventHandler a;
                do {
                    a = d;
                    UserGetVerifyExtTypeCompletedEventHandler b = ((UserGetVerifyExtTypeCompletedEventHandler)(System.Delegate.Remove(a, value)));
                    // Removing the last remaining handler stores null in de, the same state as
                    // before any subscription.
                    d = System.Threading.Interlocked.CompareExchange(ref this.de, b, a);
                }
                while ((object)d != (object)a);
            }
        }
    }
}
