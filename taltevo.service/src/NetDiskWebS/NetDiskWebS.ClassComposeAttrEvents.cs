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
            add { ClassComposeGetListCompletedEvent += value; }
            // With delegate combination, removing a handler that was never added changes nothing,
            // and a handler added twice runs twice and needs two removes.
            remove { ClassComposeGetListCompletedEvent -= value; }
        }
        
        public event ClassComposeGetDataListCompletedEventHandler ClassComposeGetDataListCompleted {
            add { ClassComposeGetDataListCompletedEvent += value; }
            remove { ClassComposeGetDataListCompletedEvent -= value; }
        }
        
        public event ClassComposeAddCompletedEventHandler ClassComposeAddCompleted {
            add { ClassComposeAddCompletedEvent += value; }
            remove { ClassComposeAddCompletedEvent -= value; }
        }
        
        public event ClassComposeUpdateCompletedEventHandler ClassComposeUpdateCompleted {
            add { ClassComposeUpdateCompletedEvent += value; }
            remove { ClassComposeUpdateCompletedEvent -= value; }
        }
        
        public event ClassComposeGetInfoCompletedEventHandler ClassComposeGetInfoCompleted {
            add { ClassComposeGetInfoCompletedEvent += value; }
            remove { ClassComposeGetInfoCompletedEvent -= value; }
        }
        
        public event ClassComposeDeleteCompletedEventHandler ClassComposeDeleteCompleted {
            add { ClassComposeDeleteCompletedEvent += value; }
            remove { ClassComposeDeleteCompletedEvent -= value; }
        }
        
        public event ClassComposeCreateTabCompletedEventHandler ClassComposeCreateTabCompleted {
            add { ClassComposeCreateTabCompletedEvent += value; }
            remove { ClassComposeCreateTabCompletedEvent -= value; }
        }
        
        public event ClassComposeGetAceCompletedEventHandler ClassComposeGetAceCompleted {
            add { ClassComposeGetAceCompletedEvent += value; }
            remove { ClassComposeGetAceCompletedEvent -= value; }
        }
        
        public event ClassComposeSetAceCompletedEventHandler ClassComposeSetAceCompleted {
            add { ClassComposeSetAceCompletedEvent += value; }
            remove { ClassComposeSetAceCompletedEvent -= value; }
        }
        
        public event ClassAttrGroupAddCompletedEventHandler ClassAttrGroupAddCompleted {
            add { ClassAttrGroupAddCompletedEvent += value; }
            remove { ClassAttrGroupAddCompletedEvent -= value; }
        }
        
        public event ClassAttrGroupUpdateCompletedEventHandler ClassAttrGroupUpdateCompleted {
            add { ClassAttrGroupUpdateCompletedEvent += value; }
            remove { ClassAttrGroupUpdateCompletedEvent -= value; }
        }
        
        public event ClassAttrGroupDeleteCompletedEventHandler ClassAttrGroupDeleteCompleted {
            add { ClassAttrGroupDeleteCompletedEvent += value; }
            remove { ClassAttrGroupDeleteCompletedEvent -= value; }
        }
        
        public event ClassAttrGroupSetAceCompletedEventHandler ClassAttrGroupSetAceCompleted {
            add { ClassAttrGroupSetAceCompletedEvent += value; }
            remove { ClassAttrGroupSetAceCompletedEvent -= value; }
        }
        
        public event ClassAttrGroupGetAceCompletedEventHandler ClassAttrGroupGetAceCompleted {
            add { ClassAttrGroupGetAceCompletedEvent += value; }
            remove { ClassAttrGroupGetAceCompletedEvent -= value; }
        }
        
        public event ClassGetAttrsCompletedEventHandler ClassGetAttrsCompleted {
            add { ClassGetAttrsCompletedEvent += value; }
            remove { ClassGetAttrsCompletedEvent -= value; }
        }
        
        public event ClassSetAttrsCompletedEventHandler ClassSetAttrsCompleted {
            add { ClassSetAttrsCompletedEvent += value; }
            remove { ClassSetAttrsCompletedEvent -= value; }
        }
        
        public event ClassAddAttrCompletedEventHandler ClassAddAttrCompleted {
            add { ClassAddAttrCompletedEvent += value; }
            remove { ClassAddAttrCompletedEvent -= value; }
        }
        
        public event ClassRemoveAttrCompletedEventHandler ClassRemoveAttrCompleted {
            add { ClassRemoveAttrCompletedEvent += value; }
            remove { ClassRemoveAttrCompletedEvent -= value; }
        }
        
        public event ClassUpdateAttrCompletedEventHandler ClassUpdateAttrCompleted {
            add { ClassUpdateAttrCompletedEvent += value; }
            remove { ClassUpdateAttrCompletedEvent -= value; }
        }
        
        public event ClassSetAttrAceCompletedEventHandler ClassSetAttrAceCompleted {
            add { ClassSetAttrAceCompletedEvent += value; }
            remove { ClassSetAttrAceCompletedEvent -= value; }
        }
        
        public event ClassGetAttrAceCompletedEventHandler ClassGetAttrAceCompleted {
            add { ClassGetAttrAceCompletedEvent += value; }
            remove { ClassGetAttrAceCompletedEvent -= value; }
        }
        
        public event ClassGetEventListCompletedEventHandler ClassGetEventListCompleted {
            add { ClassGetEventListCompletedEvent += value; }
            remove { ClassGetEventListCompletedEvent -= value; }
        }
        
        public event ClassAddEventCompletedEventHandler ClassAddEventCompleted {
            add { ClassAddEventCompletedEvent += value; }
            remove { ClassAddEventCompletedEvent -= value; }
        }
        
        public event ClassUpdateEventCompletedEventHandler ClassUpdateEventCompleted {
            add { ClassUpdateEventCompletedEvent += value; }
            remove { ClassUpdateEventCompletedEvent -= value; }
        }
        
        public event ClassDeleteEventCompletedEventHandler ClassDeleteEventCompleted {
            add { ClassDeleteEventCompletedEvent += value; }
            remove { ClassDeleteEventCompletedEvent -= value; }
        }
        
        public event ClassGridStyleGetListCompletedEventHandler ClassGridStyleGetListCompleted {
            add { ClassGridStyleGetListCompletedEvent += value; }
            remove { ClassGridStyleGetListCompletedEvent -= value; }
        }
        
        public event ClassGridStyleAddCompletedEventHandler ClassGridStyleAddCompleted {
            add { ClassGridStyleAddCompletedEvent += value; }
            remove { ClassGridStyleAddCompletedEvent -= value; }
        }
    }
}
