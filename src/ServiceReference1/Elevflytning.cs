namespace ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaresultatervedelevflytning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resultatervedelevflytning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaelevdatavedelevflytning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Elevdatavedelevflytning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaacceptafpladsvedelevflytning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acceptafpladsvedelevflytning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaannulleringafelevflytning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Annulleringafelevflytning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaanmodningomelevflytning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anmodningomelevflytning))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public abstract partial class Elevflytning : BeskedData {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class Anmodningomelevflytning : Elevflytning {
        
        private string cOSAformalField;
        
        private string versionField;
        
        private System.DateTime flyttedatoField;
        
        private string specialeField;
        
        private string kontaktpersonField;
        
        private string skoleperiodeField;
        
        private string elevensCPRnummerField;
        
        private string valideretCPRField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string COSAformal {
            get {
                return this.cOSAformalField;
            }
            set {
                this.cOSAformalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime Flyttedato {
            get {
                return this.flyttedatoField;
            }
            set {
                this.flyttedatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Speciale {
            get {
                return this.specialeField;
            }
            set {
                this.specialeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Kontaktperson {
            get {
                return this.kontaktpersonField;
            }
            set {
                this.kontaktpersonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Skoleperiode {
            get {
                return this.skoleperiodeField;
            }
            set {
                this.skoleperiodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ElevensCPRnummer {
            get {
                return this.elevensCPRnummerField;
            }
            set {
                this.elevensCPRnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ValideretCPR {
            get {
                return this.valideretCPRField;
            }
            set {
                this.valideretCPRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class Svarpaaanmodningomelevflytning : Elevflytning {
        
        private FejlModtagneData fejlModtagneDataField;
        
        private SvarpaaanmodningomelevflytningSvar svarField;
        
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
        public SvarpaaanmodningomelevflytningSvar Svar {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class Annulleringafelevflytning : Elevflytning {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class Svarpaaannulleringafelevflytning : Elevflytning {
        
        private FejlModtagneData fejlModtagneDataField;
        
        private SvarpaaannulleringafelevflytningSvar svarField;
        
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
        public SvarpaaannulleringafelevflytningSvar Svar {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class Acceptafpladsvedelevflytning : Elevflytning {
        
        private string acceptAfPladsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AcceptAfPlads {
            get {
                return this.acceptAfPladsField;
            }
            set {
                this.acceptAfPladsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class Svarpaaacceptafpladsvedelevflytning : Elevflytning {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class Elevdatavedelevflytning : Elevflytning {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class Svarpaaelevdatavedelevflytning : Elevflytning {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class Resultatervedelevflytning : Elevflytning {
        
        private ResultatPerson personField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResultatPerson Person {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class Svarpaaresultatervedelevflytning : Elevflytning {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class SvarpaaanmodningomelevflytningSvar {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class SvarpaaannulleringafelevflytningSvar {
        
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
