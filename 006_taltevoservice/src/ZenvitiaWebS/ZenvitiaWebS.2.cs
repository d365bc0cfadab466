namespace taltevo.service.ZenvitiaWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Asks for SOAP 1.2 and reads the address from settings. When the address counts as local,
        /// default Windows credentials are turned on but recorded as not chosen by the caller, so a
        /// later move to a non-local address can turn them off again.
        /// </summary>
        public ZenvitiaWebS() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::taltevo.service.Properties.Settings.Default.taltevo_service_ZenvitiaWebS_ZenvitiaWebS;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // False here means the credentials came from the address check rather than from a
                // caller, which leaves the Url setter free to clear them.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // A non-local starting address counts as an explicit choice, so the Url setter
                // never touches credentials for this instance.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Credentials are cleared only when all three hold: the old address is local, no
                // caller has set UseDefaultCredentials, and the new address is not local. For
                // example, moving from a local settings address to a remote one drops them, but
                // not if the caller had set them to true first.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes to the base property so the explicit flag stays false; going
                    // through this class's setter would mark the choice as the caller's.
                    base.UseDefaultCredentials = false;
                }
                // The address is stored only after the check, because the check must read the old
                // value from base.Url.
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Any assignment, even false, counts as explicit and stops later address changes
                // from altering credentials.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Each event wraps its own backing delegate. Adding the same handler twice makes it run
        /// twice, and removing a handler that was never added does nothing.
        /// </summary>
        public event HelloCompletedEventHandler HelloCompleted {
            add {
                this.ju += value;
            }
            remove {
                this.ju -= value;
            }
        }

        public event WFCallbackCompletedEventHandler WFCallbackCompleted {
            add {
                this.jv += value;
            }
            remove {
                this.jv -= value;
            }
        }

        public event CommGetTabGroupInfoCompletedEventHandler CommGetTabGroupInfoCompleted {
            add {
                this.jw += value;
            }
            remove {
                this.jw -= value;
            }
        }

        public event UserGetHomeWorkNumCompletedEventHandler UserGetHomeWorkNumCompleted {
            add {
                this.jx += value;
            }
            remove {
                this.jx -= value;
            }
        }

        public event UserGetRelationWorkNumCompletedEventHandler UserGetRelationWorkNumCompleted {
            add {
                this.jy += value;
            }
            remove {
                this.jy -= value;
            }
        }

        public event ProjectTempGetGroupListCompletedEventHandler ProjectTempGetGroupListCompleted {
            add {
                this.jz += value;
            }
            remove {
                this.jz -= value;
            }
        }

        public event ProjectTempGetListCompletedEventHandler ProjectTempGetListCompleted {
            add {
                this.ka += value;
            }
            remove {
                this.ka -= value;
            }
        }

        public event ProjectTempGetUsableListCompletedEventHandler ProjectTempGetUsableListCompleted {
            add {
                this.kb += value;
            }
            remove {
                this.kb -= value;
            }
        }

        public event ProjectTempGetInfoCompletedEventHandler ProjectTempGetInfoCompleted {
            add {
                this.kc += value;
            }
            remove {
                this.kc -= value;
            }
        }

        public event ProjectTempSetStateCompletedEventHandler ProjectTempSetStateCompleted {
            add {
                this.kd += value;
            }
            remove {
                this.kd -= value;
            }
        }

        public event ProjectTempSetAceCompletedEventHandler ProjectTempSetAceCompleted {
            add {
                this.ke += value;
            }
            remove {
                this.ke -= value;
            }
        }

        public event ProjectTempGetAceCompletedEventHandler ProjectTempGetAceCompleted {
            add {
                this.kf += value;
            }
            remove {
                this.kf -= value;
            }
        }

        public event ProjectTagMgrGetGroupListCompletedEventHandler ProjectTagMgrGetGroupListCompleted {
            add {
                this.kg += value;
            }
            remove {
                this.kg -= value;
            }
        }

        public event ProjectTagMgrRenameGroupCompletedEventHandler ProjectTagMgrRenameGroupCompleted {
            add {
                this.kh += value;
            }
            remove {
                this.kh -= value;
            }
        }

        public event ProjectTagMgrDeleteGroupCompletedEventHandler ProjectTagMgrDeleteGroupCompleted {
            add {
                this.ki += value;
            }
            remove {
                this.ki -= value;
            }
        }

        public event ProjectTagMgrGetListCompletedEventHandler ProjectTagMgrGetListCompleted {
            add {
                this.kj += value;
            }
            remove {
                this.kj -= value;
            }
        }

        public event ProjectTagMgrAddCompletedEventHandler ProjectTagMgrAddCompleted {
            add {
                this.kk += value;
            }
            remove {
                this.kk -= value;
            }
        }

        public event ProjectTagMgrRemoveCompletedEventHandler ProjectTagMgrRemoveCompleted {
            add {
                this.kl += value;
            }
            remove {
                this.kl -= value;
            }
        }

        public event ProjectTagMgrSetGroupCompletedEventHandler ProjectTagMgrSetGroupCompleted {
            add {
                this.km += value;
            }
            remove {
                this.km -= value;
            }
        }

        public event ProjectECOGetListCompletedEventHandler ProjectECOGetListCompleted {
            add {
                this.kn += value;
            }
            remove {
                this.kn -= value;
            }
        }

        public event ProjectECOSaveCompletedEventHandler ProjectECOSaveCompleted {
            add {
                this.ko += value;
            }
            remove {
                this.ko -= value;
            }
        }

        public event ProjectSetStateCompletedEventHandler ProjectSetStateCompleted {
            add {
                this.kp += value;
            }
            remove {
                this.kp -= value;
            }
        }

        public event ProjectExtDataUpdateCompletedEventHandler ProjectExtDataUpdateCompleted {
            add {
                this.kq += value;
            }
            remove {
                this.kq -= value;
            }
        }

        public event ProjectGetListCompletedEventHandler ProjectGetListCompleted {
            add {
                this.kr += value;
            }
            remove {
                this.kr -= value;
            }
        }

        public event ProjectGetAnalysisListCompletedEventHandler ProjectGetAnalysisListCompleted {
            add {
                this.ks += value;
            }
            remove {
                this.ks -= value;
            }
        }

        public event ProjectCreateFromTemplateCompletedEventHandler ProjectCreateFromTemplateCompleted {
            add {
                this.kt += value;
            }
            remove {
                this.kt -= value;
            }
        }
    }
}
