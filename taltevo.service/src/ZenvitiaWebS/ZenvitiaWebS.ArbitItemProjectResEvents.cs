/*
 * Exposes completion events for the ArbitOrg, ArbitItem and ProjectRes operations of a SOAP client
 * class. Each event keeps its subscribers in its own delegate field through explicit add and
 * remove accessors. Any code that raises one of these events has to read the field paired with it
 * here, so the pairing of event and field is the contract between them: swapping two fields would
 * send one operation's completion to another operation's subscribers. Disabling warning 1591 keeps
 * these public members from raising missing XML documentation warnings.
 */
#pragma warning disable 1591

namespace taltevo.service.ZenvitiaWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each add combines the handler into the multicast delegate in sg, so invoking sg runs
        /// every subscriber in the order they were added.
        /// </summary>
        public event ArbitOrgSetAceCompletedEventHandler ArbitOrgSetAceCompleted {
            // Adding the same handler twice registers it twice, so it runs twice per completion
            // and takes two removes to drop fully.
            add { sg += value; }
            // Subtraction drops the last matching occurrence and leaves sg unchanged if the
            // handler was never added; removing the only handler leaves sg null, so code raising
            // the event must check for null first.
            remove { sg -= value; }
        }
        
        /// <summary>
        /// Same pattern with its own field sh; no two events in this class part share a field,
        /// which keeps each completion confined to its own subscribers.
        /// </summary>
        public event ArbitOrgAddAceCompletedEventHandler ArbitOrgAddAceCompleted {
            add { sh += value; }
            remove { sh -= value; }
        }
        
        public event ArbitOrgRemoveAceCompletedEventHandler ArbitOrgRemoveAceCompleted {
            add { si += value; }
            remove { si -= value; }
        }
        
        public event ArbitItemGetSubmitListCompletedEventHandler ArbitItemGetSubmitListCompleted {
            add { sj += value; }
            remove { sj -= value; }
        }
        
        public event ArbitItemGetRelListCompletedEventHandler ArbitItemGetRelListCompleted {
            add { sk += value; }
            remove { sk -= value; }
        }
        
        public event ArbitItemGetListCompletedEventHandler ArbitItemGetListCompleted {
            add { sl += value; }
            remove { sl -= value; }
        }
        
        /// <summary>
        /// The fields run in letter order with the declarations, sg for the first event through tg
        /// for the last, so sm belongs to the seventh event.
        /// </summary>
        public event ArbitItemCreateCompletedEventHandler ArbitItemCreateCompleted {
            add { sm += value; }
            remove { sm -= value; }
        }
        
        public event ArbitItemGetInfoCompletedEventHandler ArbitItemGetInfoCompleted {
            add { sn += value; }
            remove { sn -= value; }
        }
        
        public event ArbitItemDeleteCompletedEventHandler ArbitItemDeleteCompleted {
            add { so += value; }
            remove { so -= value; }
        }
        
        public event ArbitItemProcessCompletedEventHandler ArbitItemProcessCompleted {
            add { sp += value; }
            remove { sp -= value; }
        }
        
        public event ArbitItemAddLogCompletedEventHandler ArbitItemAddLogCompleted {
            add { sq += value; }
            remove { sq -= value; }
        }
        
        public event ArbitItemGetLogListCompletedEventHandler ArbitItemGetLogListCompleted {
            add { sr += value; }
            remove { sr -= value; }
        }
        
        /// <summary>
        /// The ProjectRes events continue the same field sequence from ss, so adding an event in
        /// between needs a field name no other accessor here already uses.
        /// </summary>
        public event ProjectResGetGroupListCompletedEventHandler ProjectResGetGroupListCompleted {
            add { ss += value; }
            remove { ss -= value; }
        }
        
        public event ProjectResRenameGroupCompletedEventHandler ProjectResRenameGroupCompleted {
            add { st += value; }
            remove { st -= value; }
        }
        
        public event ProjectResDeleteGroupCompletedEventHandler ProjectResDeleteGroupCompleted {
            add { su += value; }
            remove { su -= value; }
        }
        
        public event ProjectResGetListCompletedEventHandler ProjectResGetListCompleted {
            add { sv += value; }
            remove { sv -= value; }
        }
        
        public event ProjectResAddCompletedEventHandler ProjectResAddCompleted {
            add { sw += value; }
            remove { sw -= value; }
        }
        
        public event ProjectResRemoveCompletedEventHandler ProjectResRemoveCompleted {
            add { sx += value; }
            remove { sx -= value; }
        }
        
        public event ProjectResUpdateCompletedEventHandler ProjectResUpdateCompleted {
            add { sy += value; }
            remove { sy -= value; }
        }
        
        public event ProjectResViewAddCompletedEventHandler ProjectResViewAddCompleted {
            add { sz += value; }
            remove { sz -= value; }
        }
        
        /// <summary>
        /// After sz the sequence carries on with ta, tb and onward.
        /// </summary>
        public event ProjectResViewDeleteCompletedEventHandler ProjectResViewDeleteCompleted {
            add { ta += value; }
            remove { ta -= value; }
        }
        
        public event ProjectResViewUpdateCompletedEventHandler ProjectResViewUpdateCompleted {
            add { tb += value; }
            remove { tb -= value; }
        }
        
        public event ProjectResViewGetPermissionCompletedEventHandler ProjectResViewGetPermissionCompleted {
            add { tc += value; }
            remove { tc -= value; }
        }
        
        public event ProjectResViewGetListCompletedEventHandler ProjectResViewGetListCompleted {
            add { td += value; }
            remove { td -= value; }
        }
        
        public event ProjectResViewGetInfoCompletedEventHandler ProjectResViewGetInfoCompleted {
            add { te += value; }
            remove { te -= value; }
        }
        
        public event ProjectResViewInsertResCompletedEventHandler ProjectResViewInsertResCompleted {
            add { tf += value; }
            remove { tf -= value; }
        }
        
        /// <summary>
        /// Last of the 27 events declared in this part of the class, backed by tg.
        /// </summary>
        public event ProjectResViewRemoveResCompletedEventHandler ProjectResViewRemoveResCompleted {
            add { tg += value; }
            remove { tg -= value; }
        }
    }
}

#pragma warning restore 1591
