namespace ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class Anmodningomelevudlan : Elevudlan {
        
        private string cOSAformalField;
        
        private string versionField;
        
        private System.DateTime udlansstartdatoField;
        
        private System.DateTime udlansslutdatoField;
        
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
        public System.DateTime Udlansstartdato {
            get {
                return this.udlansstartdatoField;
            }
            set {
                this.udlansstartdatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime Udlansslutdato {
            get {
                return this.udlansslutdatoField;
            }
            set {
                this.udlansslutdatoField = value;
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
        public string ElevensCPRnummer {
            get {
                return this.elevensCPRnummerField;
            }
            set {
                this.elevensCPRnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ValideretCPR {
            get {
                return this.valideretCPRField;
            }
            set {
                this.valideretCPRField = value;
            }
        }
    }
}
