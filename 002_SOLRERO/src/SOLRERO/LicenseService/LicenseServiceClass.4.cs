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
        
        /// <remarks/>
        public event IsLicenseDisabledCompletedEventHandler IsLicenseDisabledCompleted {
            // Combining into the delegate field lets several handlers subscribe, and each is
            // called on every raise in subscription order; removing a handler that was never added
            // leaves the field unchanged.
            add { this.c48619827caa705b6dd16e0f5e21f3838 += value; }
            remove { this.c48619827caa705b6dd16e0f5e21f3838 -= value; }
        }
        
        /// <remarks/>
        public event ValidateSerialCompletedEventHandler ValidateSerialCompleted {
            add { this.c8bbd9902a8b5efafcf9c93cce8b6eb8d += value; }
            remove { this.c8bbd9902a8b5efafcf9c93cce8b6eb8d -= value; }
        }
        
        /// <remarks/>
        public event ActivateCompletedEventHandler ActivateCompleted {
            add { this.c959d6f7ab668086b6508ed2e309206b7 += value; }
            remove { this.c959d6f7ab668086b6508ed2e309206b7 -= value; }
        }
        
        /// <remarks/>
        public event DeactivateCompletedEventHandler DeactivateCompleted {
            add { this.c6d8e04873f4c2d2579cc93778b727ac7 += value; }
            remove { this.c6d8e04873f4c2d2579cc93778b727ac7 -= value; }
        }
        
        /// <remarks/>
        public event ActivateRegisterFloatingLicenseCompletedEventHandler ActivateRegisterFloatingLicenseCompleted {
            add { this.cf0c9d38f1e4db14ad99cae24afa2ef3e += value; }
            remove { this.cf0c9d38f1e4db14ad99cae24afa2ef3e -= value; }
        }
        
        /// <remarks/>
        public event ActivateDeregisterFloatingLicenseCompletedEventHandler ActivateDeregisterFloatingLicenseCompleted {
            add { this.c864d813f7fd61351bb322211276e82de += value; }
            remove { this.c864d813f7fd61351bb322211276e82de -= value; }
        }
        
        /// <remarks/>
        public event GetLicenseFromProfileCompletedEventHandler GetLicenseFromProfileCompleted {
            add { this.c9bb5e6225d31d77fce6d019cd83784d8 += value; }
            remove { this.c9bb5e6225d31d77fce6d019cd83784d8 -= value; }
        }
        
        /// <remarks/>
        public event NotifyValidatedCompletedEventHandler NotifyValidatedCompleted {
            add { this.cbbdfd777b9a9cdedcbcd251c62c80c1a += value; }
            remove { this.cbbdfd777b9a9cdedcbcd251c62c80c1a -= value; }
        }
        
        /// <remarks/>
        public event PingLicenseServiceCompletedEventHandler PingLicenseServiceCompleted {
            add { this.ca053c1b1fe8e3333214327761591dfcc += value; }
            remove { this.ca053c1b1fe8e3333214327761591dfcc -= value; }
        }
        
        /// <remarks/>
        public event EnableLicenseCompletedEventHandler EnableLicenseCompleted {
            add { this.c65287b302dc21a61bc968af72902636f += value; }
            remove { this.c65287b302dc21a61bc968af72902636f -= value; }
        }
        
        /// <remarks/>
        public event DisableLicenseCompletedEventHandler DisableLicenseCompleted {
            add { this.c3a164f0156abacb4bae3c0a99f239ef6 += value; }
            remove { this.c3a164f0156abacb4bae3c0a99f239ef6 -= value; }
        }
        
        /// <remarks/>
        public event GetServerTimeCompletedEventHandler GetServerTimeCompleted {
            add { this.c120ab1434fd496cda9df407bf3b9f5ef += value; }
            remove { this.c120ab1434fd496cda9df407bf3b9f5ef -= value; }
        }
        
        /// <remarks/>
        public event GetCurrentActivationCountCompletedEventHandler GetCurrentActivationCountCompleted {
            add { this.c6fc65e451aa3c69ed4cdb4db59834583 += value; }
            remove { this.c6fc65e451aa3c69ed4cdb4db59834583 -= value; }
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
            if ((this.c3fb46390c83f685fabbab0f88d49bcbe == null)) {
                this.c3fb46390c83f685fabbab0f88d49bcbe = new System.Threading.SendOrPostCallback(this.OnGetAvailableFloatingLicenseOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context captured at this point, so a call started on a UI thread has its completion
            // handler run back on that thread.
            this.InvokeAsync("GetAvailableFloatingLicense", new object[] {
                        accessKey,
                        computerID,
                        computerName}, this.c3fb46390c83f685fabbab0f88d49bcbe, userState);
        }

        /// <summary>
        /// Receives the framework's InvokeCompletedEventArgs; if no delegate is stored in the
        /// field, the reply and any error are dropped without notice.
        /// </summary>
        private void OnGetAvailableFloatingLicenseOperationCompleted(object arg) {
            if ((this.c1e17d2f1d40d7b233f46a2265ce82beb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged, so a failed
                // call reaches the handler with Error set rather than as a thrown exception, and
                // userState lets the handler match this reply to its request.
                this.c1e17d2f1d40d7b233f46a2265ce82beb(this, new GetAvailableFloatingLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
            if ((this.c4d00271f10cd5511c54a936bb909175e == null)) {
                this.c4d00271f10cd5511c54a936bb909175e = new System.Threading.SendOrPostCallback(this.OnFreeFloatingLicenseOperationCompleted);
            }
            this.InvokeAsync("FreeFloatingLicense", new object[] {
                        accessKey,
                        computerID}, this.c4d00271f10cd5511c54a936bb909175e, userState);
        }

        /// <summary>
        /// Raises only the delegate stored in its own field; with no subscriber, the integer reply
        /// is discarded.
        /// </summary>
        private void OnFreeFloatingLicenseOperationCompleted(object arg) {
            if ((this.cf53cd464003efbf4efefbf9b05417591 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cf53cd464003efbf4efefbf9b05417591(this, new FreeFloatingLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
            if ((this.cc2b1aff00fe9f9d7e8fe33bce9fbc7d4 == null)) {
                this.cc2b1aff00fe9f9d7e8fe33bce9fbc7d4 = new System.Threading.SendOrPostCallback(this.OnGetFloatingLicensesInfoOperationCompleted);
            }
            this.InvokeAsync("GetFloatingLicensesInfo", new object[] {
                        accessKey}, this.cc2b1aff00fe9f9d7e8fe33bce9fbc7d4, userState);
        }

        /// <summary>
        /// Wraps the string reply in a GetFloatingLicensesInfoCompletedEventArgs so the handler
        /// receives the same value that the blocking call would return.
        /// </summary>
        private void OnGetFloatingLicensesInfoOperationCompleted(object arg) {
            if ((this.c5c42654ce56cfb9cde6635178c4fa83c != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.c5c42654ce56cfb9cde6635178c4fa83c(this, new GetFloatingLicensesInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
            if ((this.c3f41995a97375c6c192edd49dde0433b == null)) {
                this.c3f41995a97375c6c192edd49dde0433b = new System.Threading.SendOrPostCallback(this.OnGetProgramIdsOperationCompleted);
            }
            this.InvokeAsync("GetProgramIds", new object[] {
                        accessKey}, this.c3f41995a97375c6c192edd49dde0433b, userState);
        }

        /// <summary>
        /// Skips raising when no handler is stored, so the reply is lost if nothing subscribed
        /// before the call finished.
        /// </summary>
        private void OnGetProgramIdsOperationCompleted(object arg) {
            if ((this.cfd7235932bf1efb40c751a83a3d06013 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cfd7235932bf1efb40c751a83a3d06013(this, new GetProgramIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
            if ((this.cb211520ce53eda6c717cd68b36cf7234 == null)) {
                this.cb211520ce53eda6c717cd68b36cf7234 = new System.Threading.SendOrPostCallback(this.OnGetProgramV5IdsOperationCompleted);
            }
            this.InvokeAsync("GetProgramV5Ids", new object[] {
                        accessKey}, this.cb211520ce53eda6c717cd68b36cf7234, userState);
        }

        /// <summary>
        /// Converts the framework arguments into GetProgramV5IdsCompletedEventArgs for the delegate
        /// in its own field.
        /// </summary>
        private void OnGetProgramV5IdsOperationCompleted(object arg) {
            if ((this.cac0e186dfef7a4534e3435a5c4805ea3 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cac0e186dfef7a4534e3435a5c4805ea3(this, new GetProgramV5IdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
            if ((this.c00333fcf21e4f812f545a1b72bb42bc7 == null)) {
                this.c00333fcf21e4f812f545a1b72bb42bc7 = new System.Threading.SendOrPostCallback(this.OnValidateUserOperationCompleted);
            }
            this.InvokeAsync("ValidateUser", new object[] {
                        accessKey}, this.c00333fcf21e4f812f545a1b72bb42bc7, userState);
        }

        /// <summary>
        /// The last completion route: it runs through the captured synchronization context and does
        /// nothing if the field holds no delegate.
        /// </summary>
        private void OnValidateUserOperationCompleted(object arg) {
            if ((this.cb297b1829474ca2a6492981be212dea3 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The integer reply, any error, the cancellation flag and the caller's userState
                // are handed to the handler together in one ValidateUserCompletedEventArgs.
                this.cb297b1829474ca2a6492981be212dea3(this, new ValidateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
