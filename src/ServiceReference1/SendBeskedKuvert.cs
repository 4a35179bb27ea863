namespace ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public class SendBeskedMessage {
        
        private SendBesked1 sendBeskedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0", Order=0)]
        public SendBesked1 SendBesked {
            get {
                return this.sendBeskedField;
            }
            set {
                this.sendBeskedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SendBesked", Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public class SendBesked1 {
        
        private SendBeskedBeskedKuvert beskedKuvertField;
        
        private BeskedData beskedDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SendBeskedBeskedKuvert BeskedKuvert {
            get {
                return this.beskedKuvertField;
            }
            set {
                this.beskedKuvertField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BeskedData BeskedData {
            get {
                return this.beskedDataField;
            }
            set {
                this.beskedDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public class SendBeskedBeskedKuvert {
        
        private string afsenderField;
        
        private string afsenderGUIDField;
        
        private string kildesystemField;
        
        private string versionsnummerField;
        
        private System.DateTime kaldstidspunktField;
        
        private string modtagerField;
        
        private Beskedtype beskedtypeField;
        
        private Subbeskedtype subbeskedtypeField;
        
        private string sagsIDField;
        
        private string referenceGUIDField;
        
        private SendBeskedBeskedKuvertOplysningerFraAfsender oplysningerFraAfsenderField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Afsender {
            get {
                return this.afsenderField;
            }
            set {
                this.afsenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AfsenderGUID {
            get {
                return this.afsenderGUIDField;
            }
            set {
                this.afsenderGUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Kildesystem {
            get {
                return this.kildesystemField;
            }
            set {
                this.kildesystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Versionsnummer {
            get {
                return this.versionsnummerField;
            }
            set {
                this.versionsnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime Kaldstidspunkt {
            get {
                return this.kaldstidspunktField;
            }
            set {
                this.kaldstidspunktField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Modtager {
            get {
                return this.modtagerField;
            }
            set {
                this.modtagerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Beskedtype Beskedtype {
            get {
                return this.beskedtypeField;
            }
            set {
                this.beskedtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Subbeskedtype Subbeskedtype {
            get {
                return this.subbeskedtypeField;
            }
            set {
                this.subbeskedtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=8)]
        public string SagsID {
            get {
                return this.sagsIDField;
            }
            set {
                this.sagsIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ReferenceGUID {
            get {
                return this.referenceGUIDField;
            }
            set {
                this.referenceGUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SendBeskedBeskedKuvertOplysningerFraAfsender OplysningerFraAfsender {
            get {
                return this.oplysningerFraAfsenderField;
            }
            set {
                this.oplysningerFraAfsenderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmuudlaanBeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SkolehjemsbookingBeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElevdelingBeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElevudlanBeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElevflytningBeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestBeskedtype))]
    public abstract class Beskedtype {
        
        private BeskedtypeEnum valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public BeskedtypeEnum Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaIndberetningafamuudlaanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndberetningafamuudlaanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAnmodningomamuudlaanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnmodningomamuudlaanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaElevdatavedskolehjemsbookingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElevdatavedskolehjemsbookingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAcceptafpladsvedskolehjemsbookingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcceptafpladsvedskolehjemsbookingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAnnulleringafskolehjemsbookingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnnulleringafskolehjemsbookingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAnmodningomskolehjemsbookingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnmodningomskolehjemsbookingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaResultatervedelevudlanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResultatervedelevudlanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaElevdatavedelevudlanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElevdatavedelevudlanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAcceptafpladsvedelevudlanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcceptafpladsvedelevudlanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAnnulleringafelevudlanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnnulleringafelevudlanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAnmodningomelevudlanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnmodningomelevudlanSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaResultatervedelevdelingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResultatervedelevdelingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaElevdatavedelevdelingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElevdatavedelevdelingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAcceptafpladsvedelevdelingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcceptafpladsvedelevdelingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAnnulleringafelevdelingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnnulleringafelevdelingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAnmodningomelevdelingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnmodningomelevdelingSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaResultatervedelevflytningSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResultatervedelevflytningSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaElevdatavedelevflytningSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElevdatavedelevflytningSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAcceptafpladsvedelevflytningSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcceptafpladsvedelevflytningSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAnnulleringafelevflytningSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnnulleringafelevflytningSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvarPaAnmodningomelevflytningSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnmodningomelevflytningSubbeskedtype))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestSubbeskedtype))]
    public abstract class Subbeskedtype {
        
        private SubbeskedtypeEnum valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public SubbeskedtypeEnum Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
