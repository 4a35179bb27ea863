namespace ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaresultatervedelevdeling))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resultatervedelevdeling))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaelevdatavedelevdeling))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Elevdatavedelevdeling))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaacceptafpladsvedelevdeling))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acceptafpladsvedelevdeling))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaannulleringafelevdeling))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Annulleringafelevdeling))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaanmodningomelevdeling))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anmodningomelevdeling))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public abstract partial class Elevdeling : BeskedData {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class Anmodningomelevdeling : Elevdeling {
        
        private string cOSAformalField;
        
        private string versionField;
        
        private System.DateTime delingstartdatoField;
        
        private System.DateTime delingslutdatoField;
        
        private string specialeField;
        
        private string kontaktpersonField;
        
        private string skoleperiodeField;
        
        private string elevtypeField;
        
        private string adgangsvejField;
        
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
        public System.DateTime Delingstartdato {
            get {
                return this.delingstartdatoField;
            }
            set {
                this.delingstartdatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime Delingslutdato {
            get {
                return this.delingslutdatoField;
            }
            set {
                this.delingslutdatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Speciale {
            get {
                return this.specialeField;
            }
            set {
                this.specialeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Kontaktperson {
            get {
                return this.kontaktpersonField;
            }
            set {
                this.kontaktpersonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Skoleperiode {
            get {
                return this.skoleperiodeField;
            }
            set {
                this.skoleperiodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Elevtype {
            get {
                return this.elevtypeField;
            }
            set {
                this.elevtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Adgangsvej {
            get {
                return this.adgangsvejField;
            }
            set {
                this.adgangsvejField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ElevensCPRnummer {
            get {
                return this.elevensCPRnummerField;
            }
            set {
                this.elevensCPRnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class Svarpaaanmodningomelevdeling : Elevdeling {
        
        private FejlModtagneData fejlModtagneDataField;
        
        private SvarpaaanmodningomelevdelingSvar svarField;
        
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
        public SvarpaaanmodningomelevdelingSvar Svar {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class Annulleringafelevdeling : Elevdeling {
        
        private System.DateTime datoForOnsketAnnulleringField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime DatoForOnsketAnnullering {
            get {
                return this.datoForOnsketAnnulleringField;
            }
            set {
                this.datoForOnsketAnnulleringField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class Svarpaaannulleringafelevdeling : Elevdeling {
        
        private FejlModtagneData fejlModtagneDataField;
        
        private SvarpaaannulleringafelevdelingSvar svarField;
        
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
        public SvarpaaannulleringafelevdelingSvar Svar {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class Acceptafpladsvedelevdeling : Elevdeling {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class Svarpaaacceptafpladsvedelevdeling : Elevdeling {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class Elevdatavedelevdeling : Elevdeling {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class Svarpaaelevdatavedelevdeling : Elevdeling {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class Resultatervedelevdeling : Elevdeling {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class Svarpaaresultatervedelevdeling : Elevdeling {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class SvarpaaanmodningomelevdelingSvar {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class SvarpaaannulleringafelevdelingSvar {
        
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
