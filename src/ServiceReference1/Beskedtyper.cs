namespace ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class AmuudlaanBeskedtype : Beskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class SkolehjemsbookingBeskedtype : Beskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class ElevdelingBeskedtype : Beskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class ElevudlanBeskedtype : Beskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class ElevflytningBeskedtype : Beskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public partial class TestBeskedtype : Beskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class SvarPaIndberetningafamuudlaanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class IndberetningafamuudlaanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class SvarPaAnmodningomamuudlaanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/amuudlaan/types/v1.0")]
    public partial class AnmodningomamuudlaanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class SvarPaElevdatavedskolehjemsbookingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class ElevdatavedskolehjemsbookingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class SvarPaAcceptafpladsvedskolehjemsbookingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class AcceptafpladsvedskolehjemsbookingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class SvarPaAnnulleringafskolehjemsbookingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class AnnulleringafskolehjemsbookingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class SvarPaAnmodningomskolehjemsbookingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public partial class AnmodningomskolehjemsbookingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class SvarPaResultatervedelevudlanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class ResultatervedelevudlanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class SvarPaElevdatavedelevudlanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class ElevdatavedelevudlanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class SvarPaAcceptafpladsvedelevudlanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class AcceptafpladsvedelevudlanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class SvarPaAnnulleringafelevudlanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class AnnulleringafelevudlanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class SvarPaAnmodningomelevudlanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevudlan/types/v1.0")]
    public partial class AnmodningomelevudlanSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class SvarPaResultatervedelevdelingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class ResultatervedelevdelingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class SvarPaElevdatavedelevdelingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class ElevdatavedelevdelingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class SvarPaAcceptafpladsvedelevdelingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class AcceptafpladsvedelevdelingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class SvarPaAnnulleringafelevdelingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class AnnulleringafelevdelingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class SvarPaAnmodningomelevdelingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevdeling/types/v1.0")]
    public partial class AnmodningomelevdelingSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class SvarPaResultatervedelevflytningSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class ResultatervedelevflytningSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class SvarPaElevdatavedelevflytningSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class ElevdatavedelevflytningSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class SvarPaAcceptafpladsvedelevflytningSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class AcceptafpladsvedelevflytningSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class SvarPaAnnulleringafelevflytningSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class AnnulleringafelevflytningSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class SvarPaAnmodningomelevflytningSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/elevflytning/types/v1.0")]
    public partial class AnmodningomelevflytningSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/common/types/v1.0")]
    public partial class TestSubbeskedtype : Subbeskedtype {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/skolehjemsbooking/types/v1.0")]
    public enum AnmodningomskolehjemsbookingKoen {
        
        /// <remarks/>
        M,
    }
}
