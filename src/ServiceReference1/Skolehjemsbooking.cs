namespace ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaelevdatavskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Elevdatavedskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaacceptafpladsvedskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acceptafpladsvedskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaannulleringafskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Annulleringafskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaanmodningomskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anmodningomskolehjemsbooking))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public abstract partial class Skolehjemsbooking : BeskedData {
        
        private string elevafgivendeInstitutionField;
        
        private string elevmodtagendeInstitutionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ElevafgivendeInstitution {
            get {
                return this.elevafgivendeInstitutionField;
            }
            set {
                this.elevafgivendeInstitutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ElevmodtagendeInstitution {
            get {
                return this.elevmodtagendeInstitutionField;
            }
            set {
                this.elevmodtagendeInstitutionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class Anmodningomskolehjemsbooking : Skolehjemsbooking {
        
        private System.DateTime periodestartdatoField;
        
        private System.DateTime periodeslutdatoField;
        
        private AnmodningomskolehjemsbookingKoen koenField;
        
        private string kontaktpersonField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime Periodestartdato {
            get {
                return this.periodestartdatoField;
            }
            set {
                this.periodestartdatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime Periodeslutdato {
            get {
                return this.periodeslutdatoField;
            }
            set {
                this.periodeslutdatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AnmodningomskolehjemsbookingKoen Koen {
            get {
                return this.koenField;
            }
            set {
                this.koenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class Svarpaaanmodningomskolehjemsbooking : Skolehjemsbooking {
        
        private FejlModtagneData fejlModtagneDataField;
        
        private SvarpaaanmodningomskolehjemsbookingSvar svarField;
        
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
        public SvarpaaanmodningomskolehjemsbookingSvar Svar {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class Annulleringafskolehjemsbooking : Skolehjemsbooking {
        
        private System.DateTime datoForAnnulleringsIkrafttredenField;
        
        private string annulleringsarsagField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime DatoForAnnulleringsIkrafttreden {
            get {
                return this.datoForAnnulleringsIkrafttredenField;
            }
            set {
                this.datoForAnnulleringsIkrafttredenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Annulleringsarsag {
            get {
                return this.annulleringsarsagField;
            }
            set {
                this.annulleringsarsagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class Svarpaaannulleringafskolehjemsbooking : Skolehjemsbooking {
        
        private FejlModtagneData fejlModtagneDataField;
        
        private SvarpaaannulleringafskolehjemsbookingSvar svarField;
        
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
        public SvarpaaannulleringafskolehjemsbookingSvar Svar {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class Acceptafpladsvedskolehjemsbooking : Skolehjemsbooking {
        
        private string acceptAfPladsField;
        
        private string elevBerettigetTilSkolehjemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AcceptAfPlads {
            get {
                return this.acceptAfPladsField;
            }
            set {
                this.acceptAfPladsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ElevBerettigetTilSkolehjem {
            get {
                return this.elevBerettigetTilSkolehjemField;
            }
            set {
                this.elevBerettigetTilSkolehjemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class Svarpaaacceptafpladsvedskolehjemsbooking : Skolehjemsbooking {
        
        private FejlModtagneData fejlModtagneDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FejlModtagneData FejlModtagneData {
            get {
                return this.fejlModtagneDataField;
            }
            set {
                this.fejlModtagneDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class Elevdatavedskolehjemsbooking : Skolehjemsbooking {
        
        private Person personField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Person Person {
            get {
                return this.personField;
            }
            set {
                this.personField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class Svarpaaelevdatavskolehjemsbooking : Skolehjemsbooking {
        
        private FejlModtagneData fejlModtagneDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FejlModtagneData FejlModtagneData {
            get {
                return this.fejlModtagneDataField;
            }
            set {
                this.fejlModtagneDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class SvarpaaanmodningomskolehjemsbookingSvar {
        
        private string svarAnmodningField;
        
        private System.DateTime tilbudGyldigTilOgMedField;
        
        
        private bool tilbudGyldigTilOgMedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SvarAnmodning {
            get {
                return this.svarAnmodningField;
            }
            set {
                this.svarAnmodningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime TilbudGyldigTilOgMed {
            get {
                return this.tilbudGyldigTilOgMedField;
            }
            set {
                this.tilbudGyldigTilOgMedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TilbudGyldigTilOgMedSpecified {
            get {
                return this.tilbudGyldigTilOgMedFieldSpecified;
            }
            set {
                this.tilbudGyldigTilOgMedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class SvarpaaannulleringafskolehjemsbookingSvar {
        
        private string svarAnnulleringsanmodningField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SvarAnnulleringsanmodning {
            get {
                return this.svarAnnulleringsanmodningField;
            }
            set {
                this.svarAnnulleringsanmodningField = value;
            }
        }
    }
}
