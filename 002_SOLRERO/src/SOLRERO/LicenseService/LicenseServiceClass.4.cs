/*
 * Wraps remote SOAP operations so each can be called either blocking, returning the server's reply
 * directly, or in the background with the reply delivered later through a callback. Blocking calls
 * pass their arguments in order to Invoke and cast the first element of the returned array to the
 * declared type. Background calls create one SendOrPostCallback per operation on first use and
 * hand it, with the arguments and userState, to InvokeAsync. The matching On...OperationCompleted
 * method then repacks the framework's completion data into a typed event-args object for the
 * delegate stored in its own field. The event accessors only add handlers to or remove them from
 * delegate fields.
 */
namespace SOLRERO.LicenseService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class LicenseServiceClass : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // Delegate fields behind the thirteen events below.
        private IsLicenseDisabledCompletedEventHandler isLicenseDisabledCompleted;
        
        private ValidateSerialCompletedEventHandler validateSerialCompleted;
        
        private ActivateCompletedEventHandler activateCompleted;
        
        private DeactivateCompletedEventHandler deactivateCompleted;
        
        private ActivateRegisterFloatingLicenseCompletedEventHandler activateRegisterFloatingLicenseCompleted;
        
        private ActivateDeregisterFloatingLicenseCompletedEventHandler activateDeregisterFloatingLicenseCompleted;
        
        private GetLicenseFromProfileCompletedEventHandler getLicenseFromProfileCompleted;
        
        private NotifyValidatedCompletedEventHandler notifyValidatedCompleted;
        
        private PingLicenseServiceCompletedEventHandler pingLicenseServiceCompleted;
        
        private EnableLicenseCompletedEventHandler enableLicenseCompleted;
        
        private DisableLicenseCompletedEventHandler disableLicenseCompleted;
        
        private GetServerTimeCompletedEventHandler getServerTimeCompleted;
        
        private GetCurrentActivationCountCompletedEventHandler getCurrentActivationCountCompleted;
        
        /// <remarks/>
        public event IsLicenseDisabledCompletedEventHandler IsLicenseDisabledCompleted {
            // Combining into the delegate field lets several handlers subscribe, and each is
            // called on every raise in subscription order; removing a handler that was never added
            // leaves the field unchanged.
            add { this.isLicenseDisabledCompleted += value; }
            remove { this.isLicenseDisabledCompleted -= value; }
        }
        
        /// <remarks/>
        public event ValidateSerialCompletedEventHandler ValidateSerialCompleted {
            add { this.validateSerialCompleted += value; }
            remove { this.validateSerialCompleted -= value; }
        }
        
        /// <remarks/>
        public event ActivateCompletedEventHandler ActivateCompleted {
            add { this.activateCompleted += value; }
            remove { this.activateCompleted -= value; }
        }
        
        /// <remarks/>
        public event DeactivateCompletedEventHandler DeactivateCompleted {
            add { this.deactivateCompleted += value; }
            remove { this.deactivateCompleted -= value; }
        }
        
        /// <remarks/>
        public event ActivateRegisterFloatingLicenseCompletedEventHandler ActivateRegisterFloatingLicenseCompleted {
            add { this.activateRegisterFloatingLicenseCompleted += value; }
            remove { this.activateRegisterFloatingLicenseCompleted -= value; }
        }
        
        /// <remarks/>
        public event ActivateDeregisterFloatingLicenseCompletedEventHandler ActivateDeregisterFloatingLicenseCompleted {
            add { this.activateDeregisterFloatingLicenseCompleted += value; }
            remove { this.activateDeregisterFloatingLicenseCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetLicenseFromProfileCompletedEventHandler GetLicenseFromProfileCompleted {
            add { this.getLicenseFromProfileCompleted += value; }
            remove { this.getLicenseFromProfileCompleted -= value; }
        }
        
        /// <remarks/>
        public event NotifyValidatedCompletedEventHandler NotifyValidatedCompleted {
            add { this.notifyValidatedCompleted += value; }
            remove { this.notifyValidatedCompleted -= value; }
        }
        
        /// <remarks/>
        public event PingLicenseServiceCompletedEventHandler PingLicenseServiceCompleted {
            add { this.pingLicenseServiceCompleted += value; }
            remove { this.pingLicenseServiceCompleted -= value; }
        }
        
        /// <remarks/>
        public event EnableLicenseCompletedEventHandler EnableLicenseCompleted {
            add { this.enableLicenseCompleted += value; }
            remove { this.enableLicenseCompleted -= value; }
        }
        
        /// <remarks/>
        public event DisableLicenseCompletedEventHandler DisableLicenseCompleted {
            add { this.disableLicenseCompleted += value; }
            remove { this.disableLicenseCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetServerTimeCompletedEventHandler GetServerTimeCompleted {
            add { this.getServerTimeCompleted += value; }
            remove { this.getServerTimeCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetCurrentActivationCountCompletedEventHandler GetCurrentActivationCountCompleted {
            add { this.getCurrentActivationCountCompleted += value; }
            remove { this.getCurrentActivationCountCompleted -= value; }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetAvailableFloatingLicense", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAvailableFloatingLicense(string accessKey, string computerID, string computerName) {
            // Invoke blocks until the response arrives, and a fault returned by the server
            // surfaces as an exception thrown here rather than as a return value. With wrapped
            // literal style, the request element names come from the parameter names, so renaming
            // accessKey, computerID or computerName changes what the server receives.
            object[] results = this.Invoke("GetAvailableFloatingLicense", new object[] {
                        accessKey,
                        computerID,
                        computerName});
            // Element 0 holds the operation's return value, already deserialized as an int because
            // of the declared return type; what each number means is decided by the server.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void GetAvailableFloatingLicenseAsync(string accessKey, string computerID, string computerName) {
            // Passes a null userState, so the completion event cannot tell this call apart from
            // other calls started through the same overload.
            this.GetAvailableFloatingLicenseAsync(accessKey, computerID, computerName, null);
        }

        /// <remarks/>
        public void GetAvailableFloatingLicenseAsync(string accessKey, string computerID, string computerName, object userState) {
            // The callback delegate is built on the first background call and reused by every
            // later one, so no new delegate is allocated per call.
            if ((this.GetAvailableFloatingLicenseOperationCompleted == null)) {
                this.GetAvailableFloatingLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableFloatingLicenseOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context captured at this point, so a call started on a UI thread has its completion
            // handler run back on that thread.
            this.InvokeAsync("GetAvailableFloatingLicense", new object[] {
                        accessKey,
                        computerID,
                        computerName}, this.GetAvailableFloatingLicenseOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the framework's InvokeCompletedEventArgs; if no delegate is stored in the
        /// field, the reply and any error are dropped without notice.
        /// </summary>
        private void OnGetAvailableFloatingLicenseOperationCompleted(object arg) {
            if ((this.GetAvailableFloatingLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged, so a failed
                // call reaches the handler with Error set rather than as a thrown exception, and
                // userState lets the handler match this reply to its request.
                this.GetAvailableFloatingLicenseCompleted(this, new GetAvailableFloatingLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/FreeFloatingLicense", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int FreeFloatingLicense(string accessKey, string computerID) {
            // Sends only two wrapped elements, accessKey and computerID, and returns the server's
            // integer reply from element 0, just as the reserving call does.
            object[] results = this.Invoke("FreeFloatingLicense", new object[] {
                        accessKey,
                        computerID});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void FreeFloatingLicenseAsync(string accessKey, string computerID) {
            // Same as the other short overloads: a null userState is used, so overlapping calls
            // started this way cannot be told apart on completion.
            this.FreeFloatingLicenseAsync(accessKey, computerID, null);
        }

        /// <remarks/>
        public void FreeFloatingLicenseAsync(string accessKey, string computerID, object userState) {
            // Each operation keeps its own callback field, so this check and the delegate it
            // creates are independent of the other operations.
            if ((this.FreeFloatingLicenseOperationCompleted == null)) {
                this.FreeFloatingLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFreeFloatingLicenseOperationCompleted);
            }
            this.InvokeAsync("FreeFloatingLicense", new object[] {
                        accessKey,
                        computerID}, this.FreeFloatingLicenseOperationCompleted, userState);
        }

        /// <summary>
        /// Raises only the delegate stored in its own field; with no subscriber, the integer reply
        /// is discarded.
        /// </summary>
        private void OnFreeFloatingLicenseOperationCompleted(object arg) {
            if ((this.FreeFloatingLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FreeFloatingLicenseCompleted(this, new FreeFloatingLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetFloatingLicensesInfo", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFloatingLicensesInfo(string accessKey) {
            // The reply comes back as a single string whose layout is set by the server; it is
            // returned without parsing.
            object[] results = this.Invoke("GetFloatingLicensesInfo", new object[] {
                        accessKey});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetFloatingLicensesInfoAsync(string accessKey) {
            this.GetFloatingLicensesInfoAsync(accessKey, null);
        }

        /// <remarks/>
        public void GetFloatingLicensesInfoAsync(string accessKey, object userState) {
            // The callback is created once per client instance and reused for every later
            // GetFloatingLicensesInfo background call.
            if ((this.GetFloatingLicensesInfoOperationCompleted == null)) {
                this.GetFloatingLicensesInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFloatingLicensesInfoOperationCompleted);
            }
            this.InvokeAsync("GetFloatingLicensesInfo", new object[] {
                        accessKey}, this.GetFloatingLicensesInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the string reply in a GetFloatingLicensesInfoCompletedEventArgs so the handler
        /// receives the same value that the blocking call would return.
        /// </summary>
        private void OnGetFloatingLicensesInfoOperationCompleted(object arg) {
            if ((this.GetFloatingLicensesInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFloatingLicensesInfoCompleted(this, new GetFloatingLicensesInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetProgramIds", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProgramIds(string accessKey) {
            // Like GetFloatingLicensesInfo, this sends only accessKey and returns the server's
            // string unparsed.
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
            // Built lazily on the first call, like the other operations' callbacks.
            if ((this.GetProgramIdsOperationCompleted == null)) {
                this.GetProgramIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProgramIdsOperationCompleted);
            }
            this.InvokeAsync("GetProgramIds", new object[] {
                        accessKey}, this.GetProgramIdsOperationCompleted, userState);
        }

        /// <summary>
        /// Skips raising when no handler is stored, so the reply is lost if nothing subscribed
        /// before the call finished.
        /// </summary>
        private void OnGetProgramIdsOperationCompleted(object arg) {
            if ((this.GetProgramIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProgramIdsCompleted(this, new GetProgramIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetProgramV5Ids", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProgramV5Ids(string accessKey) {
            // This is a separate SOAP action from GetProgramIds, with its own callback and
            // completion fields, so replies from the two operations never mix.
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
            // Uses its own callback field; sharing the GetProgramIds callback would route these
            // replies to the wrong completion method.
            if ((this.GetProgramV5IdsOperationCompleted == null)) {
                this.GetProgramV5IdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProgramV5IdsOperationCompleted);
            }
            this.InvokeAsync("GetProgramV5Ids", new object[] {
                        accessKey}, this.GetProgramV5IdsOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the framework arguments into GetProgramV5IdsCompletedEventArgs for the delegate
        /// in its own field.
        /// </summary>
        private void OnGetProgramV5IdsOperationCompleted(object arg) {
            if ((this.GetProgramV5IdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProgramV5IdsCompleted(this, new GetProgramV5IdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/ValidateUser", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ValidateUser(string accessKey) {
            // Sends only accessKey and blocks for an integer reply; transport or server faults are
            // thrown rather than returned.
            object[] results = this.Invoke("ValidateUser", new object[] {
                        accessKey});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void ValidateUserAsync(string accessKey) {
            // A null userState is forwarded, so a handler cannot distinguish several concurrent
            // validations started through this overload.
            this.ValidateUserAsync(accessKey, null);
        }

        /// <remarks/>
        public void ValidateUserAsync(string accessKey, object userState) {
            // Created once and reused, so repeated background validations share one callback
            // delegate.
            if ((this.ValidateUserOperationCompleted == null)) {
                this.ValidateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateUserOperationCompleted);
            }
            this.InvokeAsync("ValidateUser", new object[] {
                        accessKey}, this.ValidateUserOperationCompleted, userState);
        }

        /// <summary>
        /// The last completion route: it runs through the captured synchronization context and does
        /// nothing if the field holds no delegate.
        /// </summary>
        private void OnValidateUserOperationCompleted(object arg) {
            if ((this.ValidateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The integer reply, any error, the cancellation flag and the caller's userState
                // are handed to the handler together in one ValidateUserCompletedEventArgs.
                this.ValidateUserCompleted(this, new ValidateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetUserEmail", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserEmail(string accessKey) {
            object[] results = this.Invoke("GetUserEmail", new object[] {
                        accessKey});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetUserEmailAsync(string accessKey) {
            this.GetUserEmailAsync(accessKey, null);
        }

        /// <remarks/>
        public void GetUserEmailAsync(string accessKey, object userState) {
            if ((this.GetUserEmailOperationCompleted == null)) {
                this.GetUserEmailOperationCompleted = new System.Threading.SendOrPostCallback(OnGetUserEmailOperationCompleted);
            }
            this.InvokeAsync("GetUserEmail", new object[] {
                        accessKey}, this.GetUserEmailOperationCompleted, userState);
        }
        
        private void OnGetUserEmailOperationCompleted(object arg) {
            if ((this.GetUserEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserEmailCompleted(this, new GetUserEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
