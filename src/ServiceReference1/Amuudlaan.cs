namespace ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaindberetningafamuudlaan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Indberetningafamuudlaan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaanmodningomamuudlaan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anmodningomamuudlaan))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public abstract partial class Amuudlaan : BeskedData {
        
        private string afholdendeSkoleField;
        
        private string godkendteSkoleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AfholdendeSkole {
            get {
                return this.afholdendeSkoleField;
            }
            set {
                this.afholdendeSkoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string GodkendteSkole {
            get {
                return this.godkendteSkoleField;
            }
            set {
                this.godkendteSkoleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class Anmodningomamuudlaan : Amuudlaan {
        
        private string indberetningskvartalField;
        
        private string kontaktpersonField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Indberetningskvartal {
            get {
                return this.indberetningskvartalField;
            }
            set {
                this.indberetningskvartalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Kontaktperson {
            get {
                return this.kontaktpersonField;
            }
            set {
                this.kontaktpersonField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class Svarpaaanmodningomamuudlaan : Amuudlaan {
        
        private FejlModtagneData fejlModtagneDataField;
        
        private SvarpaaanmodningomamuudlaanSvar svarField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FejlModtagneData FejlModtagneData {
            get {
                return this.fejlModtagneDataField;
            }
            set {
                this.fejlModtagneDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SvarpaaanmodningomamuudlaanSvar Svar {
            get {
                return this.svarField;
            }
            set {
                this.svarField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class Indberetningafamuudlaan : Amuudlaan {
        
        private IndberetningType[] indberetningListeField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public IndberetningType[] IndberetningListe {
            get {
                return this.indberetningListeField;
            }
            set {
                this.indberetningListeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class Svarpaaindberetningafamuudlaan : Amuudlaan {
        
        private FejlModtagneData fejlModtagneDataField;
        
        private SvarpaaindberetningafamuudlaanSvar svarField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FejlModtagneData FejlModtagneData {
            get {
                return this.fejlModtagneDataField;
            }
            set {
                this.fejlModtagneDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SvarpaaindberetningafamuudlaanSvar Svar {
            get {
                return this.svarField;
            }
            set {
                this.svarField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class SvarpaaanmodningomamuudlaanSvar {
        
        private string svarAnmodningField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SvarAnmodning {
            get {
                return this.svarAnmodningField;
            }
            set {
                this.svarAnmodningField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class SvarpaaindberetningafamuudlaanSvar {
        
        private string svarIndberetningField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SvarIndberetning {
            get {
                return this.svarIndberetningField;
            }
            set {
                this.svarIndberetningField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class IndberetningType {
        
        private string afdelingField;
        
        private UddannelseType uddannelseField;
        
        private FagType fagField;
        
        private string tmkField;
        
        private int varighedDageField;
        
        private string rekvirenttypeField;
        
        private decimal bidragField;
        
        private int antalEleverField;
        
        private string betalingsstatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Afdeling {
            get {
                return this.afdelingField;
            }
            set {
                this.afdelingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UddannelseType Uddannelse {
            get {
                return this.uddannelseField;
            }
            set {
                this.uddannelseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FagType Fag {
            get {
                return this.fagField;
            }
            set {
                this.fagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Tmk {
            get {
                return this.tmkField;
            }
            set {
                this.tmkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int VarighedDage {
            get {
                return this.varighedDageField;
            }
            set {
                this.varighedDageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Rekvirenttype {
            get {
                return this.rekvirenttypeField;
            }
            set {
                this.rekvirenttypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal Bidrag {
            get {
                return this.bidragField;
            }
            set {
                this.bidragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int AntalElever {
            get {
                return this.antalEleverField;
            }
            set {
                this.antalEleverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Betalingsstatus {
            get {
                return this.betalingsstatusField;
            }
            set {
                this.betalingsstatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class UddannelseType {
        
        private string coesaFormaalField;
        
        private string uddannelseVersionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CoesaFormaal {
            get {
                return this.coesaFormaalField;
            }
            set {
                this.coesaFormaalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UddannelseVersion {
            get {
                return this.uddannelseVersionField;
            }
            set {
                this.uddannelseVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class FagType {
        
        private string fagNummerField;
        
        private string niveauField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FagNummer {
            get {
                return this.fagNummerField;
            }
            set {
                this.fagNummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Niveau {
            get {
                return this.niveauField;
            }
            set {
                this.niveauField = value;
            }
        }
    }
}
