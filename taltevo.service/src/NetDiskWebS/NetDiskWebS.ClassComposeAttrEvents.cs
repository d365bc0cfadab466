namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;


    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every event here follows the same pattern: add and remove both go to one member, a
        /// different one for each event. Keep that pairing one to one, since two events writing to
        /// the same member would mix their subscriptions.
        /// </summary>
        public event ClassComposeGetListCompletedEventHandler ClassComposeGetListCompleted {
            // These accessors take no lock of their own, so callers that subscribe and unsubscribe
            // from several threads at once must coordinate that themselves.
            add { vc += value; }
            // With delegate combination, removing a handler that was never added changes nothing,
            // and a handler added twice runs twice and needs two removes.
            remove { vc -= value; }
        }
        
        public event ClassComposeGetDataListCompletedEventHandler ClassComposeGetDataListCompleted {
            add { vd += value; }
            remove { vd -= value; }
        }
        
        public event ClassComposeAddCompletedEventHandler ClassComposeAddCompleted {
            add { ve += value; }
            remove { ve -= value; }
        }
        
        public event ClassComposeUpdateCompletedEventHandler ClassComposeUpdateCompleted {
            add { vf += value; }
            remove { vf -= value; }
        }
        
        public event ClassComposeGetInfoCompletedEventHandler ClassComposeGetInfoCompleted {
            add { vg += value; }
            remove { vg -= value; }
        }
        
        public event ClassComposeDeleteCompletedEventHandler ClassComposeDeleteCompleted {
            add { vh += value; }
            remove { vh -= value; }
        }
        
        public event ClassComposeCreateTabCompletedEventHandler ClassComposeCreateTabCompleted {
            add { vi += value; }
            remove { vi -= value; }
        }
        
        public event ClassComposeGetAceCompletedEventHandler ClassComposeGetAceCompleted {
            add { vj += value; }
            remove { vj -= value; }
        }
        
        public event ClassComposeSetAceCompletedEventHandler ClassComposeSetAceCompleted {
            add { vk += value; }
            remove { vk -= value; }
        }
        
        public event ClassAttrGroupAddCompletedEventHandler ClassAttrGroupAddCompleted {
            add { vl += value; }
            remove { vl -= value; }
        }
        
        public event ClassAttrGroupUpdateCompletedEventHandler ClassAttrGroupUpdateCompleted {
            add { vm += value; }
            remove { vm -= value; }
        }
        
        public event ClassAttrGroupDeleteCompletedEventHandler ClassAttrGroupDeleteCompleted {
            add { vn += value; }
            remove { vn -= value; }
        }
        
        public event ClassAttrGroupSetAceCompletedEventHandler ClassAttrGroupSetAceCompleted {
            add { vo += value; }
            remove { vo -= value; }
        }
        
        public event ClassAttrGroupGetAceCompletedEventHandler ClassAttrGroupGetAceCompleted {
            add { vp += value; }
            remove { vp -= value; }
        }
        
        public event ClassGetAttrsCompletedEventHandler ClassGetAttrsCompleted {
            add { vq += value; }
            remove { vq -= value; }
        }
        
        public event ClassSetAttrsCompletedEventHandler ClassSetAttrsCompleted {
            add { vr += value; }
            remove { vr -= value; }
        }
        
        public event ClassAddAttrCompletedEventHandler ClassAddAttrCompleted {
            add { vs += value; }
            remove { vs -= value; }
        }
        
        public event ClassRemoveAttrCompletedEventHandler ClassRemoveAttrCompleted {
            add { vt += value; }
            remove { vt -= value; }
        }
        
        public event ClassUpdateAttrCompletedEventHandler ClassUpdateAttrCompleted {
            add { vu += value; }
            remove { vu -= value; }
        }
        
        public event ClassSetAttrAceCompletedEventHandler ClassSetAttrAceCompleted {
            add { vv += value; }
            remove { vv -= value; }
        }
        
        public event ClassGetAttrAceCompletedEventHandler ClassGetAttrAceCompleted {
            add { vw += value; }
            remove { vw -= value; }
        }
        
        public event ClassGetEventListCompletedEventHandler ClassGetEventListCompleted {
            add { vx += value; }
            remove { vx -= value; }
        }
        
        public event ClassAddEventCompletedEventHandler ClassAddEventCompleted {
            add { vy += value; }
            remove { vy -= value; }
        }
        
        public event ClassUpdateEventCompletedEventHandler ClassUpdateEventCompleted {
            add { vz += value; }
            remove { vz -= value; }
        }
        
        public event ClassDeleteEventCompletedEventHandler ClassDeleteEventCompleted {
            // The member naming runs on from vz to wa here, so check for a clash with an existing
            // name when adding an event.
            add { wa += value; }
            remove { wa -= value; }
        }
        
        public event ClassGridStyleGetListCompletedEventHandler ClassGridStyleGetListCompleted {
            add { wb += value; }
            remove { wb -= value; }
        }
        
        public event ClassGridStyleAddCompletedEventHandler ClassGridStyleAddCompleted {
            add { wc += value; }
            remove { wc -= value; }
        }
    }
}
