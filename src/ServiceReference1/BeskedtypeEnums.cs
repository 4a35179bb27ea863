namespace ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public enum BeskedtypeEnum {
        
        /// <remarks/>
        Test,
        
        /// <remarks/>
        Elevflytning,
        
        /// <remarks/>
        Elevdeling,
        
        /// <remarks/>
        Elevudlån,
        
        /// <remarks/>
        Skolehjemsbooking,
        
        /// <remarks/>
        Amuudlaan,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public enum SubbeskedtypeEnum {
        
        /// <remarks/>
        Test,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Anmodning om elevflytning")]
        Anmodningomelevflytning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på anmodning om elevflytning")]
        Svarpåanmodningomelevflytning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Annullering af elevflytning")]
        Annulleringafelevflytning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på annullering af elevflytning")]
        Svarpåannulleringafelevflytning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Accept af plads ved elevflytning")]
        Acceptafpladsvedelevflytning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på accept af plads ved elevflytning")]
        Svarpåacceptafpladsvedelevflytning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Elevdata ved elevflytning")]
        Elevdatavedelevflytning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på elevdata ved elevflytning")]
        Svarpåelevdatavedelevflytning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Resultater ved elevflytning")]
        Resultatervedelevflytning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på resultater ved elevflytning")]
        Svarpåresultatervedelevflytning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Anmodning om elevdeling")]
        Anmodningomelevdeling,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på anmodning om elevdeling")]
        Svarpåanmodningomelevdeling,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Annullering af elevdeling")]
        Annulleringafelevdeling,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på annullering af elevdeling")]
        Svarpåannulleringafelevdeling,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Accept af plads ved elevdeling")]
        Acceptafpladsvedelevdeling,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på accept af plads ved elevdeling")]
        Svarpåacceptafpladsvedelevdeling,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Elevdata ved elevdeling")]
        Elevdatavedelevdeling,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på elevdata ved elevdeling")]
        Svarpåelevdatavedelevdeling,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Resultater ved elevdeling")]
        Resultatervedelevdeling,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på resultater ved elevdeling")]
        Svarpåresultatervedelevdeling,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Anmodning om elevudlån")]
        Anmodningomelevudlån,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på anmodning om elevudlån")]
        Svarpåanmodningomelevudlån,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Annullering af elevudlån")]
        Annulleringafelevudlån,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på annullering af elevudlån")]
        Svarpåannulleringafelevudlån,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Accept af plads ved elevudlån")]
        Acceptafpladsvedelevudlån,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på accept af plads ved elevudlån")]
        Svarpåacceptafpladsvedelevudlån,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Elevdata ved elevudlån")]
        Elevdatavedelevudlån,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på elevdata ved elevudlån")]
        Svarpåelevdatavedelevudlån,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Resultater ved elevudlån")]
        Resultatervedelevudlån,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på resultater ved elevudlån")]
        Svarpåresultatervedelevudlån,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Anmodning om skolehjemsbooking")]
        Anmodningomskolehjemsbooking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på anmodning om skolehjemsbooking")]
        Svarpåanmodningomskolehjemsbooking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Annullering af skolehjemsbooking")]
        Annulleringafskolehjemsbooking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på annullering af skolehjemsbooking")]
        Svarpåannulleringafskolehjemsbooking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Accept af plads ved skolehjemsbooking")]
        Acceptafpladsvedskolehjemsbooking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på accept af plads ved skolehjemsbooking")]
        Svarpåacceptafpladsvedskolehjemsbooking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Elevdata ved skolehjemsbooking")]
        Elevdatavedskolehjemsbooking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på elevdata ved skolehjemsbooking")]
        Svarpåelevdatavedskolehjemsbooking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Anmodning om AMU udlaan")]
        AnmodningomAMUudlaan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på anmodning om AMU udlaan")]
        SvarpåanmodningomAMUudlaan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Indberetning af AMU udlaan")]
        IndberetningafAMUudlaan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Svar på indberetning af AMU udlaan")]
        SvarpåindberetningafAMUudlaan,
    }
}
