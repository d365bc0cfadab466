/*
 * Declares a SOAP HTTP client class, split across partial declarations, that exposes one
 * completion event per remote operation: cabinets, recycle bin, tags and catalogs. Every event
 * here uses explicit add and remove accessors that only combine or remove handlers on a private
 * delegate field of the same name with a lowercase prefix. All accessors follow one pattern, so
 * behaviour described for one applies to each. The base class supplies the SOAP transport, and
 * each event stays empty until a caller subscribes.
 */
namespace TalteVo.Services.NetDiskWebS {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DMSCabinetCreateCompletedEventHandler DMSCabinetCreateCompleted {
            // The += appends the handler to the field's invocation list. Subscribing the same
            // handler twice makes it run twice, in subscription order, each time the delegate is
            // invoked. Adding null leaves the list unchanged.
            add { dmsCabinetCreateCompleted += value; }
            // The -= removes only the last matching occurrence of the handler. A handler that was
            // never added leaves the list as it was. Removing the only handler sets the field back
            // to null, so any invocation of the field must allow for null.
            remove { dmsCabinetCreateCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetUpdateCompletedEventHandler DMSCabinetUpdateCompleted {
            // The field keeps its own invocation list, so a handler subscribed here runs only when
            // this delegate is invoked and not for other operations' completions.
            add { dmsCabinetUpdateCompleted += value; }
            remove { dmsCabinetUpdateCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetGetInfoCompletedEventHandler DMSCabinetGetInfoCompleted {
            add { dmsCabinetGetInfoCompleted += value; }
            remove { dmsCabinetGetInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetCopyCompletedEventHandler DMSCabinetCopyCompleted {
            // Each event has its own handler delegate type, so a method subscribed here must match
            // the signature of that type.
            add { dmsCabinetCopyCompleted += value; }
            remove { dmsCabinetCopyCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetCleanAllCompletedEventHandler DMSCabinetCleanAllCompleted {
            // Only the handler list changes here. Subscribing starts no remote call and has no
            // effect on a call already in progress.
            add { dmsCabinetCleanAllCompleted += value; }
            remove { dmsCabinetCleanAllCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetDeleteCompletedEventHandler DMSCabinetDeleteCompleted {
            add { dmsCabinetDeleteCompleted += value; }
            remove { dmsCabinetDeleteCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetGetAceCompletedEventHandler DMSCabinetGetAceCompleted {
            // The Get and Set ACE events use separate fields. A caller who wants both completions
            // must subscribe to each one.
            add { dmsCabinetGetAceCompleted += value; }
            remove { dmsCabinetGetAceCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetSetAceCompletedEventHandler DMSCabinetSetAceCompleted {
            add { dmsCabinetSetAceCompleted += value; }
            remove { dmsCabinetSetAceCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetAddCatalogAceCompletedEventHandler DMSCabinetAddCatalogAceCompleted {
            // Subscribing the same handler to the add and remove catalog ACE events creates two
            // independent entries in two lists. Removing it from one leaves the other subscribed.
            add { dmsCabinetAddCatalogAceCompleted += value; }
            remove { dmsCabinetAddCatalogAceCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRemoveCatalogAceCompletedEventHandler DMSCabinetRemoveCatalogAceCompleted {
            add { dmsCabinetRemoveCatalogAceCompleted += value; }
            remove { dmsCabinetRemoveCatalogAceCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetEnableCompletedEventHandler DMSCabinetEnableCompleted {
            add { dmsCabinetEnableCompleted += value; }
            remove { dmsCabinetEnableCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetGetPreArchiveListCompletedEventHandler DMSCabinetGetPreArchiveListCompleted {
            // The field starts as null and goes back to null after its last handler is removed, in
            // the same way as the field behind every other event in this class.
            add { dmsCabinetGetPreArchiveListCompleted += value; }
            remove { dmsCabinetGetPreArchiveListCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetProcArchiveDocCompletedEventHandler DMSCabinetProcArchiveDocCompleted {
            add { dmsCabinetProcArchiveDocCompleted += value; }
            remove { dmsCabinetProcArchiveDocCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetQueryCompletedEventHandler DMSCabinetQueryCompleted {
            add { dmsCabinetQueryCompleted += value; }
            remove { dmsCabinetQueryCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetQueryProjectCompletedEventHandler DMSCabinetQueryProjectCompleted {
            add { dmsCabinetQueryProjectCompleted += value; }
            remove { dmsCabinetQueryProjectCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinGetListCompletedEventHandler DMSCabinetRecycleBinGetListCompleted {
            // The four recycle-bin events each keep a separate list, so handlers for list,
            // restore, delete and clean are attached one by one.
            add { dmsCabinetRecycleBinGetListCompleted += value; }
            remove { dmsCabinetRecycleBinGetListCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinRestoreCompletedEventHandler DMSCabinetRecycleBinRestoreCompleted {
            add { dmsCabinetRecycleBinRestoreCompleted += value; }
            remove { dmsCabinetRecycleBinRestoreCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinDeleteCompletedEventHandler DMSCabinetRecycleBinDeleteCompleted {
            add { dmsCabinetRecycleBinDeleteCompleted += value; }
            remove { dmsCabinetRecycleBinDeleteCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinCleanCompletedEventHandler DMSCabinetRecycleBinCleanCompleted {
            add { dmsCabinetRecycleBinCleanCompleted += value; }
            remove { dmsCabinetRecycleBinCleanCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSTagGetListCompletedEventHandler DMSTagGetListCompleted {
            // The tag events follow the same accessor pattern. Their field names differ from the
            // event names only in the lowercase prefix.
            add { dmsTagGetListCompleted += value; }
            remove { dmsTagGetListCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSTagAddCompletedEventHandler DMSTagAddCompleted {
            add { dmsTagAddCompleted += value; }
            remove { dmsTagAddCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSTagDeleteCompletedEventHandler DMSTagDeleteCompleted {
            add { dmsTagDeleteCompleted += value; }
            remove { dmsTagDeleteCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSTagRenameCompletedEventHandler DMSTagRenameCompleted {
            add { dmsTagRenameCompleted += value; }
            remove { dmsTagRenameCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSTagQueryDocCompletedEventHandler DMSTagQueryDocCompleted {
            add { dmsTagQueryDocCompleted += value; }
            remove { dmsTagQueryDocCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCatalogGetStructCompletedEventHandler DMSCatalogGetStructCompleted {
            // The -= in the matching remove accessor works on delegate equality, so a new lambda
            // with the same body does not unsubscribe an earlier one.
            add { dmsCatalogGetStructCompleted += value; }
            remove { dmsCatalogGetStructCompleted -= value; }
        }
        
        /// <remarks/>
        public event DMSCatalogCreateStructCompletedEventHandler DMSCatalogCreateStructCompleted {
            // This is the last event accessor. Like the others, it changes only its own field and
            // leaves the remaining events untouched.
            add { dmsCatalogCreateStructCompleted += value; }
            remove { dmsCatalogCreateStructCompleted -= value; }
        }
    }
}
