/*
 * Exposes the cabinet, tag and catalog completion events of the NetDiskWebS SOAP client through
 * explicit add and remove accessors. Each accessor attaches or detaches a handler on one private
 * delegate field whose name matches its event. Because every event has its own field, subscribing
 * to one operation's completion leaves the handlers of all the others untouched. The class is
 * partial, so these accessors join its other members in a single SoapHttpClientProtocol subclass.
 */
namespace taltevo.service.NetDiskWebS {
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event DMSCabinetCreateCompletedEventHandler DMSCabinetCreateCompleted {
            // The += combines the handler into the field's invocation list. Adding the same
            // handler twice makes it run twice per raise, and adding null leaves the field
            // unchanged.
            add { dmsCabinetCreateCompleted += value; }
            // The -= removes the last matching occurrence, and removing a handler that was never
            // added changes nothing. Removing the only handler sets the field back to null, so
            // code that reads the field must check for null before invoking it.
            remove { dmsCabinetCreateCompleted -= value; }
        }

        /// <remarks/>
        public event DMSCabinetUpdateCompletedEventHandler DMSCabinetUpdateCompleted {
            // Delegates are immutable, so each += builds a new combined delegate and stores it in
            // the field rather than changing the old list in place.
            add { dmsCabinetUpdateCompleted += value; }
            // A handler is matched by method and target instance. A second lambda written with the
            // same body is a different delegate, so detaching it does not remove the one that was
            // attached.
            remove { dmsCabinetUpdateCompleted -= value; }
        }

        /// <remarks/>
        public event DMSCabinetGetInfoCompletedEventHandler DMSCabinetGetInfoCompleted {
            add { dmsCabinetGetInfoCompleted += value; }
            remove { dmsCabinetGetInfoCompleted -= value; }
        }

        /// <remarks/>
        public event DMSCabinetCopyCompletedEventHandler DMSCabinetCopyCompleted {
            // The copy event keeps its own field, apart from the create and update events above,
            // so their handlers never mix.
            add { dmsCabinetCopyCompleted += value; }
            remove { dmsCabinetCopyCompleted -= value; }
        }

        /// <remarks/>
        public event DMSCabinetCleanAllCompletedEventHandler DMSCabinetCleanAllCompleted {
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
            // The get and set access-entry events use two separate fields, so a read handler is
            // not called through the set field.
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
            // Catalog access-entry adds and removes are likewise split into two fields, one per
            // operation.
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
            add { dmsCabinetGetPreArchiveListCompleted += value; }
            remove { dmsCabinetGetPreArchiveListCompleted -= value; }
        }

        /// <remarks/>
        public event DMSCabinetProcArchiveDocCompletedEventHandler DMSCabinetProcArchiveDocCompleted {
            // The archive-processing event follows the same pattern, and handlers that depend on
            // the pre-archive list must be attached separately above.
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
            // The four recycle-bin events each have their own field, so a handler for listing is
            // not raised on restore, delete or clean.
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
            // The tag and catalog events keep the same one-field-per-event rule.
            add { dmsTagGetListCompleted += value; }
            // Removal affects only the tag-list field and leaves every other tag handler attached.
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
            // The tag document query has its own field, separate from the cabinet query fields
            // above.
            add { dmsTagQueryDocCompleted += value; }
            remove { dmsTagQueryDocCompleted -= value; }
        }

        /// <remarks/>
        public event DMSCatalogGetStructCompletedEventHandler DMSCatalogGetStructCompleted {
            // Catalog structure reads and creates keep separate fields, just as the cabinet
            // operations do.
            add { dmsCatalogGetStructCompleted += value; }
            remove { dmsCatalogGetStructCompleted -= value; }
        }

        /// <remarks/>
        public event DMSCatalogCreateStructCompletedEventHandler DMSCatalogCreateStructCompleted {
            add { dmsCatalogCreateStructCompleted += value; }
            // Detaching the last create-struct handler returns this field to null, like every
            // field in the class.
            remove { dmsCatalogCreateStructCompleted -= value; }
        }
    }
}
