namespace WinFormClient.RemoteDesktopProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RemoteDesktopClient : System.ServiceModel.ClientBase<WinFormClient.RemoteDesktopProxy.IRemoteDesktop>, WinFormClient.RemoteDesktopProxy.IRemoteDesktop {
        
        public RemoteDesktopClient() {
        }
        
        public RemoteDesktopClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RemoteDesktopClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RemoteDesktopClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RemoteDesktopClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public byte[] UpdateScreenImage() {
            return base.Channel.UpdateScreenImage();
        }

        public byte[] UpdateCursorImage() {
            return base.Channel.UpdateCursorImage();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RemoteDesktopProxy.IRemoteDesktop", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IRemoteDesktop {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteDesktop/UpdateScreenImage", ReplyAction="http://tempuri.org/IRemoteDesktop/UpdateScreenImageResponse")]
        byte[] UpdateScreenImage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteDesktop/UpdateCursorImage", ReplyAction="http://tempuri.org/IRemoteDesktop/UpdateCursorImageResponse")]
        byte[] UpdateCursorImage();
    }
}
