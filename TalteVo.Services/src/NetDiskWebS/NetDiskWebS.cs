namespace TalteVo.Services.NetDiskWebS {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DMSCabinetCreateCompletedEventHandler DMSCabinetCreateCompleted {
            // Adding the same handler twice puts it in the list twice, so it runs twice per
            // completion. Adding null leaves the list unchanged.
            add { aeh += value; }
            // Removal drops only the last matching occurrence. A handler that was never added is
            // ignored without an error, and removing every handler leaves the field null.
            remove { aeh -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetUpdateCompletedEventHandler DMSCabinetUpdateCompleted {
            // Each event keeps its own backing field, so a handler added here is not called for
            // any other operation's completion.
            add { aei += value; }
            remove { aei -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetGetInfoCompletedEventHandler DMSCabinetGetInfoCompleted {
            // Handlers are called in the order they were added.
            add { aej += value; }
            remove { aej -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetCopyCompletedEventHandler DMSCabinetCopyCompleted {
            add { aek += value; }
            remove { aek -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetCleanAllCompletedEventHandler DMSCabinetCleanAllCompleted {
            // The add accessor contains no lock. Code that subscribes from several threads must
            // provide its own synchronization.
            add { ael += value; }
            remove { ael -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetDeleteCompletedEventHandler DMSCabinetDeleteCompleted {
            // The remove accessor must name the same field as the matching add accessor. If it
            // names a different field, the handler is never detached.
            add { aem += value; }
            remove { aem -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetGetAceCompletedEventHandler DMSCabinetGetAceCompleted {
            // Unsubscribing with a new delegate instance still works when it targets the same
            // method on the same object.
            add { aen += value; }
            remove { aen -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetSetAceCompletedEventHandler DMSCabinetSetAceCompleted {
            add { aeo += value; }
            remove { aeo -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetAddCatalogAceCompletedEventHandler DMSCabinetAddCatalogAceCompleted {
            add { aep += value; }
            remove { aep -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRemoveCatalogAceCompletedEventHandler DMSCabinetRemoveCatalogAceCompleted {
            add { aeq += value; }
            remove { aeq -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetEnableCompletedEventHandler DMSCabinetEnableCompleted {
            add { aer += value; }
            remove { aer -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetGetPreArchiveListCompletedEventHandler DMSCabinetGetPreArchiveListCompleted {
            add { aes += value; }
            remove { aes -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetProcArchiveDocCompletedEventHandler DMSCabinetProcArchiveDocCompleted {
            // Every accessor pair follows the same pattern. Adding an operation means adding a new
            // event with its own distinct field.
            add { aet += value; }
            remove { aet -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetQueryCompletedEventHandler DMSCabinetQueryCompleted {
            add { aeu += value; }
            remove { aeu -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetQueryProjectCompletedEventHandler DMSCabinetQueryProjectCompleted {
            add { aev += value; }
            remove { aev -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinGetListCompletedEventHandler DMSCabinetRecycleBinGetListCompleted {
            add { aew += value; }
            remove { aew -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinRestoreCompletedEventHandler DMSCabinetRecycleBinRestoreCompleted {
            add { aex += value; }
            remove { aex -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinDeleteCompletedEventHandler DMSCabinetRecycleBinDeleteCompleted {
            add { aey += value; }
            remove { aey -= value; }
        }
        
        /// <remarks/>
        public event DMSCabinetRecycleBinCleanCompletedEventHandler DMSCabinetRecycleBinCleanCompleted {
            add { aez += value; }
            remove { aez -= value; }
        }
        
        /// <remarks/>
        public event DMSTagGetListCompletedEventHandler DMSTagGetListCompleted {
            add { afa += value; }
            remove { afa -= value; }
        }
        
        /// <remarks/>
        public event DMSTagAddCompletedEventHandler DMSTagAddCompleted {
            add { afb += value; }
            remove { afb -= value; }
        }
        
        /// <remarks/>
        public event DMSTagDeleteCompletedEventHandler DMSTagDeleteCompleted {
            add { afc += value; }
            remove { afc -= value; }
        }
        
        /// <remarks/>
        public event DMSTagRenameCompletedEventHandler DMSTagRenameCompleted {
            add { afd += value; }
            remove { afd -= value; }
        }
        
        /// <remarks/>
        public event DMSTagQueryDocCompletedEventHandler DMSTagQueryDocCompleted {
            add { afe += value; }
            remove { afe -= value; }
        }
        
        /// <remarks/>
        public event DMSCatalogGetStructCompletedEventHandler DMSCatalogGetStructCompleted {
            add { aff += value; }
            remove { aff -= value; }
        }
        
        /// <remarks/>
        public event DMSCatalogCreateStructCompletedEventHandler DMSCatalogCreateStructCompleted {
            add { afg += value; }
            // The remove accessor must use the same field as the add accessor above.
            remove { afg -= value; }
        }
    }
}
