namespace ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class Ping {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class PingResponse {
        
        private string statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class Identifier {
        
        private string systemNameField;
        
        private string systemTransactionIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SystemName {
            get {
                return this.systemNameField;
            }
            set {
                this.systemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SystemTransactionID {
            get {
                return this.systemTransactionIDField;
            }
            set {
                this.systemTransactionIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class SendBesked {
        
        private Identifier identifierField;
        
        private SendBeskedMessage messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Identifier Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SendBeskedMessage Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class SendBeskedSvar {
        
        private SendBeskedSvarMessage messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SendBeskedSvarMessage Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class SendBeskedSvarMessage {
        
        private SendBeskedSvar1 sendBeskedSvarField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0", Order=0)]
        public SendBeskedSvar1 SendBeskedSvar {
            get {
                return this.sendBeskedSvarField;
            }
            set {
                this.sendBeskedSvarField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SendBeskedSvar", Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public partial class SendBeskedSvar1 {
        
        private string fejlKodeField;
        
        private string fejlTekstField;
        
        private string eDUPIDField;
        
        private string afsenderGUIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FejlKode {
            get {
                return this.fejlKodeField;
            }
            set {
                this.fejlKodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FejlTekst {
            get {
                return this.fejlTekstField;
            }
            set {
                this.fejlTekstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string EDUPID {
            get {
                return this.eDUPIDField;
            }
            set {
                this.eDUPIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string AfsenderGUID {
            get {
                return this.afsenderGUIDField;
            }
            set {
                this.afsenderGUIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class HentStatus {
        
        private Identifier identifierField;
        
        private HentStatusMessage messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Identifier Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HentStatusMessage Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class HentStatusSvar {
        
        private HentStatusSvarMessage messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HentStatusSvarMessage Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class HentListe {
        
        private Identifier identifierField;
        
        private HentListeMessage messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Identifier Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HentListeMessage Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}
