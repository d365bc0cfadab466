namespace TalteVo.Services.NetDiskWebS {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DMSCabinetCreateCompletedEventHandler DMSCabinetCreateCompleted {
            // Adding the same handler twice puts it in the list twice, so it runs twice per
            // completion. Adding null leaves the list unchanged.
            add { dmsCabinetCreateCompletedHandler += value; }
            // Removal drops only the last matching occurrence. A handler that was never added is
            // ignored without an error, and removing every handler leaves the field null.
            remove { dmsCabinetCreateCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetUpdateCompletedEventHandler DMSCabinetUpdateCompleted {
            // Each event keeps its own backing field, so a handler added here is not called for
            // any other operation's completion.
            add { dmsCabinetUpdateCompletedHandler += value; }
            remove { dmsCabinetUpdateCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetGetInfoCompletedEventHandler DMSCabinetGetInfoCompleted {
            // Handlers are called in the order they were added.
            add { dmsCabinetGetInfoCompletedHandler += value; }
            remove { dmsCabinetGetInfoCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetCopyCompletedEventHandler DMSCabinetCopyCompleted {
            add { dmsCabinetCopyCompletedHandler += value; }
            remove { dmsCabinetCopyCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetCleanAllCompletedEventHandler DMSCabinetCleanAllCompleted {
            // The add accessor contains no lock. Code that subscribes from several threads must
            // provide its own synchronization.
            add { dmsCabinetCleanAllCompletedHandler += value; }
            remove { dmsCabinetCleanAllCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetDeleteCompletedEventHandler DMSCabinetDeleteCompleted {
            // The remove accessor must name the same field as the matching add accessor. If it
            // names a different field, the handler is never detached.
            add { dmsCabinetDeleteCompletedHandler += value; }
            remove { dmsCabinetDeleteCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetGetAceCompletedEventHandler DMSCabinetGetAceCompleted {
            // Unsubscribing with a new delegate instance still works when it targets the same
            // method on the same object.
            add { dmsCabinetGetAceCompletedHandler += value; }
            remove { dmsCabinetGetAceCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetSetAceCompletedEventHandler DMSCabinetSetAceCompleted {
            add { dmsCabinetSetAceCompletedHandler += value; }
            remove { dmsCabinetSetAceCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetAddCatalogAceCompletedEventHandler DMSCabinetAddCatalogAceCompleted {
            add { dmsCabinetAddCatalogAceCompletedHandler += value; }
            remove { dmsCabinetAddCatalogAceCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRemoveCatalogAceCompletedEventHandler DMSCabinetRemoveCatalogAceCompleted {
            add { dmsCabinetRemoveCatalogAceCompletedHandler += value; }
            remove { dmsCabinetRemoveCatalogAceCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetEnableCompletedEventHandler DMSCabinetEnableCompleted {
            add { dmsCabinetEnableCompletedHandler += value; }
            remove { dmsCabinetEnableCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetGetPreArchiveListCompletedEventHandler DMSCabinetGetPreArchiveListCompleted {
            add { dmsCabinetGetPreArchiveListCompletedHandler += value; }
            remove { dmsCabinetGetPreArchiveListCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetProcArchiveDocCompletedEventHandler DMSCabinetProcArchiveDocCompleted {
            // Every accessor pair follows the same pattern. Adding an operation means adding a new
            // event with its own distinct field.
            add { dmsCabinetProcArchiveDocCompletedHandler += value; }
            remove { dmsCabinetProcArchiveDocCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetQueryCompletedEventHandler DMSCabinetQueryCompleted {
            add { dmsCabinetQueryCompletedHandler += value; }
            remove { dmsCabinetQueryCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetQueryProjectCompletedEventHandler DMSCabinetQueryProjectCompleted {
            add { dmsCabinetQueryProjectCompletedHandler += value; }
            remove { dmsCabinetQueryProjectCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinGetListCompletedEventHandler DMSCabinetRecycleBinGetListCompleted {
            add { dmsCabinetRecycleBinGetListCompletedHandler += value; }
            remove { dmsCabinetRecycleBinGetListCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinRestoreCompletedEventHandler DMSCabinetRecycleBinRestoreCompleted {
            add { dmsCabinetRecycleBinRestoreCompletedHandler += value; }
            remove { dmsCabinetRecycleBinRestoreCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinDeleteCompletedEventHandler DMSCabinetRecycleBinDeleteCompleted {
            add { dmsCabinetRecycleBinDeleteCompletedHandler += value; }
            remove { dmsCabinetRecycleBinDeleteCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinCleanCompletedEventHandler DMSCabinetRecycleBinCleanCompleted {
            add { dmsCabinetRecycleBinCleanCompletedHandler += value; }
            remove { dmsCabinetRecycleBinCleanCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSTagGetListCompletedEventHandler DMSTagGetListCompleted {
            add { dmsTagGetListCompletedHandler += value; }
            remove { dmsTagGetListCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSTagAddCompletedEventHandler DMSTagAddCompleted {
            add { dmsTagAddCompletedHandler += value; }
            remove { dmsTagAddCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSTagDeleteCompletedEventHandler DMSTagDeleteCompleted {
            add { dmsTagDeleteCompletedHandler += value; }
            remove { dmsTagDeleteCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSTagRenameCompletedEventHandler DMSTagRenameCompleted {
            add { dmsTagRenameCompletedHandler += value; }
            remove { dmsTagRenameCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSTagQueryDocCompletedEventHandler DMSTagQueryDocCompleted {
            add { dmsTagQueryDocCompletedHandler += value; }
            remove { dmsTagQueryDocCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCatalogGetStructCompletedEventHandler DMSCatalogGetStructCompleted {
            add { dmsCatalogGetStructCompletedHandler += value; }
            remove { dmsCatalogGetStructCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DMSCatalogCreateStructCompletedEventHandler DMSCatalogCreateStructCompleted {
            add { dmsCatalogCreateStructCompletedHandler += value; }
            // The remove accessor must use the same field as the add accessor above.
            remove { dmsCatalogCreateStructCompletedHandler -= value; }
        }
    }
}
