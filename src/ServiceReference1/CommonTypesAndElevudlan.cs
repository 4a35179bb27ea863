namespace ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public class Resultat {
        
        private string idField;
        private Fag fagField;
        private string evalueringsformField;
        private string karaktertypeField;
        private string terminField;
        private string provefagskategoriField;
        private string karakterskalaField;
        private string karakterField;
        private string institutionKarakterField;
        private string centraltUdtrukketField;
        private string godskrivningstekstField;
        private string godskrivningEksamenField;
        private string godskrivningUndervisningField;
        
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
        public Fag Fag {
            get {
                return this.fagField;
            }
            set {
                this.fagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Evalueringsform {
            get {
                return this.evalueringsformField;
            }
            set {
                this.evalueringsformField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Karaktertype {
            get {
                return this.karaktertypeField;
            }
            set {
                this.karaktertypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Termin {
            get {
                return this.terminField;
            }
            set {
                this.terminField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Provefagskategori {
            get {
                return this.provefagskategoriField;
            }
            set {
                this.provefagskategoriField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Karakterskala {
            get {
                return this.karakterskalaField;
            }
            set {
                this.karakterskalaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Karakter {
            get {
                return this.karakterField;
            }
            set {
                this.karakterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string InstitutionKarakter {
            get {
                return this.institutionKarakterField;
            }
            set {
                this.institutionKarakterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CentraltUdtrukket {
            get {
                return this.centraltUdtrukketField;
            }
            set {
                this.centraltUdtrukketField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Godskrivningstekst {
            get {
                return this.godskrivningstekstField;
            }
            set {
                this.godskrivningstekstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string GodskrivningEksamen {
            get {
                return this.godskrivningEksamenField;
            }
            set {
                this.godskrivningEksamenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string GodskrivningUndervisning {
            get {
                return this.godskrivningUndervisningField;
            }
            set {
                this.godskrivningUndervisningField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public class Fag {
        
        private string fagkodeField;
        private string niveauField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Fagkode {
            get {
                return this.fagkodeField;
            }
            set {
                this.fagkodeField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class Svarpaaelevdatavedelevudlan : Elevudlan {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class Elevdatavedelevudlan : Elevudlan {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public class Person {
        
        private string idField;
        private string cPRnummerField;
        private string cPRvalideretField;
        private string markeretSomDodField;
        private string fornavnField;
        private string mellemnavnField;
        private string efternavnField;
        private string navneOgAdresseBeskyttetField;
        private string kaldeFornavnField;
        private string kaldeMellemnavnField;
        private string kaldeEfternavnField;
        private string gadeField;
        private string stedField;
        private string postnrField;
        private string postDistriktField;
        private string cOadresseField;
        private string hjemkommuneField;
        private Adresse[] alternativAdresseListeField;
        private KontaktInformation[] kontaktInformationListeField;
        private Vaerge[] vaergeListeField;
        private Elev elevField;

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
        public string CPRvalideret {
            get {
                return this.cPRvalideretField;
            }
            set {
                this.cPRvalideretField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MarkeretSomDod {
            get {
                return this.markeretSomDodField;
            }
            set {
                this.markeretSomDodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Fornavn {
            get {
                return this.fornavnField;
            }
            set {
                this.fornavnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Mellemnavn {
            get {
                return this.mellemnavnField;
            }
            set {
                this.mellemnavnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Efternavn {
            get {
                return this.efternavnField;
            }
            set {
                this.efternavnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string NavneOgAdresseBeskyttet {
            get {
                return this.navneOgAdresseBeskyttetField;
            }
            set {
                this.navneOgAdresseBeskyttetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string KaldeFornavn {
            get {
                return this.kaldeFornavnField;
            }
            set {
                this.kaldeFornavnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string KaldeMellemnavn {
            get {
                return this.kaldeMellemnavnField;
            }
            set {
                this.kaldeMellemnavnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string KaldeEfternavn {
            get {
                return this.kaldeEfternavnField;
            }
            set {
                this.kaldeEfternavnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Gade {
            get {
                return this.gadeField;
            }
            set {
                this.gadeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Sted {
            get {
                return this.stedField;
            }
            set {
                this.stedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Postnr {
            get {
                return this.postnrField;
            }
            set {
                this.postnrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string PostDistrikt {
            get {
                return this.postDistriktField;
            }
            set {
                this.postDistriktField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string COadresse {
            get {
                return this.cOadresseField;
            }
            set {
                this.cOadresseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Hjemkommune {
            get {
                return this.hjemkommuneField;
            }
            set {
                this.hjemkommuneField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AlternativAdresse", IsNullable=false)]
        public Adresse[] AlternativAdresseListe {
            get {
                return this.alternativAdresseListeField;
            }
            set {
                this.alternativAdresseListeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=18)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public KontaktInformation[] KontaktInformationListe {
            get {
                return this.kontaktInformationListeField;
            }
            set {
                this.kontaktInformationListeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Vaerge[] VaergeListe {
            get {
                return this.vaergeListeField;
            }
            set {
                this.vaergeListeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Elev Elev {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public class Adresse {
        
        private string idField;
        private System.DateTime gyldigFraOgMedField;
        private System.DateTime gyldigTilOgMedField;
        private string gadeField;
        private string stedField;
        private string postnrField;
        private string postDistriktField;
        private string cOadresseField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime GyldigFraOgMed {
            get {
                return this.gyldigFraOgMedField;
            }
            set {
                this.gyldigFraOgMedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime GyldigTilOgMed {
            get {
                return this.gyldigTilOgMedField;
            }
            set {
                this.gyldigTilOgMedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Gade {
            get {
                return this.gadeField;
            }
            set {
                this.gadeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Sted {
            get {
                return this.stedField;
            }
            set {
                this.stedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Postnr {
            get {
                return this.postnrField;
            }
            set {
                this.postnrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string PostDistrikt {
            get {
                return this.postDistriktField;
            }
            set {
                this.postDistriktField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string COadresse {
            get {
                return this.cOadresseField;
            }
            set {
                this.cOadresseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public class KontaktInformation {
        
        private string idField;
        private string kontakttypeField;
        private string kontaktField;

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
        public string Kontakttype {
            get {
                return this.kontakttypeField;
            }
            set {
                this.kontakttypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public class Vaerge {
        
        private string idField;
        private string cPRnummerField;
        private string cPRvalideretField;
        private string fornavnField;
        private string mellemnavnField;
        private string efternavnField;
        private string navneOgAdresseBeskyttetField;
        private string gadeField;
        private string stedField;
        private string postnrField;
        private string postDistriktField;
        private string cOadresseField;
        private KontaktInformation[] kontaktInformationListeField;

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
        public string CPRvalideret {
            get {
                return this.cPRvalideretField;
            }
            set {
                this.cPRvalideretField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Fornavn {
            get {
                return this.fornavnField;
            }
            set {
                this.fornavnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Mellemnavn {
            get {
                return this.mellemnavnField;
            }
            set {
                this.mellemnavnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Efternavn {
            get {
                return this.efternavnField;
            }
            set {
                this.efternavnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string NavneOgAdresseBeskyttet {
            get {
                return this.navneOgAdresseBeskyttetField;
            }
            set {
                this.navneOgAdresseBeskyttetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Gade {
            get {
                return this.gadeField;
            }
            set {
                this.gadeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Sted {
            get {
                return this.stedField;
            }
            set {
                this.stedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Postnr {
            get {
                return this.postnrField;
            }
            set {
                this.postnrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PostDistrikt {
            get {
                return this.postDistriktField;
            }
            set {
                this.postDistriktField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string COadresse {
            get {
                return this.cOadresseField;
            }
            set {
                this.cOadresseField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public KontaktInformation[] KontaktInformationListe {
            get {
                return this.kontaktInformationListeField;
            }
            set {
                this.kontaktInformationListeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public class Elev {
        
        private string idField;
        private string cOSAformalField;
        private string versionField;
        private string specialeField;
        private string elevtypePaRelevantDatoField;
        private string rekvirentTypeField;
        private string rekvirentInstNrField;
        private string skoleperiodeField;
        private string adgangsvejField;
        private string studieretningField;
        private Uddannelsesordning uddannelsesordningField;
        private string centralUddannelsesaftaleField;
        private System.DateTime afgangsdatoField;
        
        private bool afgangsdatoFieldSpecified;
        
        private string centralAfgangsarsagField;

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
        public string ElevtypePaRelevantDato {
            get {
                return this.elevtypePaRelevantDatoField;
            }
            set {
                this.elevtypePaRelevantDatoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string RekvirentType {
            get {
                return this.rekvirentTypeField;
            }
            set {
                this.rekvirentTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string RekvirentInstNr {
            get {
                return this.rekvirentInstNrField;
            }
            set {
                this.rekvirentInstNrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Skoleperiode {
            get {
                return this.skoleperiodeField;
            }
            set {
                this.skoleperiodeField = value;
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
        public string Studieretning {
            get {
                return this.studieretningField;
            }
            set {
                this.studieretningField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Uddannelsesordning Uddannelsesordning {
            get {
                return this.uddannelsesordningField;
            }
            set {
                this.uddannelsesordningField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string CentralUddannelsesaftale {
            get {
                return this.centralUddannelsesaftaleField;
            }
            set {
                this.centralUddannelsesaftaleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=12)]
        public System.DateTime Afgangsdato {
            get {
                return this.afgangsdatoField;
            }
            set {
                this.afgangsdatoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AfgangsdatoSpecified {
            get {
                return this.afgangsdatoFieldSpecified;
            }
            set {
                this.afgangsdatoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string CentralAfgangsarsag {
            get {
                return this.centralAfgangsarsagField;
            }
            set {
                this.centralAfgangsarsagField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public class Uddannelsesordning {
        
        private string regelgrundlagField;
        private System.DateTime regeldatoField;
        private string regeltypeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string Regelgrundlag {
            get {
                return this.regelgrundlagField;
            }
            set {
                this.regelgrundlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime Regeldato {
            get {
                return this.regeldatoField;
            }
            set {
                this.regeldatoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Regeltype {
            get {
                return this.regeltypeField;
            }
            set {
                this.regeltypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class Svarpaaacceptafpladsvedelevudlan : Elevudlan {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class Acceptafpladsvedelevudlan : Elevudlan {
        
        private string acceptAfPladsField;
        private Fagperiode1[] fagperiodeListeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AcceptAfPlads {
            get {
                return this.acceptAfPladsField;
            }
            set {
                this.acceptAfPladsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Fagperiode1[] FagperiodeListe {
            get {
                return this.fagperiodeListeField;
            }
            set {
                this.fagperiodeListeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Fagperiode", Namespace = "http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class Fagperiode1 {
        
        private string fagperiodeIDField;
        private Fag fagField;
        private System.DateTime periodeStartForFagField;
        private System.DateTime periodeSlutForFagField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FagperiodeID {
            get {
                return this.fagperiodeIDField;
            }
            set {
                this.fagperiodeIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Fag Fag {
            get {
                return this.fagField;
            }
            set {
                this.fagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime PeriodeStartForFag {
            get {
                return this.periodeStartForFagField;
            }
            set {
                this.periodeStartForFagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime PeriodeSlutForFag {
            get {
                return this.periodeSlutForFagField;
            }
            set {
                this.periodeSlutForFagField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class Svarpaaannulleringafelevudlan : Elevudlan {
        
        private FejlModtagneData fejlModtagneDataField;
        private SvarpaaannulleringafelevudlanSvar svarField;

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
        public SvarpaaannulleringafelevudlanSvar Svar {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class SvarpaaannulleringafelevudlanSvar {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class Annulleringafelevudlan : Elevudlan {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class Svarpaaanmodningomelevudlan : Elevudlan {
        
        private FejlModtagneData fejlModtagneDataField;
        private SvarpaaanmodningomelevudlanSvar svarField;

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
        public SvarpaaanmodningomelevudlanSvar Svar {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public class SvarpaaanmodningomelevudlanSvar {
        
        private string svarAnmodningField;
        private System.DateTime tilbudGyldigTilOgMedField;
        
        private bool tilbudGyldigTilOgMedFieldSpecified;
        
        private Fagperiode1[] fagperiodeListeField;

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

        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Fagperiode1[] FagperiodeListe {
            get {
                return this.fagperiodeListeField;
            }
            set {
                this.fagperiodeListeField = value;
            }
        }
    }
}
