namespace ServiceReference1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public class AfhentBesked {
        
        private Identifier identifierField;
        
        private AfhentBeskedMessage messageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Identifier Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AfhentBeskedMessage Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public class AfhentBeskedMessage {
        
        private AfhentBesked1 afhentBeskedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0", Order=0)]
        public AfhentBesked1 AfhentBesked {
            get {
                return this.afhentBeskedField;
            }
            set {
                this.afhentBeskedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public class AfhentBesked1 {
        
        private AfhentBeskedType beskedKuvertField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AfhentBeskedType BeskedKuvert {
            get {
                return this.beskedKuvertField;
            }
            set {
                this.beskedKuvertField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public class AfhentBeskedType {
        
        private string afhenterField;
        
        private string kildesystemField;
        
        private string versionsnummerField;
        
        private System.DateTime kaldstidspunktField;
        
        private string eDUPIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Afhenter {
            get {
                return this.afhenterField;
            }
            set {
                this.afhenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Kildesystem {
            get {
                return this.kildesystemField;
            }
            set {
                this.kildesystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Versionsnummer {
            get {
                return this.versionsnummerField;
            }
            set {
                this.versionsnummerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime Kaldstidspunkt {
            get {
                return this.kaldstidspunktField;
            }
            set {
                this.kaldstidspunktField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string EDUPID {
            get {
                return this.eDUPIDField;
            }
            set {
                this.eDUPIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public class AfhentBeskedSvar {
        
        private Identifier identifierField;
        
        private string correlationIDField;
        
        private AfhentBeskedSvarMessage messageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Identifier Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AfhentBeskedSvarMessage Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public class AfhentBeskedSvarMessage {
        
        private AfhentBeskedSvar1 afhentBeskedSvarField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0", Order=0)]
        public AfhentBeskedSvar1 AfhentBeskedSvar {
            get {
                return this.afhentBeskedSvarField;
            }
            set {
                this.afhentBeskedSvarField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AfhentBeskedSvar", Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public class AfhentBeskedSvar1 {
        
        private string fejlKodeField;
        
        private string fejlTekstField;
        
        private AfhentBeskedSvarBesked beskedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FejlKode {
            get {
                return this.fejlKodeField;
            }
            set {
                this.fejlKodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FejlTekst {
            get {
                return this.fejlTekstField;
            }
            set {
                this.fejlTekstField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AfhentBeskedSvarBesked Besked {
            get {
                return this.beskedField;
            }
            set {
                this.beskedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public class AfhentBeskedSvarBesked : Besked {
        
        private BeskedData beskedDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BeskedData BeskedData {
            get {
                return this.beskedDataField;
            }
            set {
                this.beskedDataField = value;
            }
        }
        
        public AfhentBeskedSvarBesked() {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public class HentListeSvar {
        
        private Identifier identifierField;
        
        private string correlationIDField;
        
        private HentListeSvarMessage messageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Identifier Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public HentListeSvarMessage Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ipl.norvanor.dk/services/edup/v1.0")]
    public class HentListeSvarMessage {
        
        private HentListeSvar1 hentListeSvarField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0", Order=0)]
        public HentListeSvar1 HentListeSvar {
            get {
                return this.hentListeSvarField;
            }
            set {
                this.hentListeSvarField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HentListeSvar", Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public class HentListeSvar1 {
        
        private string fejlKodeField;
        
        private string fejlTekstField;
        
        private Besked[] beskedListeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FejlKode {
            get {
                return this.fejlKodeField;
            }
            set {
                this.fejlKodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FejlTekst {
            get {
                return this.fejlTekstField;
            }
            set {
                this.fejlTekstField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://norvanor.dk/ipung/services/edup/v1.0")]
    public class HentListeType {
        private string afhenterField;

        private string kildesystemField;

        private string versionsnummerField;

        private System.DateTime kaldstidspunktField;

        private System.DateTime fraDatoField;

        private bool fraDatoFieldSpecified;

        private System.DateTime tilDatoField;

        private bool tilDatoFieldSpecified;

        private string afsenderField;

        private string statusField;

        private Beskedtype beskedtypeField;

        private Subbeskedtype subbeskedtypeField;

        private string sagsIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Afhenter
        {
            get
            {
                return this.afhenterField;
            }
            set
            {
                this.afhenterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Kildesystem
        {
            get
            {
                return this.kildesystemField;
            }
            set
            {
                this.kildesystemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Versionsnummer
        {
            get
            {
                return this.versionsnummerField;
            }
            set
            {
                this.versionsnummerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public System.DateTime Kaldstidspunkt
        {
            get
            {
                return this.kaldstidspunktField;
            }
            set
            {
                this.kaldstidspunktField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public System.DateTime FraDato
        {
            get
            {
                return this.fraDatoField;
            }
            set
            {
                this.fraDatoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FraDatoSpecified
        {
            get
            {
                return this.fraDatoFieldSpecified;
            }
            set
            {
                this.fraDatoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public System.DateTime TilDato
        {
            get
            {
                return this.tilDatoField;
            }
            set
            {
                this.tilDatoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TilDatoSpecified
        {
            get
            {
                return this.tilDatoFieldSpecified;
            }
            set
            {
                this.tilDatoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string Afsender
        {
            get
            {
                return this.afsenderField;
            }
            set
            {
                this.afsenderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public Beskedtype Beskedtype
        {
            get
            {
                return this.beskedtypeField;
            }
            set
            {
                this.beskedtypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public Subbeskedtype Subbeskedtype
        {
            get
            {
                return this.subbeskedtypeField;
            }
            set
            {
                this.subbeskedtypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order = 10)]
        public string SagsID
        {
            get
            {
                return this.sagsIDField;
            }
            set
            {
                this.sagsIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDUP_V10_PortTypeClient : System.ServiceModel.ClientBase<ServiceReference1.EDUP_V10_PortType>, ServiceReference1.EDUP_V10_PortType {
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceReference1.PingResponse1> ServiceReference1.EDUP_V10_PortType.PingAsync(ServiceReference1.PingRequest request) {
            return base.Channel.PingAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceReference1.PingResponse1> PingAsync(ServiceReference1.Ping Ping) {
            ServiceReference1.PingRequest inValue = new ServiceReference1.PingRequest();
            inValue.Ping = Ping;
            return ((ServiceReference1.EDUP_V10_PortType)(this)).PingAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceReference1.SendBeskedResponse> ServiceReference1.EDUP_V10_PortType.SendBeskedAsync(ServiceReference1.SendBeskedRequest request) {
            return base.Channel.SendBeskedAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceReference1.SendBeskedResponse> SendBeskedAsync(ServiceReference1.SendBesked SendBesked) {
            ServiceReference1.SendBeskedRequest inValue = new ServiceReference1.SendBeskedRequest();
            inValue.SendBesked = SendBesked;
            return ((ServiceReference1.EDUP_V10_PortType)(this)).SendBeskedAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceReference1.HentStatusResponse> ServiceReference1.EDUP_V10_PortType.HentStatusAsync(ServiceReference1.HentStatusRequest request) {
            return base.Channel.HentStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceReference1.HentStatusResponse> HentStatusAsync(ServiceReference1.HentStatus HentStatus) {
            ServiceReference1.HentStatusRequest inValue = new ServiceReference1.HentStatusRequest();
            inValue.HentStatus = HentStatus;
            return ((ServiceReference1.EDUP_V10_PortType)(this)).HentStatusAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceReference1.HentListeResponse> ServiceReference1.EDUP_V10_PortType.HentListeAsync(ServiceReference1.HentListeRequest request) {
            return base.Channel.HentListeAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceReference1.HentListeResponse> HentListeAsync(ServiceReference1.HentListe HentListe) {
            ServiceReference1.HentListeRequest inValue = new ServiceReference1.HentListeRequest();
            inValue.HentListe = HentListe;
            return ((ServiceReference1.EDUP_V10_PortType)(this)).HentListeAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceReference1.AfhentBeskedResponse> ServiceReference1.EDUP_V10_PortType.AfhentBeskedAsync(ServiceReference1.AfhentBeskedRequest request) {
            return base.Channel.AfhentBeskedAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceReference1.AfhentBeskedResponse> AfhentBeskedAsync(ServiceReference1.AfhentBesked AfhentBesked) {
            ServiceReference1.AfhentBeskedRequest inValue = new ServiceReference1.AfhentBeskedRequest();
            inValue.AfhentBesked = AfhentBesked;
            return ((ServiceReference1.EDUP_V10_PortType)(this)).AfhentBeskedAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
    }
}
