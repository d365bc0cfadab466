/*
 * Each completion event of the partial ZenvitiaWebS SOAP client keeps its handlers in its own
 * private field. Each event accessor sends subscribe and unsubscribe requests to
 * ChangeCompletedHandler, which updates that field lock-free. The helper combines or removes the
 * delegate and publishes the result with Interlocked.CompareExchange, retrying until no other
 * thread has changed the field in between. This lets handlers be attached or detached from several
 * threads without a lock and without losing a concurrent change.
 */
namespace taltevo.service.ZenvitiaWebS {

public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <summary>
    /// Performs a compare-and-swap loop on the field passed by reference. The field is read once, a
    /// new delegate list is built from that snapshot, and the list is stored only if the field
    /// still holds the snapshot. THandler is constrained only to class, so every cast goes through
    /// object to reach System.Delegate and back. A value that is not a delegate fails at that cast.
    /// </summary>
    private static void ChangeCompletedHandler<THandler>(ref THandler field, THandler value, bool add) where THandler : class {
        // This snapshot is taken once before the loop. On each retry the value returned by
        // CompareExchange replaces it, so the field is never read again directly.
        THandler current = field;
        THandler previous;
        do {
            previous = current;
            // Delegate.Combine treats a null list as empty. For example, adding handler A to a
            // null field gives A, and adding B then gives [A, B]. Delegate.Remove drops the last
            // occurrence of the value. It returns the list unchanged when the value is absent, and
            // returns null when the last handler goes, which leaves the event with no subscribers.
            System.Delegate updated = add
                ? System.Delegate.Combine(((System.Delegate)((object)(previous))), ((System.Delegate)((object)(value))))
                : System.Delegate.Remove(((System.Delegate)((object)(previous))), ((System.Delegate)((object)(value))));
            // CompareExchange writes updated only if the field still equals previous, and it
            // always returns what the field held. If another thread stored C after the snapshot,
            // the return value is C rather than previous. The loop then rebuilds from C, so
            // neither change is lost.
            current = System.Threading.Interlocked.CompareExchange<THandler>(ref field, ((THandler)((object)(updated))), previous);
        } while ((((object)(current)) != ((object)(previous))));
    }

    /// <summary>
    /// Subscribing the same handler twice stores it twice, because Combine appends it. Each remove
    /// then takes out only one copy.
    /// </summary>
    public event ProjectCreateCompletedEventHandler ProjectCreateCompleted {
        add { ChangeCompletedHandler(ref this.ku, value, true); }
        remove { ChangeCompletedHandler(ref this.ku, value, false); }
    }

    public event ProjectGetInfoCompletedEventHandler ProjectGetInfoCompleted {
        add { ChangeCompletedHandler(ref this.kv, value, true); }
        remove { ChangeCompletedHandler(ref this.kv, value, false); }
    }

    public event ProjectPlanAuditCompletedEventHandler ProjectPlanAuditCompleted {
        add { ChangeCompletedHandler(ref this.kx, value, true); }
        remove { ChangeCompletedHandler(ref this.kx, value, false); }
    }

    public event ProjectGetAuditorListCompletedEventHandler ProjectGetAuditorListCompleted {
        add { ChangeCompletedHandler(ref this.ky, value, true); }
        remove { ChangeCompletedHandler(ref this.ky, value, false); }
    }

    public event ProjectAlterManagerCompletedEventHandler ProjectAlterManagerCompleted {
        add { ChangeCompletedHandler(ref this.kz, value, true); }
        remove { ChangeCompletedHandler(ref this.kz, value, false); }
    }

    public event ProjectInfoUpdateCompletedEventHandler ProjectInfoUpdateCompleted {
        add { ChangeCompletedHandler(ref this.la, value, true); }
        remove { ChangeCompletedHandler(ref this.la, value, false); }
    }

    public event ProjectGetMyPrjListCompletedEventHandler ProjectGetMyPrjListCompleted {
        add { ChangeCompletedHandler(ref this.lb, value, true); }
        remove { ChangeCompletedHandler(ref this.lb, value, false); }
    }

    public event ProjectPlanEditBeginCompletedEventHandler ProjectPlanEditBeginCompleted {
        add { ChangeCompletedHandler(ref this.lc, value, true); }
        remove { ChangeCompletedHandler(ref this.lc, value, false); }
    }

    public event ProjectPlanEditEndCompletedEventHandler ProjectPlanEditEndCompleted {
        add { ChangeCompletedHandler(ref this.ld, value, true); }
        remove { ChangeCompletedHandler(ref this.ld, value, false); }
    }

