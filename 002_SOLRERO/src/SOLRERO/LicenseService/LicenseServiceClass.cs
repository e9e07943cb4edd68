using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SOLRERO.LicenseService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicenseServiceClassSoap", Namespace="http://www.ssware.com/")]
    public partial class LicenseServiceClass : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetAvailableFloatingLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback FreeFloatingLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFloatingLicensesInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProgramIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProgramV5IdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckDemoLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentCEVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpgradeSubscriptionPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubscriptionStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfLicensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProgramIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSubscriptionLicenseCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLicenseCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubscriptionNextChargeDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubscriptionRemainingCreditOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubscriptionRemainingDaysOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAmountEncryptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateOrderUSDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSkuOneTimeDigitalUSDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOneTimePaymentDigitalSkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRemoteIPAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCouponDiscountPercentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSubscriptionActiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSubscriptionNextChargeDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvoiceIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsSubscriptionCanceledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderLastCheckedDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetOrderLastCheckedDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderFeaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetOrderFeaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubscriptionAutoRenewOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSubscriptionAutoRenewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewComputerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveNotificationIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveNotificationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDemoUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertImageEnhancedLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberImagesLeftThisMonthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxNumberOfImagesAllowedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImageAPIKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProgramIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaymentProviderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStripeIDFromCustomerIDOperationCompleted;

        private System.Threading.SendOrPostCallback IsLicenseDisabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateSerialOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeactivateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateRegisterFloatingLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateDeregisterFloatingLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseFromProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyValidatedOperationCompleted;
        
        private System.Threading.SendOrPostCallback PingLicenseServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DisableLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentActivationCountOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public LicenseServiceClass() {
            this.Url = global::SOLRERO.Properties.Settings.Default.CADEARTH91_LicenseService_LicenseServiceClass;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetAvailableFloatingLicenseCompletedEventHandler GetAvailableFloatingLicenseCompleted;
        
        public event FreeFloatingLicenseCompletedEventHandler FreeFloatingLicenseCompleted;
        
        public event GetFloatingLicensesInfoCompletedEventHandler GetFloatingLicensesInfoCompleted;
        
        public event GetProgramIdsCompletedEventHandler GetProgramIdsCompleted;
        
        public event GetProgramV5IdsCompletedEventHandler GetProgramV5IdsCompleted;
        
        public event ValidateUserCompletedEventHandler ValidateUserCompleted;
        
        public event GetUserEmailCompletedEventHandler GetUserEmailCompleted;
        
        public event SendMailCompletedEventHandler SendMailCompleted;
        
        public event SendUserPasswordCompletedEventHandler SendUserPasswordCompleted;
    }
}
