namespace ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0", ConfigurationName="ServiceReference1.EDUP_V10_PortType")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface EDUP_V10_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ipl.norvanor.dk/services/edup/v1.0/Ping", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.PingResponse1> PingAsync(ServiceReference1.PingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ipl.norvanor.dk/services/edup/v1.0/SendBesked", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.SendBeskedResponse> SendBeskedAsync(ServiceReference1.SendBeskedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ipl.norvanor.dk/services/edup/v1.0/HentStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.HentStatusResponse> HentStatusAsync(ServiceReference1.HentStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ipl.norvanor.dk/services/edup/v1.0/HentListe", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.HentListeResponse> HentListeAsync(ServiceReference1.HentListeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ipl.norvanor.dk/services/edup/v1.0/AfhentBesked", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.AfhentBeskedResponse> AfhentBeskedAsync(ServiceReference1.AfhentBeskedRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0", Order=0)]
        public ServiceReference1.Ping Ping;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0", Order=0)]
        public ServiceReference1.PingResponse PingResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendBeskedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0", Order=0)]
        public ServiceReference1.SendBesked SendBesked;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendBeskedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0", Order=0)]
        public ServiceReference1.SendBeskedSvar SendBeskedSvar;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HentStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0", Order=0)]
        public ServiceReference1.HentStatus HentStatus;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HentStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0", Order=0)]
        public ServiceReference1.HentStatusSvar HentStatusSvar;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HentListeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0", Order=0)]
        public ServiceReference1.HentListe HentListe;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HentListeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0", Order=0)]
        public ServiceReference1.HentListeSvar HentListeSvar;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AfhentBeskedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0", Order=0)]
        public ServiceReference1.AfhentBesked AfhentBesked;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AfhentBeskedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ipl.norvanor.dk/services/edup/v1.0", Order=0)]
        public ServiceReference1.AfhentBeskedSvar AfhentBeskedSvar;
    }
    
    public partial class EDUP_V10_PortTypeClient {
        
        public EDUP_V10_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
    }
}
