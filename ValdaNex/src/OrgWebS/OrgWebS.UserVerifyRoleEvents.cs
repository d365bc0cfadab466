/*
 * Adds and removes handlers for the completion events of asynchronous user and role calls on this
 * SOAP client, one event per call. Each event's add and remove accessors pass a reference to that
 * event's backing field to one of two shared generic helpers. The helpers update the field with a
 * compare-and-swap retry loop instead of a lock, so subscribers on different threads can change
 * the same event at once without losing an update. The field holds the whole combined invocation
 * list, or null when no handler is subscribed.
 */
using System;
using System.Threading;

namespace ValdaNex.OrgWebS {

public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Appends value to the delegate held in handlerField without locking. It builds a new combined
    /// delegate from a snapshot and stores it only if the field still holds that snapshot, retrying
    /// otherwise; T must be a delegate type or the casts throw InvalidCastException.
    /// </summary>
    private static void CombineHandler<T>(ref T handlerField, T value) where T : class {
        // Snapshot taken once before the loop; later passes reuse the value CompareExchange
        // returns instead of rereading the field.
        T current = handlerField;
        T previous;
        do {
            previous = current;
            // T is only constrained to class, so the cast to Delegate goes through object.
            // Delegate.Combine returns value when previous is null, and adding a handler that is
            // already present appends a second copy that will also be invoked.
            T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
            // Writes combined only if the field still equals previous, and returns what the field
            // held. Example: the field holds A and this thread adds B, but another thread first
            // stores A+C; the exchange returns A+C, which differs from previous, so the loop runs
            // again and stores A+C+B rather than overwriting C.
            current = Interlocked.CompareExchange<T>(ref handlerField, combined, previous);
        } while ((object)current != (object)previous);
    }
    
    /// <summary>
    /// Takes value out of the delegate held in handlerField with the same lock-free retry as
    /// CombineHandler, so a concurrent add or remove is never discarded.
    /// </summary>
    private static void RemoveHandler<T>(ref T handlerField, T value) where T : class {
        T current = handlerField;
        T previous;
        do {
            previous = current;
            // Delegate.Remove drops the last occurrence of value's invocation list; if value is
            // not subscribed the result is previous unchanged, and removing the only handler
            // yields null, which the field then stores.
            T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
            // The comparison in the loop condition is by reference, so any concurrent replacement
            // of the field, even by an equal delegate, forces another pass built on the newer
            // value.
            current = Interlocked.CompareExchange<T>(ref handlerField, remaining, previous);
        } while ((object)current != (object)previous);
    }
    
