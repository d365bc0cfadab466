namespace taltevo.service.NetDiskWebS {
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event DMSCabinetCreateCompletedEventHandler DMSCabinetCreateCompleted {
            // Every event in this proxy stores its handlers in a private delegate field of the
            // same type; the accessors only combine or detach, with no locking, so concurrent
            // subscription from several threads is not synchronized.
            add { DMSCabinetCreateCompletedEvent += value; }
            // Removing a handler that was never added leaves the field unchanged; removing the
            // last one sets the field to null, so raising code must check for null first.
            remove { DMSCabinetCreateCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetUpdateCompletedEventHandler DMSCabinetUpdateCompleted {
            // Each event is paired with its own field; swapping two field names here would route
            // one operation's completion to another operation's subscribers.
            add { DMSCabinetUpdateCompletedEvent += value; }
            remove { DMSCabinetUpdateCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetGetInfoCompletedEventHandler DMSCabinetGetInfoCompleted {
            add { DMSCabinetGetInfoCompletedEvent += value; }
            remove { DMSCabinetGetInfoCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetCopyCompletedEventHandler DMSCabinetCopyCompleted {
            add { DMSCabinetCopyCompletedEvent += value; }
            remove { DMSCabinetCopyCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetCleanAllCompletedEventHandler DMSCabinetCleanAllCompleted {
            add { DMSCabinetCleanAllCompletedEvent += value; }
            remove { DMSCabinetCleanAllCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetDeleteCompletedEventHandler DMSCabinetDeleteCompleted {
            add { DMSCabinetDeleteCompletedEvent += value; }
            remove { DMSCabinetDeleteCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetGetAceCompletedEventHandler DMSCabinetGetAceCompleted {
            // Access-control events for cabinets and catalogs follow the same add and remove
            // pattern as the cabinet events above.
            add { DMSCabinetGetAceCompletedEvent += value; }
            remove { DMSCabinetGetAceCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetSetAceCompletedEventHandler DMSCabinetSetAceCompleted {
            add { DMSCabinetSetAceCompletedEvent += value; }
            remove { DMSCabinetSetAceCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetAddCatalogAceCompletedEventHandler DMSCabinetAddCatalogAceCompleted {
            add { DMSCabinetAddCatalogAceCompletedEvent += value; }
            remove { DMSCabinetAddCatalogAceCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetRemoveCatalogAceCompletedEventHandler DMSCabinetRemoveCatalogAceCompleted {
            add { DMSCabinetRemoveCatalogAceCompletedEvent += value; }
            remove { DMSCabinetRemoveCatalogAceCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetEnableCompletedEventHandler DMSCabinetEnableCompleted {
            add { DMSCabinetEnableCompletedEvent += value; }
            remove { DMSCabinetEnableCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetGetPreArchiveListCompletedEventHandler DMSCabinetGetPreArchiveListCompleted {
            // Subscribers to the archiving events are notified through this field, independent of
            // the query and recycle-bin events that follow.
            add { DMSCabinetGetPreArchiveListCompletedEvent += value; }
            remove { DMSCabinetGetPreArchiveListCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetProcArchiveDocCompletedEventHandler DMSCabinetProcArchiveDocCompleted {
            add { DMSCabinetProcArchiveDocCompletedEvent += value; }
            remove { DMSCabinetProcArchiveDocCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetQueryCompletedEventHandler DMSCabinetQueryCompleted {
            add { DMSCabinetQueryCompletedEvent += value; }
            remove { DMSCabinetQueryCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetQueryProjectCompletedEventHandler DMSCabinetQueryProjectCompleted {
            add { DMSCabinetQueryProjectCompletedEvent += value; }
            remove { DMSCabinetQueryProjectCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetRecycleBinGetListCompletedEventHandler DMSCabinetRecycleBinGetListCompleted {
            // The recycle-bin list, restore, delete and clean events each keep a separate handler
            // list, so subscribing to one does not notify on the others.
            add { DMSCabinetRecycleBinGetListCompletedEvent += value; }
            remove { DMSCabinetRecycleBinGetListCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetRecycleBinRestoreCompletedEventHandler DMSCabinetRecycleBinRestoreCompleted {
            add { DMSCabinetRecycleBinRestoreCompletedEvent += value; }
            remove { DMSCabinetRecycleBinRestoreCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetRecycleBinDeleteCompletedEventHandler DMSCabinetRecycleBinDeleteCompleted {
            add { DMSCabinetRecycleBinDeleteCompletedEvent += value; }
            remove { DMSCabinetRecycleBinDeleteCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCabinetRecycleBinCleanCompletedEventHandler DMSCabinetRecycleBinCleanCompleted {
            add { DMSCabinetRecycleBinCleanCompletedEvent += value; }
            remove { DMSCabinetRecycleBinCleanCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSTagGetListCompletedEventHandler DMSTagGetListCompleted {
            // The tag and catalog events keep the same one-field-per-event rule.
            add { DMSTagGetListCompletedEvent += value; }
            remove { DMSTagGetListCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSTagAddCompletedEventHandler DMSTagAddCompleted {
            add { DMSTagAddCompletedEvent += value; }
            remove { DMSTagAddCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSTagDeleteCompletedEventHandler DMSTagDeleteCompleted {
            add { DMSTagDeleteCompletedEvent += value; }
            remove { DMSTagDeleteCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSTagRenameCompletedEventHandler DMSTagRenameCompleted {
            add { DMSTagRenameCompletedEvent += value; }
            remove { DMSTagRenameCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSTagQueryDocCompletedEventHandler DMSTagQueryDocCompleted {
            add { DMSTagQueryDocCompletedEvent += value; }
            remove { DMSTagQueryDocCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCatalogGetStructCompletedEventHandler DMSCatalogGetStructCompleted {
            // The catalog structure events are the last pair; any event added later needs its own
            // new field rather than reusing one of these.
            add { DMSCatalogGetStructCompletedEvent += value; }
            remove { DMSCatalogGetStructCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DMSCatalogCreateStructCompletedEventHandler DMSCatalogCreateStructCompleted {
            add { DMSCatalogCreateStructCompletedEvent += value; }
            remove { DMSCatalogCreateStructCompletedEvent -= value; }
        }
    }
}
