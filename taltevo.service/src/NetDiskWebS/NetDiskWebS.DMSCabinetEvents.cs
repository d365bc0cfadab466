namespace taltevo.service.NetDiskWebS {
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event DMSCabinetCreateCompletedEventHandler DMSCabinetCreateCompleted {
            // Every event in this proxy stores its handlers in a private delegate field of the
            // same type; the accessors only combine or detach, with no locking, so concurrent
            // subscription from several threads is not synchronized.
            add { zh += value; }
            // Removing a handler that was never added leaves the field unchanged; removing the
            // last one sets the field to null, so raising code must check for null first.
            remove { zh -= value; }
        }

        /// <remarks/>
        public event DMSCabinetUpdateCompletedEventHandler DMSCabinetUpdateCompleted {
            // Each event is paired with its own field; swapping two field names here would route
            // one operation's completion to another operation's subscribers.
            add { zi += value; }
            remove { zi -= value; }
        }

        /// <remarks/>
        public event DMSCabinetGetInfoCompletedEventHandler DMSCabinetGetInfoCompleted {
            add { zj += value; }
            remove { zj -= value; }
        }

        /// <remarks/>
        public event DMSCabinetCopyCompletedEventHandler DMSCabinetCopyCompleted {
            add { zk += value; }
            remove { zk -= value; }
        }

        /// <remarks/>
        public event DMSCabinetCleanAllCompletedEventHandler DMSCabinetCleanAllCompleted {
            add { zl += value; }
            remove { zl -= value; }
        }

        /// <remarks/>
        public event DMSCabinetDeleteCompletedEventHandler DMSCabinetDeleteCompleted {
            add { zm += value; }
            remove { zm -= value; }
        }

        /// <remarks/>
        public event DMSCabinetGetAceCompletedEventHandler DMSCabinetGetAceCompleted {
            // Access-control events for cabinets and catalogs follow the same add and remove
            // pattern as the cabinet events above.
            add { zn += value; }
            remove { zn -= value; }
        }

        /// <remarks/>
        public event DMSCabinetSetAceCompletedEventHandler DMSCabinetSetAceCompleted {
            add { zo += value; }
            remove { zo -= value; }
        }

        /// <remarks/>
        public event DMSCabinetAddCatalogAceCompletedEventHandler DMSCabinetAddCatalogAceCompleted {
            add { zp += value; }
            remove { zp -= value; }
        }

        /// <remarks/>
        public event DMSCabinetRemoveCatalogAceCompletedEventHandler DMSCabinetRemoveCatalogAceCompleted {
            add { zq += value; }
            remove { zq -= value; }
        }

        /// <remarks/>
        public event DMSCabinetEnableCompletedEventHandler DMSCabinetEnableCompleted {
            add { zr += value; }
            remove { zr -= value; }
        }

        /// <remarks/>
        public event DMSCabinetGetPreArchiveListCompletedEventHandler DMSCabinetGetPreArchiveListCompleted {
            // Subscribers to the archiving events are notified through this field, independent of
            // the query and recycle-bin events that follow.
            add { zs += value; }
            remove { zs -= value; }
        }

        /// <remarks/>
        public event DMSCabinetProcArchiveDocCompletedEventHandler DMSCabinetProcArchiveDocCompleted {
            add { zt += value; }
            remove { zt -= value; }
        }

        /// <remarks/>
        public event DMSCabinetQueryCompletedEventHandler DMSCabinetQueryCompleted {
            add { zu += value; }
            remove { zu -= value; }
        }

        /// <remarks/>
        public event DMSCabinetQueryProjectCompletedEventHandler DMSCabinetQueryProjectCompleted {
            add { zv += value; }
            remove { zv -= value; }
        }

        /// <remarks/>
        public event DMSCabinetRecycleBinGetListCompletedEventHandler DMSCabinetRecycleBinGetListCompleted {
            // The recycle-bin list, restore, delete and clean events each keep a separate handler
            // list, so subscribing to one does not notify on the others.
            add { zw += value; }
            remove { zw -= value; }
        }

        /// <remarks/>
        public event DMSCabinetRecycleBinRestoreCompletedEventHandler DMSCabinetRecycleBinRestoreCompleted {
            add { zx += value; }
            remove { zx -= value; }
        }

        /// <remarks/>
        public event DMSCabinetRecycleBinDeleteCompletedEventHandler DMSCabinetRecycleBinDeleteCompleted {
            add { zy += value; }
            remove { zy -= value; }
        }

        /// <remarks/>
        public event DMSCabinetRecycleBinCleanCompletedEventHandler DMSCabinetRecycleBinCleanCompleted {
            add { zz += value; }
            remove { zz -= value; }
        }

        /// <remarks/>
        public event DMSTagGetListCompletedEventHandler DMSTagGetListCompleted {
            // Field names continue past zz into aaa; the tag and catalog events use this second
            // run of names with the same one-field-per-event rule.
            add { aaa += value; }
            remove { aaa -= value; }
        }

        /// <remarks/>
        public event DMSTagAddCompletedEventHandler DMSTagAddCompleted {
            add { aab += value; }
            remove { aab -= value; }
        }

        /// <remarks/>
        public event DMSTagDeleteCompletedEventHandler DMSTagDeleteCompleted {
            add { aac += value; }
            remove { aac -= value; }
        }

        /// <remarks/>
        public event DMSTagRenameCompletedEventHandler DMSTagRenameCompleted {
            add { aad += value; }
            remove { aad -= value; }
        }

        /// <remarks/>
        public event DMSTagQueryDocCompletedEventHandler DMSTagQueryDocCompleted {
            add { aae += value; }
            remove { aae -= value; }
        }

        /// <remarks/>
        public event DMSCatalogGetStructCompletedEventHandler DMSCatalogGetStructCompleted {
            // The catalog structure events are the last pair; any event added later needs its own
            // new field rather than reusing one of these.
            add { aaf += value; }
            remove { aaf -= value; }
        }

        /// <remarks/>
        public event DMSCatalogCreateStructCompletedEventHandler DMSCatalogCreateStructCompleted {
            add { aag += value; }
            remove { aag -= value; }
        }
    }
}
