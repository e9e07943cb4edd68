/*
 * Event data of the completion events of LicenseServiceClass, one class per operation, in the
 * shape wsdl.exe gives them: the AsyncCompletedEventArgs part carries Error, Cancelled and
 * UserState, and the operation's reply stays in results. Result reads it with the return type of
 * the operation's method; it is declared for the operations whose method this client has (the
 * others' return types are not known here). Like the generated property, Result throws the call's
 * error, or InvalidOperationException when the call was cancelled.
 */
namespace SOLRERO.LicenseService {
    
    public partial class ActivateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the reply values as the completion hands them over. The constructor keeps this
        /// array reference, so no copy is made and later changes to the caller's array show here.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create one. exception,
        /// cancelled and userState go straight to the base class, which exposes them as Error,
        /// Cancelled and UserState.
        /// </summary>
        internal ActivateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class ActivateRegisterFloatingLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Like the other event data here, the reply array is stored as given and stays private.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor only records its arguments. Failure and cancellation are checked later,
        /// when a caller asks for them.
        /// </summary>
        internal ActivateRegisterFloatingLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class CheckDemoLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Index 0 holds the single reply value that Result unboxes.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// A null or empty results array is accepted here; a problem shows only when Result reads
        /// index 0.
        /// </summary>
        internal CheckDemoLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Result unboxes results[0] as an int. A boxed int comes back as its value, a null element
        /// throws NullReferenceException and a boxed value of another type throws
        /// InvalidCastException.
        /// </summary>
        public int Result {
            get {
                // This runs first, so a failed or cancelled call throws before results is read at
                // all.
                this.RaiseExceptionIfNecessary();
                // An empty results array makes this index throw IndexOutOfRangeException.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class CreateOrderUSDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is stored as received, with no check of its length or contents.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Instances are built only inside this assembly, through this internal constructor.
        /// </summary>
        internal CreateOrderUSDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class CreateSkuOneTimeDigitalUSDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The private reply array has no accessor in this class; because the class is partial,
        /// another declaration of it could add one.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The three base arguments are passed on unchanged.
        /// </summary>
        internal CreateSkuOneTimeDigitalUSDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class DeactivateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is kept by reference, exactly as passed in.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// This constructor only forwards the completion state and keeps the reply array.
        /// </summary>
        internal DeactivateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class DeleteOneTimePaymentDigitalSkuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is stored without a copy.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor keeps the reply array and hands the completion state to the base class.
        /// </summary>
        internal DeleteOneTimePaymentDigitalSkuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class DisableLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply values are held in the order the completion passed them.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only code in this assembly can call this internal constructor.
        /// </summary>
        internal DisableLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class EnableLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array reference is kept, not copied.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The error, the cancelled flag and the user state are kept by the base class, not by this
        /// class.
        /// </summary>
        internal EnableLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class FreeFloatingLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// results[0] is the value that Result below reads.
        /// </summary>
        private object[] results;
        
        internal FreeFloatingLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The stored array is shared with whoever built it.
            this.results = results;
        }
        
        /// <summary>
        /// The int is unboxed from results[0], so that element must be a boxed int. For example, a
        /// boxed 3 yields 3, while null throws NullReferenceException.
        /// </summary>
        public int Result {
            get {
                // A call that ended with an error rethrows that error here instead of returning a
                // value.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class GetActiveNotificationIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result below reads element 0 of this array as a string.
        /// </summary>
        private object[] results;
        
        internal GetActiveNotificationIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored as given, so its contents are whatever the completion passed.
            this.results = results;
        }
        
        /// <summary>
        /// The string cast lets a null element pass through as null, and a non-string element
        /// throws InvalidCastException.
        /// </summary>
        public string Result {
            get {
                // Error and cancellation are checked before the array is touched.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetActiveNotificationInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 is the reply string that Result returns.
        /// </summary>
        private object[] results;
        
        internal GetActiveNotificationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The reference is kept; nothing is copied or checked here.
            this.results = results;
        }
        
        /// <summary>
        /// A null results[0] yields null, and a string yields that same string.
        /// </summary>
        public string Result {
            get {
                // A cancelled call makes this throw InvalidOperationException before any value is
                // read.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetAmountEncryptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is stored as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor forwards the completion state and keeps the reply array without a copy.
        /// </summary>
        internal GetAmountEncryptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetAvailableFloatingLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result reads the first element of this array as an int.
        /// </summary>
        private object[] results;
        
        internal GetAvailableFloatingLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // No length check happens here, so an empty array fails only when Result is read.
            this.results = results;
        }
        
        /// <summary>
        /// The value comes back unboxed from results[0]; any element that is not a boxed int throws
        /// instead of converting.
        /// </summary>
        public int Result {
            get {
                // This guard stops a read of results after a failed or cancelled call.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class GetCouponDiscountPercentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is held privately, by reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can create these event data.
        /// </summary>
        internal GetCouponDiscountPercentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetCurrentActivationCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply values are stored as passed.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The completion state goes to the base class and the reply array is kept here.
        /// </summary>
        internal GetCurrentActivationCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetCurrentCEVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array reference is kept unchanged.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor is internal and forwards error, cancellation and user state to the base
        /// class.
        /// </summary>
        internal GetCurrentCEVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetCustomerStripeIDFromCustomerIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 carries the string that Result returns.
        /// </summary>
        private object[] results;
        
        internal GetCustomerStripeIDFromCustomerIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The stored reference means a later change to the caller's array changes what Result
            // reads.
            this.results = results;
        }
        
        /// <summary>
        /// results[0] is cast to string: null stays null, and a non-string object throws
        /// InvalidCastException.
        /// </summary>
        public string Result {
            get {
                // A stored error is rethrown here before the value is read.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetFloatingLicensesInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result reads element 0 of this array as a string.
        /// </summary>
        private object[] results;
        
        internal GetFloatingLicensesInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept as received.
            this.results = results;
        }
        
        /// <summary>
        /// The string cast passes null through and rejects non-string elements with
        /// InvalidCastException.
        /// </summary>
        public string Result {
            get {
                // The guard runs on every read of Result, not just the first.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetImageAPIKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 is the reply string that Result returns.
        /// </summary>
        private object[] results;
        
        internal GetImageAPIKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // No copy is made of the reply array.
            this.results = results;
        }
        
        /// <summary>
        /// The value is results[0] seen as a string, and null when that element is null.
        /// </summary>
        public string Result {
            get {
                // A cancelled or failed call throws here, so the returned string never comes from
                // such a call.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetInvoiceIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is stored as passed.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor only records its arguments and passes the completion state to the base
        /// class.
        /// </summary>
        internal GetInvoiceIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetLicenseCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result unboxes the first element of this array.
        /// </summary>
        private object[] results;
        
        internal GetLicenseCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept by reference and not checked.
            this.results = results;
        }
        
        /// <summary>
        /// For a boxed 5 in results[0] this returns 5; null throws NullReferenceException and an
        /// empty array throws IndexOutOfRangeException.
        /// </summary>
        public int Result {
            get {
                // This checks the stored error and cancellation before any indexing.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class GetLicenseFromProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is held privately, exactly as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The internal constructor hands the completion state to the base class.
        /// </summary>
        internal GetLicenseFromProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetMaxNumberOfImagesAllowedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result reads element 0 of this array as an int.
        /// </summary>
        private object[] results;
        
        internal GetMaxNumberOfImagesAllowedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array reference is stored without a copy.
            this.results = results;
        }
        
        /// <summary>
        /// Only a boxed int unboxes successfully; a boxed long or a string throws
        /// InvalidCastException.
        /// </summary>
        public int Result {
            get {
                // This throws the call's error, if there is one, before returning.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class GetNewComputerIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 is the string that Result returns.
        /// </summary>
        private object[] results;
        
        internal GetNewComputerIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept exactly as received.
            this.results = results;
        }
        
        /// <summary>
        /// A null element returns null, and any non-string element throws InvalidCastException.
        /// </summary>
        public string Result {
            get {
                // A failed or cancelled call never reaches the read below.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetNumberImagesLeftThisMonthCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result unboxes element 0 of this array.
        /// </summary>
        private object[] results;
        
        internal GetNumberImagesLeftThisMonthCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored as given, and its length is not checked.
            this.results = results;
        }
        
        /// <summary>
        /// results[0] must be a boxed int; the value is returned unchanged, e.g. 0 stays 0.
        /// </summary>
        public int Result {
            get {
                // The guard runs before the read on every access.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class GetNumberOfLicensesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 holds the value that Result reads as an int.
        /// </summary>
        private object[] results;
        
        internal GetNumberOfLicensesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The reference is kept, so no copy is made.
            this.results = results;
        }
        
        /// <summary>
        /// The value is unboxed from results[0]; an element of any other type throws instead of
        /// converting.
        /// </summary>
        public int Result {
            get {
                // A stored error is rethrown before the array is read.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class GetOrderFeaturesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result takes element 0 of this array as an int.
        /// </summary>
        private object[] results;
        
        internal GetOrderFeaturesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept exactly as passed.
            this.results = results;
        }
        
        /// <summary>
        /// Unboxing needs an exact boxed int; for example, a boxed 12 yields 12.
        /// </summary>
        public int Result {
            get {
                // Cancellation or an error stops the read with an exception here.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class GetOrderLastCheckedDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 carries the reply string that Result returns.
        /// </summary>
        private object[] results;
        
        internal GetOrderLastCheckedDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array reference is stored unchanged.
            this.results = results;
        }
        
        /// <summary>
        /// The reply is returned as the string stored in results[0], or null when that element is
        /// null.
        /// </summary>
        public string Result {
            get {
                // This rethrows the call's error before any value is returned.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetPaymentProviderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result reads element 0 of this array as a string.
        /// </summary>
        private object[] results;
        
        internal GetPaymentProviderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // No copy or check of the array is made.
            this.results = results;
        }
        
        /// <summary>
        /// The string cast returns the element itself, and a non-string element throws
        /// InvalidCastException.
        /// </summary>
        public string Result {
            get {
                // The guard comes first, so a failed call never returns a value.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetPlanPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is stored as passed.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor forwards the completion state and keeps the array reference.
        /// </summary>
        internal GetPlanPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetProgramIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 is unboxed by Result below.
        /// </summary>
        private object[] results;
        
        internal GetProgramIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept without a copy.
            this.results = results;
        }
        
        /// <summary>
        /// A boxed int in results[0] is returned as its value; null throws NullReferenceException.
        /// </summary>
        public int Result {
            get {
                // Error and cancellation are checked before indexing.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class GetProgramIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result reads the first element of this array as a string.
        /// </summary>
        private object[] results;
        
        internal GetProgramIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The reference is stored as given.
            this.results = results;
        }
        
        /// <summary>
        /// The string is returned as stored, with no parsing or splitting.
        /// </summary>
        public string Result {
            get {
                // A failed or cancelled call throws here instead of returning.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetProgramV5IdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 is the string that Result returns.
        /// </summary>
        private object[] results;
        
        internal GetProgramV5IdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored by reference.
            this.results = results;
        }
        
        /// <summary>
        /// A null element yields null; any other non-string element throws InvalidCastException.
        /// </summary>
        public string Result {
            get {
                // This check runs before any read of the array.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetRemoteIPAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is kept privately, as received.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The internal constructor passes error, cancellation and user state to the base class.
        /// </summary>
        internal GetRemoteIPAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetServerTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply values are stored as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor only records the completion state and the array.
        /// </summary>
        internal GetServerTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetSubscriptionAutoRenewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array reference is kept without a copy.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, cancellation and user state go to the base class unchanged.
        /// </summary>
        internal GetSubscriptionAutoRenewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetSubscriptionNextChargeDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is held as passed.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only code in this assembly can create this event data.
        /// </summary>
        internal GetSubscriptionNextChargeDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetSubscriptionRemainingCreditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is stored by reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor forwards the completion state and keeps the array.
        /// </summary>
        internal GetSubscriptionRemainingCreditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetSubscriptionRemainingDaysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply values are kept in the order they were passed.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The internal constructor records its arguments without checking them.
        /// </summary>
        internal GetSubscriptionRemainingDaysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetSubscriptionStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array is stored unchanged.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base class keeps the error, the cancelled flag and the user state.
        /// </summary>
        internal GetSubscriptionStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetUserEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result returns element 0 of this array as a string.
        /// </summary>
        private object[] results;
        
        internal GetUserEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The reference is kept, not copied.
            this.results = results;
        }
        
        /// <summary>
        /// The reply string in results[0] is returned as is, and null when that element is null.
        /// </summary>
        public string Result {
            get {
                // A stored error or a cancellation throws before the read.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class InsertImageEnhancedLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result unboxes element 0 of this array as an int.
        /// </summary>
        private object[] results;
        
        internal InsertImageEnhancedLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept as received.
            this.results = results;
        }
        
        /// <summary>
        /// Only an exact boxed int unboxes; for example, a boxed 1 returns 1.
        /// </summary>
        public int Result {
            get {
                // The guard stops a read after a failed or cancelled call.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class IsLicenseDisabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is held privately as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor forwards the completion state and keeps the array reference.
        /// </summary>
        internal IsLicenseDisabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class IsSubscriptionCanceledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array is stored without a copy.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can construct these event data.
        /// </summary>
        internal IsSubscriptionCanceledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class NotifyValidatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply values are kept exactly as passed.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor records its arguments and performs no checks.
        /// </summary>
        internal NotifyValidatedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class PingLicenseServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array reference is kept unchanged.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The completion state is passed to the base class as is.
        /// </summary>
        internal PingLicenseServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class SendMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 is unboxed as a bool by Result.
        /// </summary>
        private object[] results;
        
        internal SendMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored by reference.
            this.results = results;
        }
        
        /// <summary>
        /// A boxed bool in results[0] returns its value; null throws NullReferenceException and a
        /// boxed int throws InvalidCastException.
        /// </summary>
        public bool Result {
            get {
                // The call's error or cancellation surfaces here before any value is read.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class SendUserPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result reads element 0 of this array as an int.
        /// </summary>
        private object[] results;
        
        internal SendUserPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept as received.
            this.results = results;
        }
        
        /// <summary>
        /// The int is unboxed from results[0], so only a boxed int succeeds.
        /// </summary>
        public int Result {
            get {
                // This check comes before the read on every access.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class SetDemoUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 holds the bool that Result returns.
        /// </summary>
        private object[] results;
        
        internal SetDemoUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // No copy of the reply array is made.
            this.results = results;
        }
        
        /// <summary>
        /// A boxed true or false is returned as is; any other element type throws.
        /// </summary>
        public bool Result {
            get {
                // A failed or cancelled call throws here instead of returning false.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class SetOrderFeaturesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result unboxes element 0 of this array as a bool.
        /// </summary>
        private object[] results;
        
        internal SetOrderFeaturesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept by reference.
            this.results = results;
        }
        
        /// <summary>
        /// The bool comes from results[0]; a null element throws NullReferenceException.
        /// </summary>
        public bool Result {
            get {
                // A stored error is rethrown before the value is read.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class SetOrderLastCheckedDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 is read as a bool by Result.
        /// </summary>
        private object[] results;
        
        internal SetOrderLastCheckedDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored as passed.
            this.results = results;
        }
        
        /// <summary>
        /// Only a boxed bool unboxes; an empty array throws IndexOutOfRangeException.
        /// </summary>
        public bool Result {
            get {
                // Cancellation makes this throw instead of returning a value.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class SetSubscriptionActiveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is held privately, as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The internal constructor forwards error, cancellation and user state to the base class.
        /// </summary>
        internal SetSubscriptionActiveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class SetSubscriptionAutoRenewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array reference is stored without a copy.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor only records the completion state and the array.
        /// </summary>
        internal SetSubscriptionAutoRenewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class SetSubscriptionNextChargeDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply values are kept as passed.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only code in this assembly creates these event data.
        /// </summary>
        internal SetSubscriptionNextChargeDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class UpdateLicenseCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array is stored unchanged.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, cancellation and user state go to the base class.
        /// </summary>
        internal UpdateLicenseCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class UpdateProgramIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is kept by reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor records its arguments without checking them.
        /// </summary>
        internal UpdateProgramIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class UpdateSubscriptionLicenseCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array is stored as received.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The internal constructor passes the completion state on unchanged.
        /// </summary>
        internal UpdateSubscriptionLicenseCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class UpgradeSubscriptionPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is held as given, with no copy.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor keeps the array and forwards the rest to the base class.
        /// </summary>
        internal UpgradeSubscriptionPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class ValidateSerialCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array reference is kept privately.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can call this constructor.
        /// </summary>
        internal ValidateSerialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class ValidateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result reads element 0 of this array as an int.
        /// </summary>
        private object[] results;
        
        internal ValidateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored by reference and not checked.
            this.results = results;
        }
        
        /// <summary>
        /// results[0] must be a boxed int: a boxed 2 returns 2, and null or another type throws.
        /// </summary>
        public int Result {
            get {
                // A failed or cancelled call throws here before any value is read.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