    /// <remarks/>
    public event UserVerifyPasswordCompletedEventHandler UserVerifyPasswordCompleted {
        // Every event below follows this pattern: add and remove go through the shared helpers on
        // the event's own backing field, so subscription is safe to call from several threads at
        // once.
        add { CombineHandler(ref UserVerifyPasswordCompletedEvent, value); }
        // Unsubscribing a handler that was subscribed twice removes only one copy; it stays
        // invoked once until removed again.
        remove { RemoveHandler(ref UserVerifyPasswordCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserVerifyCACompletedEventHandler UserVerifyCACompleted {
        add { CombineHandler(ref UserVerifyCACompletedEvent, value); }
        remove { RemoveHandler(ref UserVerifyCACompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserVerifySessionCompletedEventHandler UserVerifySessionCompleted {
        add { CombineHandler(ref UserVerifySessionCompletedEvent, value); }
        remove { RemoveHandler(ref UserVerifySessionCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserVerifyNameCompletedEventHandler UserVerifyNameCompleted {
        add { CombineHandler(ref UserVerifyNameCompletedEvent, value); }
        remove { RemoveHandler(ref UserVerifyNameCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserVerifyWeChatCompletedEventHandler UserVerifyWeChatCompleted {
        add { CombineHandler(ref UserVerifyWeChatCompletedEvent, value); }
        remove { RemoveHandler(ref UserVerifyWeChatCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserAlterPasswordCompletedEventHandler UserAlterPasswordCompleted {
        add { CombineHandler(ref UserAlterPasswordCompletedEvent, value); }
        remove { RemoveHandler(ref UserAlterPasswordCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserInitPasswordCompletedEventHandler UserInitPasswordCompleted {
        add { CombineHandler(ref UserInitPasswordCompletedEvent, value); }
        remove { RemoveHandler(ref UserInitPasswordCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserGetAccessibleOrgCompletedEventHandler UserGetAccessibleOrgCompleted {
        add { CombineHandler(ref UserGetAccessibleOrgCompletedEvent, value); }
        remove { RemoveHandler(ref UserGetAccessibleOrgCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserGetWorkableAppCompletedEventHandler UserGetWorkableAppCompleted {
        add { CombineHandler(ref UserGetWorkableAppCompletedEvent, value); }
        remove { RemoveHandler(ref UserGetWorkableAppCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserIsWorkableAppCompletedEventHandler UserIsWorkableAppCompleted {
        add { CombineHandler(ref UserIsWorkableAppCompletedEvent, value); }
        remove { RemoveHandler(ref UserIsWorkableAppCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserSetAdminAccreditCompletedEventHandler UserSetAdminAccreditCompleted {
        add { CombineHandler(ref UserSetAdminAccreditCompletedEvent, value); }
        remove { RemoveHandler(ref UserSetAdminAccreditCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserGetAdminAccreditCompletedEventHandler UserGetAdminAccreditCompleted {
        add { CombineHandler(ref UserGetAdminAccreditCompletedEvent, value); }
        remove { RemoveHandler(ref UserGetAdminAccreditCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserQueryCompletedEventHandler UserQueryCompleted {
        // Each event owns its backing field, so handlers attached here are never invoked for
        // UserQuery2Completed or any other call.
        add { CombineHandler(ref UserQueryCompletedEvent, value); }
        remove { RemoveHandler(ref UserQueryCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserQuery2CompletedEventHandler UserQuery2Completed {
        add { CombineHandler(ref UserQuery2CompletedEvent, value); }
        remove { RemoveHandler(ref UserQuery2CompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserQueryGetAllUserCompletedEventHandler UserQueryGetAllUserCompleted {
        add { CombineHandler(ref UserQueryGetAllUserCompletedEvent, value); }
        remove { RemoveHandler(ref UserQueryGetAllUserCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserQueryGetFreeUserCompletedEventHandler UserQueryGetFreeUserCompleted {
        add { CombineHandler(ref UserQueryGetFreeUserCompletedEvent, value); }
        remove { RemoveHandler(ref UserQueryGetFreeUserCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserGetSubordinateLeaderListCompletedEventHandler UserGetSubordinateLeaderListCompleted {
        add { CombineHandler(ref UserGetSubordinateLeaderListCompletedEvent, value); }
        remove { RemoveHandler(ref UserGetSubordinateLeaderListCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserSetSubordinateCompletedEventHandler UserSetSubordinateCompleted {
        add { CombineHandler(ref UserSetSubordinateCompletedEvent, value); }
        remove { RemoveHandler(ref UserSetSubordinateCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserGetSubordinateCompletedEventHandler UserGetSubordinateCompleted {
        add { CombineHandler(ref UserGetSubordinateCompletedEvent, value); }
        remove { RemoveHandler(ref UserGetSubordinateCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserAddSubordinateCompletedEventHandler UserAddSubordinateCompleted {
        add { CombineHandler(ref UserAddSubordinateCompletedEvent, value); }
        remove { RemoveHandler(ref UserAddSubordinateCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserRemoveSubordinateCompletedEventHandler UserRemoveSubordinateCompleted {
        add { CombineHandler(ref UserRemoveSubordinateCompletedEvent, value); }
        remove { RemoveHandler(ref UserRemoveSubordinateCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event UserGetLeaderCompletedEventHandler UserGetLeaderCompleted {
        add { CombineHandler(ref UserGetLeaderCompletedEvent, value); }
        remove { RemoveHandler(ref UserGetLeaderCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event RoleGetListCompletedEventHandler RoleGetListCompleted {
        // Role events use the same helpers as the user events; only the delegate type and backing
        // field differ.
        add { CombineHandler(ref RoleGetListCompletedEvent, value); }
        remove { RemoveHandler(ref RoleGetListCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event RoleCreateCompletedEventHandler RoleCreateCompleted {
        add { CombineHandler(ref RoleCreateCompletedEvent, value); }
        remove { RemoveHandler(ref RoleCreateCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event RoleUpdateCompletedEventHandler RoleUpdateCompleted {
        add { CombineHandler(ref RoleUpdateCompletedEvent, value); }
        remove { RemoveHandler(ref RoleUpdateCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event RoleGetInfoCompletedEventHandler RoleGetInfoCompleted {
        add { CombineHandler(ref RoleGetInfoCompletedEvent, value); }
        remove { RemoveHandler(ref RoleGetInfoCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event RoleDeleteCompletedEventHandler RoleDeleteCompleted {
        add { CombineHandler(ref RoleDeleteCompletedEvent, value); }
        remove { RemoveHandler(ref RoleDeleteCompletedEvent, value); }
    }
    
    /// <remarks/>
    public event RoleSetMemberCompletedEventHandler RoleSetMemberCompleted {
        // As with the events above, a null handler passed to add or remove leaves the field
        // holding the same delegate it already held.
        add { CombineHandler(ref RoleSetMemberCompletedEvent, value); }
        remove { RemoveHandler(ref RoleSetMemberCompletedEvent, value); }
    }
}

}
