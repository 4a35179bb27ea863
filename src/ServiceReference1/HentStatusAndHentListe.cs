namespace ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class HentStatusMessage {
        
        private HentStatus1 hentStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0", Order=0)]
        public HentStatus1 HentStatus {
            get {
                return this.hentStatusField;
            }
            set {
                this.hentStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public partial class HentStatus1 {
        
        private HentStatusType beskedKuvertField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HentStatusType BeskedKuvert {
            get {
                return this.beskedKuvertField;
            }
            set {
                this.beskedKuvertField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public partial class HentStatusType {
        
        private string afhenterField;
        
        private string kildesystemField;
        
        private string versionsnummerField;
        
        private System.DateTime kaldstidspunktField;
        
        private string eDUPIDField;
        
        private System.DateTime fraDatoField;
        
        private bool fraDatoFieldSpecified;
        
        private System.DateTime tilDatoField;
        
        private bool tilDatoFieldSpecified;
        
        private string modtagerField;
        
        private Beskedtype beskedtypeField;
        
        private Subbeskedtype subbeskedtypeField;
        
        private string sagsIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Afhenter {
            get {
                return this.afhenterField;
            }
            set {
                this.afhenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Kildesystem {
            get {
                return this.kildesystemField;
            }
            set {
                this.kildesystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Versionsnummer {
            get {
                return this.versionsnummerField;
            }
            set {
                this.versionsnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime Kaldstidspunkt {
            get {
                return this.kaldstidspunktField;
            }
            set {
                this.kaldstidspunktField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string EDUPID {
            get {
                return this.eDUPIDField;
            }
            set {
                this.eDUPIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime FraDato {
            get {
                return this.fraDatoField;
            }
            set {
                this.fraDatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FraDatoSpecified {
            get {
                return this.fraDatoFieldSpecified;
            }
            set {
                this.fraDatoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime TilDato {
            get {
                return this.tilDatoField;
            }
            set {
                this.tilDatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TilDatoSpecified {
            get {
                return this.tilDatoFieldSpecified;
            }
            set {
                this.tilDatoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Modtager {
            get {
                return this.modtagerField;
            }
            set {
                this.modtagerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Beskedtype Beskedtype {
            get {
                return this.beskedtypeField;
            }
            set {
                this.beskedtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Subbeskedtype Subbeskedtype {
            get {
                return this.subbeskedtypeField;
            }
            set {
                this.subbeskedtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=10)]
        public string SagsID {
            get {
                return this.sagsIDField;
            }
            set {
                this.sagsIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class HentStatusSvarMessage {
        
        private HentStatusSvar1 hentStatusSvarField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0", Order=0)]
        public HentStatusSvar1 HentStatusSvar {
            get {
                return this.hentStatusSvarField;
            }
            set {
                this.hentStatusSvarField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HentStatusSvar", Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public partial class HentStatusSvar1 {
        
        private string fejlKodeField;
        
        private string fejlTekstField;
        
        private Besked[] beskedListeField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Besked[] BeskedListe {
            get {
                return this.beskedListeField;
            }
            set {
                this.beskedListeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public partial class Besked {
        
        private string eDUPIDField;
        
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
        
        private string statusField;
        
        private System.DateTime senesteStatusSkiftField;
        
        private bool senesteStatusSkiftFieldSpecified;
        
        private System.DateTime senesteAfhentningstidspunktField;
        
        private bool senesteAfhentningstidspunktFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string EDUPID {
            get {
                return this.eDUPIDField;
            }
            set {
                this.eDUPIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Afsender {
            get {
                return this.afsenderField;
            }
            set {
                this.afsenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AfsenderGUID {
            get {
                return this.afsenderGUIDField;
            }
            set {
                this.afsenderGUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Kildesystem {
            get {
                return this.kildesystemField;
            }
            set {
                this.kildesystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Versionsnummer {
            get {
                return this.versionsnummerField;
            }
            set {
                this.versionsnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime Kaldstidspunkt {
            get {
                return this.kaldstidspunktField;
            }
            set {
                this.kaldstidspunktField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Modtager {
            get {
                return this.modtagerField;
            }
            set {
                this.modtagerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Beskedtype Beskedtype {
            get {
                return this.beskedtypeField;
            }
            set {
                this.beskedtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Subbeskedtype Subbeskedtype {
            get {
                return this.subbeskedtypeField;
            }
            set {
                this.subbeskedtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=9)]
        public string SagsID {
            get {
                return this.sagsIDField;
            }
            set {
                this.sagsIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ReferenceGUID {
            get {
                return this.referenceGUIDField;
            }
            set {
                this.referenceGUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SendBeskedBeskedKuvertOplysningerFraAfsender OplysningerFraAfsender {
            get {
                return this.oplysningerFraAfsenderField;
            }
            set {
                this.oplysningerFraAfsenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime SenesteStatusSkift {
            get {
                return this.senesteStatusSkiftField;
            }
            set {
                this.senesteStatusSkiftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SenesteStatusSkiftSpecified {
            get {
                return this.senesteStatusSkiftFieldSpecified;
            }
            set {
                this.senesteStatusSkiftFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.DateTime SenesteAfhentningstidspunkt {
            get {
                return this.senesteAfhentningstidspunktField;
            }
            set {
                this.senesteAfhentningstidspunktField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SenesteAfhentningstidspunktSpecified {
            get {
                return this.senesteAfhentningstidspunktFieldSpecified;
            }
            set {
                this.senesteAfhentningstidspunktFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public partial class HentListeMessage {
        
        private HentListe1 hentListeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0", Order=0)]
        public HentListe1 HentListe {
            get {
                return this.hentListeField;
            }
            set {
                this.hentListeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public partial class HentListe1 {
        
        private HentListeType beskedKuvertField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HentListeType BeskedKuvert {
            get {
                return this.beskedKuvertField;
            }
            set {
                this.beskedKuvertField = value;
            }
        }
    }
}
