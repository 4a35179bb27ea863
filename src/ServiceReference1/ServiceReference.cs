namespace ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public class SendBeskedBeskedKuvertOplysningerFraAfsender {
        
        private string kontaktpersonAfsenderField;
        
        private string kontaktpersonModtagerField;
        
        private string cOSAformalField;
        
        private string afdelingField;
        
        private string cPRnummerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string KontaktpersonAfsender {
            get {
                return this.kontaktpersonAfsenderField;
            }
            set {
                this.kontaktpersonAfsenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string KontaktpersonModtager {
            get {
                return this.kontaktpersonModtagerField;
            }
            set {
                this.kontaktpersonModtagerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string COSAformal {
            get {
                return this.cOSAformalField;
            }
            set {
                this.cOSAformalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Afdeling {
            get {
                return this.afdelingField;
            }
            set {
                this.afdelingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CPRnummer {
            get {
                return this.cPRnummerField;
            }
            set {
                this.cPRnummerField = value;
            }
        }
    }
}


namespace ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Test))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Elevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaresultatervedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resultatervedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaelevdatavedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Elevdatavedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaacceptafpladsvedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acceptafpladsvedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaannulleringafelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Annulleringafelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaanmodningomelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anmodningomelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Elevdeling))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Amuudlaan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaindberetningafamuudlaan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Indberetningafamuudlaan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaanmodningomamuudlaan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anmodningomamuudlaan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Elevflytning))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Skolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaelevdatavskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Elevdatavedskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaacceptafpladsvedskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acceptafpladsvedskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaannulleringafskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Annulleringafskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaanmodningomskolehjemsbooking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anmodningomskolehjemsbooking))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public abstract class BeskedData {
    }
}


namespace ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public class Test : BeskedData {
        
        private string tekstField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Tekst {
            get {
                return this.tekstField;
            }
            set {
                this.tekstField = value;
            }
        }
    }
}


namespace ServiceReference1 {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaresultatervedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resultatervedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaelevdatavedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Elevdatavedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaacceptafpladsvedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acceptafpladsvedelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaannulleringafelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Annulleringafelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svarpaaanmodningomelevudlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anmodningomelevudlan))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public abstract class Elevudlan : BeskedData {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class Svarpaaresultatervedelevudlan : Elevudlan {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public class FejlModtagneData {
        
        private string fejlkodeField;
        
        private string fejltekstField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Fejlkode {
            get {
                return this.fejlkodeField;
            }
            set {
                this.fejlkodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Fejltekst {
            get {
                return this.fejltekstField;
            }
            set {
                this.fejltekstField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class Resultatervedelevudlan : Elevudlan {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public class ResultatPerson {
        
        private string idField;
        
        private string cPRnummerField;
        
        private ResultatPersonElev elevField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CPRnummer {
            get {
                return this.cPRnummerField;
            }
            set {
                this.cPRnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ResultatPersonElev Elev {
            get {
                return this.elevField;
            }
            set {
                this.elevField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public class ResultatPersonElev {
        
        private string idField;
        
        private string cOSAformalField;
        
        private string versionField;
        
        private Resultat[] resultatListeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string COSAformal {
            get {
                return this.cOSAformalField;
            }
            set {
                this.cOSAformalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Resultat[] ResultatListe {
            get {
                return this.resultatListeField;
            }
            set {
                this.resultatListeField = value;
            }
        }
    }
}
