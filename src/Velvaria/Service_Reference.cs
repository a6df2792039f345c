namespace GarmeLin.Velvaria {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Velvaria.IProductService")]
    public interface IProductService {
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateProducts", ReplyAction="CreateProductsReply")]
        int CreateProducts(int totalProductCount);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="CreateProducts", ReplyAction="CreateProductsReply")]
        System.IAsyncResult BeginCreateProducts(int totalProductCount, System.AsyncCallback callback, object asyncState);
        
        int EndCreateProducts(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CreateProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CreateProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProductServiceClient : System.ServiceModel.ClientBase<GarmeLin.Velvaria.IProductService>, GarmeLin.Velvaria.IProductService {
        
        private BeginOperationDelegate onBeginCreateProductsDelegate;
        
        private EndOperationDelegate onEndCreateProductsDelegate;
        
        private System.Threading.SendOrPostCallback onCreateProductsCompletedDelegate;
        
        public event System.EventHandler<GarmeLin.Velvaria.CreateProductsCompletedEventArgs> CreateProductsCompleted;
        
        public ProductServiceClient() {
        }
        
        public ProductServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProductServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public int CreateProducts(int totalProductCount) {
            return base.Channel.CreateProducts(totalProductCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateProducts(int totalProductCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateProducts(totalProductCount, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndCreateProducts(System.IAsyncResult result) {
            return base.Channel.EndCreateProducts(result);
        }
        
        private System.IAsyncResult OnBeginCreateProducts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int totalProductCount = ((int)(inValues[0]));
            return this.BeginCreateProducts(totalProductCount, callback, asyncState);
        }
        
        private object[] OnEndCreateProducts(System.IAsyncResult result) {
            int retVal = this.EndCreateProducts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateProductsCompleted(object state) {
            if ((this.CreateProductsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateProductsCompleted(this, new CreateProductsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateProductsAsync(int totalProductCount) {
            this.CreateProductsAsync(totalProductCount, null);
        }
        
        public void CreateProductsAsync(int totalProductCount, object userState) {
            if ((this.onBeginCreateProductsDelegate == null)) {
                this.onBeginCreateProductsDelegate = new BeginOperationDelegate(this.OnBeginCreateProducts);
            }
            if ((this.onEndCreateProductsDelegate == null)) {
                this.onEndCreateProductsDelegate = new EndOperationDelegate(this.OnEndCreateProducts);
            }
            if ((this.onCreateProductsCompletedDelegate == null)) {
                this.onCreateProductsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateProductsCompleted);
            }
            base.InvokeAsync(this.onBeginCreateProductsDelegate, new object[] {
                        totalProductCount}, this.onEndCreateProductsDelegate, this.onCreateProductsCompletedDelegate, userState);
        }
    }
}
