/*
 * The remaining SOAP operations of the licence and notice service that the add-in and the notice
 * program call, in the same generated-proxy form as LicenseServiceClass.4.cs: a blocking method
 * that passes its arguments to Invoke and casts element 0 of the reply, and, for the operations
 * that are also called in the background, the InvokeAsync pair and the completion method that
 * raises the operation's event. The service's address comes from Settings (see the constructor).
 */
namespace SOLRERO.LicenseService {
    
    
    public partial class LicenseServiceClass : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/CheckDemoLicense", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckDemoLicense(string computerID) {
            // Invoke finds this method's SOAP description by the name passed in, so the string
            // must stay identical to the method name. It serializes the array as the request's
            // child elements, blocks until the reply comes or the proxy's Timeout passes, and
            // throws SoapException on a server fault or WebException on a transport failure.
            object[] results = this.Invoke("CheckDemoLicense", new object[] {
                        computerID});
            // Element 0 holds the deserialized return value. The unboxing cast throws
            // InvalidCastException if that element holds a value of another type, so such a
            // mismatch surfaces here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetCustomerStripeIDFromCustomerID", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomerStripeIDFromCustomerID(string customerID) {
            // Only the customer ID goes out, as a string, and the reply is a single string.
            object[] results = this.Invoke("GetCustomerStripeIDFromCustomerID", new object[] {
                        customerID});
            // A reference cast lets a null result through unchanged, so callers must handle null
            // as well as text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetImageAPIKey", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetImageAPIKey() {
            // The operation takes no arguments, so an empty array is passed and the request
            // carries only the wrapper element.
            object[] results = this.Invoke("GetImageAPIKey", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetLicenseCount", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetLicenseCount(int customerID) {
            // Here the customer ID is an int, unlike the string customer IDs that
            // GetCustomerStripeIDFromCustomerID, GetPaymentProvider and GetProgramId send. It is
            // boxed into the array and written as an XML Schema int.
            object[] results = this.Invoke("GetLicenseCount", new object[] {
                        customerID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetMaxNumberOfImagesAllowed", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMaxNumberOfImagesAllowed(bool isProFreeTrial) {
            // The flag is boxed and written as XML Schema boolean text, true or false. Which limit
            // each case yields is decided by the service, not here.
            object[] results = this.Invoke("GetMaxNumberOfImagesAllowed", new object[] {
                        isProFreeTrial});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetNewComputerID", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetNewComputerID(string computerName, string userName) {
            // Invoke pairs array positions with this method's parameters in signature order.
            // Swapping the two entries would send each value under the other's element name.
            object[] results = this.Invoke("GetNewComputerID", new object[] {
                        computerName,
                        userName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetNumberImagesLeftThisMonth", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberImagesLeftThisMonth(string customerID, string hardwareID) {
            // These are the same two IDs that InsertImageEnhancedLog sends, in the same order,
            // customer first and hardware second.
            object[] results = this.Invoke("GetNumberImagesLeftThisMonth", new object[] {
                        customerID,
                        hardwareID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetNumberOfLicenses", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfLicenses(string accessKey, int programID) {
            // This is the blocking form of the operation. The two methods below send the same
            // request without waiting for it.
            object[] results = this.Invoke("GetNumberOfLicenses", new object[] {
                        accessKey,
                        programID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetNumberOfLicensesAsync(string accessKey, int programID) {
            // This overload passes null as userState, so a Completed handler sees null in
            // UserState and cannot tell two such calls apart by it.
            this.GetNumberOfLicensesAsync(accessKey, programID, null);
        }
        
        /// <remarks/>
        public void GetNumberOfLicensesAsync(string accessKey, int programID, object userState) {
            // The callback is built on first use and kept in the field. Later calls reuse that one
            // delegate instead of creating a new one per request.
            if ((this.GetNumberOfLicensesOperationCompleted == null)) {
                this.GetNumberOfLicensesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfLicensesOperationCompleted);
            }
            // InvokeAsync returns at once and captures the caller's synchronization context. The
            // completion callback is then posted to that context, such as the UI thread that
            // started the call. A non-null userState must not equal one still pending on this
            // proxy, and it is the value CancelAsync takes to cancel the call.
            this.InvokeAsync("GetNumberOfLicenses", new object[] {
                        accessKey,
                        programID}, this.GetNumberOfLicensesOperationCompleted, userState);
        }
        
        /// <summary>
        /// This receives the InvokeCompletedEventArgs that InvokeAsync posts once the request ends,
        /// whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetNumberOfLicensesOperationCompleted(object arg) {
            // With no subscriber, the result and any error are dropped without notice. A handler
            // must be attached before the Async call for either to be seen.
            if ((this.GetNumberOfLicensesCompleted != null)) {
                // The SendOrPostCallback signature types the argument as object. The cast depends
                // on InvokeAsync passing InvokeCompletedEventArgs as the state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are carried into the operation's own
                // event args. Handlers should check Error and Cancelled before reading a result.
                this.GetNumberOfLicensesCompleted(this, new GetNumberOfLicensesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetOrderFeatures", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetOrderFeatures(string accessKey, int programID) {
            // The order's features come back as one int. SetOrderFeatures writes such a value for
            // the same access key and program ID.
            object[] results = this.Invoke("GetOrderFeatures", new object[] {
                        accessKey,
                        programID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetOrderFeaturesAsync(string accessKey, int programID) {
            // This uses the same null-state shortcut as the GetNumberOfLicenses pair.
            this.GetOrderFeaturesAsync(accessKey, programID, null);
        }
        
        /// <remarks/>
        public void GetOrderFeaturesAsync(string accessKey, int programID, object userState) {
            // Each operation keeps its own cached callback field, so completions of different
            // operations never reach each other's events.
            if ((this.GetOrderFeaturesOperationCompleted == null)) {
                this.GetOrderFeaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderFeaturesOperationCompleted);
            }
            // The same two arguments as the blocking GetOrderFeatures go out, and the reply
            // arrives through OnGetOrderFeaturesOperationCompleted.
            this.InvokeAsync("GetOrderFeatures", new object[] {
                        accessKey,
                        programID}, this.GetOrderFeaturesOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises GetOrderFeaturesCompleted on the context captured when the call began.
        /// Nothing happens if no handler is attached.
        /// </summary>
        private void OnGetOrderFeaturesOperationCompleted(object arg) {
            if ((this.GetOrderFeaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrderFeaturesCompleted(this, new GetOrderFeaturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetOrderLastCheckedDate", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOrderLastCheckedDate(string accessKey, int programID) {
            // The date comes back as a string and is not parsed here. Its format is whatever the
            // service sends, and SetOrderLastCheckedDate takes a string in the other direction.
            object[] results = this.Invoke("GetOrderLastCheckedDate", new object[] {
                        accessKey,
                        programID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOrderLastCheckedDateAsync(string accessKey, int programID) {
            // This forwards with a null userState, as the other short Async overloads do.
            this.GetOrderLastCheckedDateAsync(accessKey, programID, null);
        }
        
        /// <remarks/>
        public void GetOrderLastCheckedDateAsync(string accessKey, int programID, object userState) {
            // The callback is created once and cached, in the same way as for the other background
            // operations.
            if ((this.GetOrderLastCheckedDateOperationCompleted == null)) {
                this.GetOrderLastCheckedDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderLastCheckedDateOperationCompleted);
            }
            // The arguments are the same as those of the blocking GetOrderLastCheckedDate. The
            // string result is delivered only through the Completed event.
            this.InvokeAsync("GetOrderLastCheckedDate", new object[] {
                        accessKey,
                        programID}, this.GetOrderLastCheckedDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is the completion for GetOrderLastCheckedDateAsync. It raises the event only when a
        /// handler is attached.
        /// </summary>
        private void OnGetOrderLastCheckedDateOperationCompleted(object arg) {
            if ((this.GetOrderLastCheckedDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrderLastCheckedDateCompleted(this, new GetOrderLastCheckedDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/SetOrderFeatures", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetOrderFeatures(string accessKey, int programID, int features) {
            // The features are sent as a plain int in third position. The bool element of the
            // reply is returned as it is.
            object[] results = this.Invoke("SetOrderFeatures", new object[] {
                        accessKey,
                        programID,
                        features});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetOrderFeaturesAsync(string accessKey, int programID, int features) {
            // This forwards with a null userState, so the caller cannot use CancelAsync by state
            // on this call.
            this.SetOrderFeaturesAsync(accessKey, programID, features, null);
        }
        
        /// <remarks/>
        public void SetOrderFeaturesAsync(string accessKey, int programID, int features, object userState) {
            // This is the lazily cached callback for SetOrderFeatures, kept apart from the
            // GetOrderFeatures one.
            if ((this.SetOrderFeaturesOperationCompleted == null)) {
                this.SetOrderFeaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetOrderFeaturesOperationCompleted);
            }
            // The array order must match the blocking SetOrderFeatures signature, since both calls
            // describe the request through that method.
            this.InvokeAsync("SetOrderFeatures", new object[] {
                        accessKey,
                        programID,
                        features}, this.SetOrderFeaturesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The bool result reaches subscribers inside SetOrderFeaturesCompletedEventArgs, together
        /// with any error.
        /// </summary>
        private void OnSetOrderFeaturesOperationCompleted(object arg) {
            if ((this.SetOrderFeaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetOrderFeaturesCompleted(this, new SetOrderFeaturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/SetOrderLastCheckedDate", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetOrderLastCheckedDate(string accessKey, int programID, string lastCheckedDate) {
            // The date text is forwarded exactly as given, with no checking of its format here.
            // GetOrderLastCheckedDate is the matching read.
            object[] results = this.Invoke("SetOrderLastCheckedDate", new object[] {
                        accessKey,
                        programID,
                        lastCheckedDate});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetOrderLastCheckedDateAsync(string accessKey, int programID, string lastCheckedDate) {
            // This forwards with a null userState, as the other short overloads do.
            this.SetOrderLastCheckedDateAsync(accessKey, programID, lastCheckedDate, null);
        }
        
        /// <remarks/>
        public void SetOrderLastCheckedDateAsync(string accessKey, int programID, string lastCheckedDate, object userState) {
            // The callback is created once per proxy and then reused for every later call.
            if ((this.SetOrderLastCheckedDateOperationCompleted == null)) {
                this.SetOrderLastCheckedDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetOrderLastCheckedDateOperationCompleted);
            }
            // The third entry is the date string, in the same position as in the blocking
            // SetOrderLastCheckedDate.
            this.InvokeAsync("SetOrderLastCheckedDate", new object[] {
                        accessKey,
                        programID,
                        lastCheckedDate}, this.SetOrderLastCheckedDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached, the outcome of the background write, including a failure, is
        /// never seen.
        /// </summary>
        private void OnSetOrderLastCheckedDateOperationCompleted(object arg) {
            if ((this.SetOrderLastCheckedDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetOrderLastCheckedDateCompleted(this, new SetOrderLastCheckedDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetPaymentProvider", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPaymentProvider(string customerID) {
            // One customer ID goes out and a string comes back. The caller gets null if the reply
            // carries none.
            object[] results = this.Invoke("GetPaymentProvider", new object[] {
                        customerID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetProgramId", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetProgramId(string customerID) {
            // The customer ID is a string here, while the licence and order operations take the
            // program ID as an int.
            object[] results = this.Invoke("GetProgramId", new object[] {
                        customerID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/InsertImageEnhancedLog", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertImageEnhancedLog(string customerID, string hardwareID) {
            // The int reply is returned as it is. The two IDs are the same pair that
            // GetNumberImagesLeftThisMonth takes.
            object[] results = this.Invoke("InsertImageEnhancedLog", new object[] {
                        customerID,
                        hardwareID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/SendMail", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMail(string fromEmail, string toEmail, string subject, string body) {
            // Four strings go out in the order from, to, subject, body. The proxy does no
            // formatting, so the body is sent exactly as passed.
            object[] results = this.Invoke("SendMail", new object[] {
                        fromEmail,
                        toEmail,
                        subject,
                        body});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/SendUserPassword", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendUserPassword(string userName, string email, string subject, string body) {
            // This has the same four-string shape as SendMail, but with a user name first and an
            // int reply instead of a bool.
            object[] results = this.Invoke("SendUserPassword", new object[] {
                        userName,
                        email,
                        subject,
                        body});
            return ((int)(results[0]));
        }
        
        // Only called in the background; InvokeAsync finds the operation's SOAP description on
        // this method.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/SetDemoUserInfo", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetDemoUserInfo(string email, int userType, int country, int engineeringField, int companySize, int mainUse, int usageFrequency, string cadVersion, string programVersion) {
            // Nine values, strings and boxed ints, go out in signature order. The array in
            // SetDemoUserInfoAsync repeats this order and must be kept in step with it.
            object[] results = this.Invoke("SetDemoUserInfo", new object[] {
                        email,
                        userType,
                        country,
                        engineeringField,
                        companySize,
                        mainUse,
                        usageFrequency,
                        cadVersion,
                        programVersion});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetDemoUserInfoAsync(string email, int userType, int country, int engineeringField, int companySize, int mainUse, int usageFrequency, string cadVersion, string programVersion) {
            // This passes every field on unchanged, with a null userState.
            this.SetDemoUserInfoAsync(email, userType, country, engineeringField, companySize, mainUse, usageFrequency, cadVersion, programVersion, null);
        }
        
        /// <remarks/>
        public void SetDemoUserInfoAsync(string email, int userType, int country, int engineeringField, int companySize, int mainUse, int usageFrequency, string cadVersion, string programVersion, object userState) {
            // The callback is created once and cached, as for the other background operations.
            if ((this.SetDemoUserInfoOperationCompleted == null)) {
                this.SetDemoUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDemoUserInfoOperationCompleted);
            }
            // InvokeAsync looks up SetDemoUserInfo by this name, so renaming the blocking method
            // would break this call as well.
            this.InvokeAsync("SetDemoUserInfo", new object[] {
                        email,
                        userType,
                        country,
                        engineeringField,
                        companySize,
                        mainUse,
                        usageFrequency,
                        cadVersion,
                        programVersion}, this.SetDemoUserInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached, the bool result and any error are dropped once the call ends.
        /// </summary>
        private void OnSetDemoUserInfoOperationCompleted(object arg) {
            if ((this.SetDemoUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDemoUserInfoCompleted(this, new SetDemoUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetActiveNotificationId", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetActiveNotificationId(bool demo, string table) {
            // The demo flag and table name are sent as given, and the notice ID comes back as a
            // string.
            object[] results = this.Invoke("GetActiveNotificationId", new object[] {
                        demo,
                        table});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ssware.com/GetActiveNotificationInfo", RequestNamespace="http://www.ssware.com/", ResponseNamespace="http://www.ssware.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetActiveNotificationInfo(bool demo, string table, string field) {
            // This takes the same demo and table pair and adds the field to read, returning that
            // field's value as a string.
            object[] results = this.Invoke("GetActiveNotificationInfo", new object[] {
                        demo,
                        table,
                        field});
            return ((string)(results[0]));
        }
        
        // True for an address on this machine's "localhost" at a port of 1024 or more, for which the
        // constructor lets the proxy send the current user's credentials.
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty addresses return false before the Uri constructor is reached, because
            // it throws on either.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed address makes this constructor throw UriFormatException,
            // which is not caught here.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                // Both conditions hold: the host is named localhost and the port is 1024 or more.
                return true;
            }
            // Any other host, or a localhost port below 1024, is not treated as local.
            return false;
        }
    }
}
