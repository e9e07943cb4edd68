/*
 * A SOAP-over-HTTP client for a remote license service, built on SoapHttpClientProtocol. Each
 * operation has a blocking method that passes its arguments to Invoke and unboxes the first
 * result, and an Async pair that starts the same call through InvokeAsync. When the async call
 * finishes, a private completion method wraps the outcome in typed event args and raises the
 * matching Completed event. Each callback field is created on first use and then reused. A caller
 * must subscribe to the Completed event before starting an Async call, because the completion
 * method raises nothing when no handler is attached.
 */
#pragma warning disable 1591

namespace SOLRERO.LicenseService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    public partial class LicenseServiceClass : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event GetCustomerStripeIDFromCustomerIDCompletedEventHandler GetCustomerStripeIDFromCustomerIDCompleted {
            // Custom accessors keep subscribers in a private delegate field, not a
            // compiler-generated one. Adding to a null field yields just the new handler, and
            // removing the last handler sets the field back to null.
            add { this.getCustomerStripeIDFromCustomerIDCompletedEventHandler_0 += value; }
            remove { this.getCustomerStripeIDFromCustomerIDCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event IsLicenseDisabledCompletedEventHandler IsLicenseDisabledCompleted {
            // Same pattern as the other events: the private field holds the combined delegate, and
            // removing a handler that was never added leaves it unchanged.
            add { this.isLicenseDisabledCompletedEventHandler_0 += value; }
            remove { this.isLicenseDisabledCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event ValidateSerialCompletedEventHandler ValidateSerialCompleted {
            add { this.validateSerialCompletedEventHandler_0 += value; }
            remove { this.validateSerialCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event ActivateCompletedEventHandler ActivateCompleted {
            add { this.activateCompletedEventHandler_0 += value; }
            remove { this.activateCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event DeactivateCompletedEventHandler DeactivateCompleted {
            add { this.deactivateCompletedEventHandler_0 += value; }
            remove { this.deactivateCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event ActivateRegisterFloatingLicenseCompletedEventHandler ActivateRegisterFloatingLicenseCompleted {
            // The floating-license activation events follow the same add/remove pattern. Their
            // private fields are kept apart, so a handler for one operation is never called for
            // another.
            add { this.activateRegisterFloatingLicenseCompletedEventHandler_0 += value; }
            remove { this.activateRegisterFloatingLicenseCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event ActivateDeregisterFloatingLicenseCompletedEventHandler ActivateDeregisterFloatingLicenseCompleted {
            add { this.activateDeregisterFloatingLicenseCompletedEventHandler_0 += value; }
            remove { this.activateDeregisterFloatingLicenseCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event GetLicenseFromProfileCompletedEventHandler GetLicenseFromProfileCompleted {
            add { this.getLicenseFromProfileCompletedEventHandler_0 += value; }
            remove { this.getLicenseFromProfileCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event NotifyValidatedCompletedEventHandler NotifyValidatedCompleted {
            add { this.notifyValidatedCompletedEventHandler_0 += value; }
            remove { this.notifyValidatedCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event PingLicenseServiceCompletedEventHandler PingLicenseServiceCompleted {
            add { this.pingLicenseServiceCompletedEventHandler_0 += value; }
            remove { this.pingLicenseServiceCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event EnableLicenseCompletedEventHandler EnableLicenseCompleted {
            add { this.enableLicenseCompletedEventHandler_0 += value; }
            remove { this.enableLicenseCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event DisableLicenseCompletedEventHandler DisableLicenseCompleted {
            add { this.disableLicenseCompletedEventHandler_0 += value; }
            remove { this.disableLicenseCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event GetServerTimeCompletedEventHandler GetServerTimeCompleted {
            // A handler is only called if it is still subscribed when the completion arrives;
            // removing it while a call is in flight means that result is not delivered to it.
            add { this.getServerTimeCompletedEventHandler_0 += value; }
            remove { this.getServerTimeCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        public event GetCurrentActivationCountCompletedEventHandler GetCurrentActivationCountCompleted {
            add { this.getCurrentActivationCountCompletedEventHandler_0 += value; }
            remove { this.getCurrentActivationCountCompletedEventHandler_0 -= value; }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetAvailableFloatingLicense", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAvailableFloatingLicense(string accessKey, string computerID, string computerName) {
            // Invoke finds the SOAP method by this method's name, serializes the array in
            // parameter order and blocks until the response arrives. A SOAP fault from the server
            // surfaces as a SoapException rather than a return value, so the array must list the
            // arguments in the same order as this method's parameters.
            object[] results = this.Invoke("GetAvailableFloatingLicense", new object[] {
                        accessKey,
                        computerID,
                        computerName});
            // The deserialized return value is the first element of the results array. For this
            // operation it is typed int, so the cast unboxes it directly.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void GetAvailableFloatingLicenseAsync(string accessKey, string computerID, string computerName) {
            // Overload without caller state: it passes null as userState, so completion handlers
            // cannot tell concurrent calls of this operation apart by their state.
            this.GetAvailableFloatingLicenseAsync(accessKey, computerID, computerName, null);
        }

        /// <remarks/>
        public void GetAvailableFloatingLicenseAsync(string accessKey, string computerID, string computerName, object userState) {
            // The SendOrPostCallback is built on the first async call and cached in this field.
            // Later calls reuse the same delegate instead of allocating a new one each time.
            if ((this.sendOrPostCallback_0 == null)) {
                this.sendOrPostCallback_0 = new System.Threading.SendOrPostCallback(OnGetAvailableFloatingLicenseOperationCompleted);
            }
            // InvokeAsync returns at once. When the request completes, the cached callback is
            // invoked through the synchronization context captured at this point, so in a UI app
            // the completion runs on the calling thread.
            this.InvokeAsync("GetAvailableFloatingLicense", new object[] {
                        accessKey,
                        computerID,
                        computerName}, this.sendOrPostCallback_0, userState);
        }
        
        /// <summary>
        /// Called back by the protocol base class with an InvokeCompletedEventArgs boxed as object.
        /// This is the only place that turns an async outcome for this operation into an event.
        /// </summary>
        private void OnGetAvailableFloatingLicenseOperationCompleted(object arg) {
            // Without a subscriber the completion is dropped, including any Error the call
            // produced; nothing is rethrown to the caller.
            if ((this.getAvailableFloatingLicenseCompletedEventHandler_0 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific args, so a handler should check Error and Cancelled before
                // using the result.
                this.getAvailableFloatingLicenseCompletedEventHandler_0(this, new GetAvailableFloatingLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/FreeFloatingLicense", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int FreeFloatingLicense(string accessKey, string computerID) {
            // Only the access key and computer ID are sent, in that order.
            object[] results = this.Invoke("FreeFloatingLicense", new object[] {
                        accessKey,
                        computerID});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void FreeFloatingLicenseAsync(string accessKey, string computerID) {
            // Delegates to the three-argument overload with a null userState, so both overloads
            // share one callback field and one completion path.
            this.FreeFloatingLicenseAsync(accessKey, computerID, null);
        }

        /// <remarks/>
        public void FreeFloatingLicenseAsync(string accessKey, string computerID, object userState) {
            // This operation uses its own callback field, so its cache is never shared with the
            // floating-license lookup above.
            if ((this.sendOrPostCallback_1 == null)) {
                this.sendOrPostCallback_1 = new System.Threading.SendOrPostCallback(OnFreeFloatingLicenseOperationCompleted);
            }
            this.InvokeAsync("FreeFloatingLicense", new object[] {
                        accessKey,
                        computerID}, this.sendOrPostCallback_1, userState);
        }
        
        private void OnFreeFloatingLicenseOperationCompleted(object arg) {
            // Raises the completed event only when at least one handler is attached; otherwise the
            // outcome is discarded.
            if ((this.freeFloatingLicenseCompletedEventHandler_0 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.freeFloatingLicenseCompletedEventHandler_0(this, new FreeFloatingLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetFloatingLicensesInfo", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFloatingLicensesInfo(string accessKey) {
            // Sends only the access key and blocks until the server replies.
            object[] results = this.Invoke("GetFloatingLicensesInfo", new object[] {
                        accessKey});
            // The result is cast to string, so a null return from the service comes through as
            // null rather than throwing.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetFloatingLicensesInfoAsync(string accessKey) {
            this.GetFloatingLicensesInfoAsync(accessKey, null);
        }

        /// <remarks/>
        public void GetFloatingLicensesInfoAsync(string accessKey, object userState) {
            // The cached callback is created once per client instance and targets this operation's
            // completion method only.
            if ((this.sendOrPostCallback_2 == null)) {
                this.sendOrPostCallback_2 = new System.Threading.SendOrPostCallback(OnGetFloatingLicensesInfoOperationCompleted);
            }
            this.InvokeAsync("GetFloatingLicensesInfo", new object[] {
                        accessKey}, this.sendOrPostCallback_2, userState);
        }
        
        private void OnGetFloatingLicensesInfoOperationCompleted(object arg) {
            if ((this.getFloatingLicensesInfoCompletedEventHandler_0 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFloatingLicensesInfoCompletedEventHandler_0(this, new GetFloatingLicensesInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetProgramIds", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProgramIds(string accessKey) {
            // Same request shape as GetFloatingLicensesInfo: one access-key argument and a string
            // result. The operation name passed to Invoke is what selects the server method.
            object[] results = this.Invoke("GetProgramIds", new object[] {
                        accessKey});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetProgramIdsAsync(string accessKey) {
            this.GetProgramIdsAsync(accessKey, null);
        }

        /// <remarks/>
        public void GetProgramIdsAsync(string accessKey, object userState) {
            // Created lazily on the first async call and reused for every later one.
            if ((this.sendOrPostCallback_3 == null)) {
                this.sendOrPostCallback_3 = new System.Threading.SendOrPostCallback(OnGetProgramIdsOperationCompleted);
            }
            this.InvokeAsync("GetProgramIds", new object[] {
                        accessKey}, this.sendOrPostCallback_3, userState);
        }
        
        private void OnGetProgramIdsOperationCompleted(object arg) {
            if ((this.getProgramIdsCompletedEventHandler_0 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProgramIdsCompletedEventHandler_0(this, new GetProgramIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetProgramV5Ids", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProgramV5Ids(string accessKey) {
            // Has the same signature as GetProgramIds but a different operation name. The two
            // calls cannot be swapped, since the name decides which server method runs.
            object[] results = this.Invoke("GetProgramV5Ids", new object[] {
                        accessKey});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProgramV5IdsAsync(string accessKey) {
            this.GetProgramV5IdsAsync(accessKey, null);
        }

        /// <remarks/>
        public void GetProgramV5IdsAsync(string accessKey, object userState) {
            // Each operation keeps its own cached callback, so completions of GetProgramIds and
            // GetProgramV5Ids never reach each other's handlers.
            if ((this.sendOrPostCallback_4 == null)) {
                this.sendOrPostCallback_4 = new System.Threading.SendOrPostCallback(OnGetProgramV5IdsOperationCompleted);
            }
            this.InvokeAsync("GetProgramV5Ids", new object[] {
                        accessKey}, this.sendOrPostCallback_4, userState);
        }
        
        private void OnGetProgramV5IdsOperationCompleted(object arg) {
            // When no handler is attached, a finished GetProgramV5Ids call leaves no trace.
            if ((this.getProgramV5IdsCompletedEventHandler_0 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProgramV5IdsCompletedEventHandler_0(this, new GetProgramV5IdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/ValidateUser", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ValidateUser(string accessKey) {
            // Blocks until the response arrives and returns the unboxed integer result. A
            // transport error or SOAP fault is thrown here instead.
            object[] results = this.Invoke("ValidateUser", new object[] {
                        accessKey});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void ValidateUserAsync(string accessKey) {
            // Convenience overload that starts the call with a null userState.
            this.ValidateUserAsync(accessKey, null);
        }

        /// <remarks/>
        public void ValidateUserAsync(string accessKey, object userState) {
            if ((this.sendOrPostCallback_5 == null)) {
                this.sendOrPostCallback_5 = new System.Threading.SendOrPostCallback(OnValidateUserOperationCompleted);
            }
            // Returns before the request is sent; the outcome arrives only through
            // ValidateUserCompleted.
            this.InvokeAsync("ValidateUser", new object[] {
                        accessKey}, this.sendOrPostCallback_5, userState);
        }
        
        private void OnValidateUserOperationCompleted(object arg) {
            // Copies the protocol's completion data into ValidateUserCompletedEventArgs only if a
            // handler exists, keeping the same Results, Error, Cancelled and UserState values.
            if ((this.validateUserCompletedEventHandler_0 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateUserCompletedEventHandler_0(this, new ValidateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