    public event ProjectPlanEditPreAlterCompletedEventHandler ProjectPlanEditPreAlterCompleted {
        add { ChangeCompletedHandler(ref this.le, value, true); }
        remove { ChangeCompletedHandler(ref this.le, value, false); }
    }

    public event ProjectPlanEditPreAlterParentCompletedEventHandler ProjectPlanEditPreAlterParentCompleted {
        add { ChangeCompletedHandler(ref this.lf, value, true); }
        remove { ChangeCompletedHandler(ref this.lf, value, false); }
    }

    public event ProjectPlanEditPreOffsetCompletedEventHandler ProjectPlanEditPreOffsetCompleted {
        add { ChangeCompletedHandler(ref this.lg, value, true); }
        remove { ChangeCompletedHandler(ref this.lg, value, false); }
    }

    /// <summary>
    /// The member, supervision and role events below use the same add and remove pattern. Each
    /// passes its own field, so a change to one event's handlers never touches another event's
    /// list.
    /// </summary>
    public event ProjectMemberGetListCompletedEventHandler ProjectMemberGetListCompleted {
        add { ChangeCompletedHandler(ref this.lh, value, true); }
        remove { ChangeCompletedHandler(ref this.lh, value, false); }
    }

    public event ProjectMemberAddCompletedEventHandler ProjectMemberAddCompleted {
        add { ChangeCompletedHandler(ref this.li, value, true); }
        remove { ChangeCompletedHandler(ref this.li, value, false); }
    }

    public event ProjectMemberRemoveCompletedEventHandler ProjectMemberRemoveCompleted {
        add { ChangeCompletedHandler(ref this.lj, value, true); }
        remove { ChangeCompletedHandler(ref this.lj, value, false); }
    }

    public event ProjectMemberSetTypeCompletedEventHandler ProjectMemberSetTypeCompleted {
        add { ChangeCompletedHandler(ref this.lk, value, true); }
        remove { ChangeCompletedHandler(ref this.lk, value, false); }
    }

    public event ProjectSupervisionAddCompletedEventHandler ProjectSupervisionAddCompleted {
        add { ChangeCompletedHandler(ref this.ll, value, true); }
        remove { ChangeCompletedHandler(ref this.ll, value, false); }
    }

    public event ProjectSupervisionRemoveCompletedEventHandler ProjectSupervisionRemoveCompleted {
        add { ChangeCompletedHandler(ref this.lm, value, true); }
        remove { ChangeCompletedHandler(ref this.lm, value, false); }
    }

    public event ProjectRoleGetListCompletedEventHandler ProjectRoleGetListCompleted {
        add { ChangeCompletedHandler(ref this.ln, value, true); }
        remove { ChangeCompletedHandler(ref this.ln, value, false); }
    }

    public event ProjectRoleAddCompletedEventHandler ProjectRoleAddCompleted {
        add { ChangeCompletedHandler(ref this.lo, value, true); }
        remove { ChangeCompletedHandler(ref this.lo, value, false); }
    }

    public event ProjectRoleRemoveCompletedEventHandler ProjectRoleRemoveCompleted {
        add { ChangeCompletedHandler(ref this.lp, value, true); }
        remove { ChangeCompletedHandler(ref this.lp, value, false); }
    }

    public event ProjectRoleRenameCompletedEventHandler ProjectRoleRenameCompleted {
        add { ChangeCompletedHandler(ref this.lq, value, true); }
        remove { ChangeCompletedHandler(ref this.lq, value, false); }
    }

    public event ProjectRoleGetMemberListCompletedEventHandler ProjectRoleGetMemberListCompleted {
        add { ChangeCompletedHandler(ref this.lr, value, true); }
        remove { ChangeCompletedHandler(ref this.lr, value, false); }
    }

    public event ProjectRoleAddMemberCompletedEventHandler ProjectRoleAddMemberCompleted {
        add { ChangeCompletedHandler(ref this.ls, value, true); }
        remove { ChangeCompletedHandler(ref this.ls, value, false); }
    }

    public event ProjectRoleRemoveMemberCompletedEventHandler ProjectRoleRemoveMemberCompleted {
        add { ChangeCompletedHandler(ref this.lt, value, true); }
        remove { ChangeCompletedHandler(ref this.lt, value, false); }
    }

    /// <summary>
    /// Passing the wrong field to ChangeCompletedHandler in an accessor would attach handlers to
    /// another event. Removing them would then fail quietly, because Remove leaves the list
    /// unchanged when the value is absent.
    /// </summary>
    public event ProjectRoleUpdateCompletedEventHandler ProjectRoleUpdateCompleted {
        add { ChangeCompletedHandler(ref this.lu, value, true); }
        remove { ChangeCompletedHandler(ref this.lu, value, false); }
    }
}

}
