namespace SolteDorRemoteControl.S1274 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://S1274", ConfigurationName="S1274.IS1274")]
    public interface IS1274 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://S1274/IS1274/CheckConnection", ReplyAction="http://S1274/IS1274/CheckConnectionResponse")]
        void CheckConnection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://S1274/IS1274/Execute", ReplyAction="http://S1274/IS1274/ExecuteResponse")]
        System.Collections.Generic.List<string> Execute(string Command, System.Collections.Generic.List<string> Arguments);
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class S1274Client : System.ServiceModel.ClientBase<IS1274>, IS1274 {
        
        public S1274Client() {
        }
        
        public S1274Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public S1274Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public S1274Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public S1274Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void CheckConnection() {
            base.Channel.CheckConnection();
        }
        
        public System.Collections.Generic.List<string> Execute(string Command, System.Collections.Generic.List<string> Arguments) {
            return base.Channel.Execute(Command, Arguments);
        }
    }
}
