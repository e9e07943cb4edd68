using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace SOLRERO.LicenseService
{
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.9221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "LicenseServiceClassSoap", Namespace = "http://www.ssware.com/")]
    public partial class LicenseServiceClass : SoapHttpClientProtocol
    {
        private SendOrPostCallback sendOrPostCallback_0;

        private SendOrPostCallback sendOrPostCallback_1;

        private SendOrPostCallback sendOrPostCallback_2;

        private SendOrPostCallback sendOrPostCallback_3;

        private SendOrPostCallback sendOrPostCallback_4;

        private SendOrPostCallback sendOrPostCallback_5;

        private SendOrPostCallback sendOrPostCallback_6;

        private SendOrPostCallback sendOrPostCallback_7;

        private SendOrPostCallback sendOrPostCallback_8;

        private SendOrPostCallback sendOrPostCallback_9;

        private SendOrPostCallback sendOrPostCallback_10;

        private SendOrPostCallback sendOrPostCallback_11;

        private SendOrPostCallback sendOrPostCallback_12;

        private SendOrPostCallback sendOrPostCallback_13;

        private SendOrPostCallback sendOrPostCallback_14;

        private SendOrPostCallback sendOrPostCallback_15;

        private SendOrPostCallback sendOrPostCallback_16;

        private SendOrPostCallback sendOrPostCallback_17;

        private SendOrPostCallback sendOrPostCallback_18;

        private SendOrPostCallback sendOrPostCallback_19;

        private SendOrPostCallback sendOrPostCallback_20;

        private SendOrPostCallback sendOrPostCallback_21;

        private SendOrPostCallback sendOrPostCallback_22;

        private SendOrPostCallback sendOrPostCallback_23;

        private SendOrPostCallback sendOrPostCallback_24;

        private SendOrPostCallback sendOrPostCallback_25;

        private SendOrPostCallback sendOrPostCallback_26;

        private SendOrPostCallback sendOrPostCallback_27;

        private SendOrPostCallback sendOrPostCallback_28;

        private SendOrPostCallback sendOrPostCallback_29;

        private SendOrPostCallback sendOrPostCallback_30;

        private SendOrPostCallback sendOrPostCallback_31;

        private SendOrPostCallback sendOrPostCallback_32;

        private SendOrPostCallback sendOrPostCallback_33;

        private SendOrPostCallback sendOrPostCallback_34;

        private SendOrPostCallback sendOrPostCallback_35;

        private SendOrPostCallback sendOrPostCallback_36;

        private SendOrPostCallback sendOrPostCallback_37;

        private SendOrPostCallback sendOrPostCallback_38;

        private SendOrPostCallback sendOrPostCallback_39;

        private SendOrPostCallback sendOrPostCallback_40;

        private SendOrPostCallback sendOrPostCallback_41;

        private SendOrPostCallback sendOrPostCallback_42;

        private SendOrPostCallback sendOrPostCallback_43;

        private SendOrPostCallback sendOrPostCallback_44;

        private SendOrPostCallback sendOrPostCallback_45;

        private SendOrPostCallback sendOrPostCallback_46;

        private SendOrPostCallback sendOrPostCallback_47;

        private SendOrPostCallback sendOrPostCallback_48;

        private SendOrPostCallback sendOrPostCallback_49;

        private SendOrPostCallback sendOrPostCallback_50;

        private SendOrPostCallback sendOrPostCallback_51;

        private SendOrPostCallback sendOrPostCallback_52;

        private SendOrPostCallback sendOrPostCallback_53;

        private SendOrPostCallback sendOrPostCallback_54;

        private SendOrPostCallback sendOrPostCallback_55;

        private SendOrPostCallback sendOrPostCallback_56;

        private SendOrPostCallback sendOrPostCallback_57;

        private SendOrPostCallback sendOrPostCallback_58;

        private SendOrPostCallback sendOrPostCallback_59;

        private SendOrPostCallback sendOrPostCallback_60;

        private SendOrPostCallback sendOrPostCallback_61;

        private bool bool_0;

        /// <remarks/>
        public LicenseServiceClass()
        {
            Url = SOLRERO.Properties.Settings.Default.CADEARTH91_LicenseService_LicenseServiceClass;
            if (!method_72(Url))
            {
                bool_0 = true;
                return;
            }
            UseDefaultCredentials = true;
            bool_0 = false;
        }

        /// <remarks/>
        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (method_72(base.Url) && !bool_0 && !method_72(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <remarks/>
        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                bool_0 = true;
            }
        }

        /// <remarks/>
        public event GetAvailableFloatingLicenseCompletedEventHandler GetAvailableFloatingLicenseCompleted;

        /// <remarks/>
        public event FreeFloatingLicenseCompletedEventHandler FreeFloatingLicenseCompleted;

        /// <remarks/>
        public event GetFloatingLicensesInfoCompletedEventHandler GetFloatingLicensesInfoCompleted;

        /// <remarks/>
        public event GetProgramIdsCompletedEventHandler GetProgramIdsCompleted;

        /// <remarks/>
        public event GetProgramV5IdsCompletedEventHandler GetProgramV5IdsCompleted;

        /// <remarks/>
        public event ValidateUserCompletedEventHandler ValidateUserCompleted;

        /// <remarks/>
        public event GetUserEmailCompletedEventHandler GetUserEmailCompleted;

        /// <remarks/>
        public event SendMailCompletedEventHandler SendMailCompleted;

        /// <remarks/>
        public event SendUserPasswordCompletedEventHandler SendUserPasswordCompleted;

        /// <remarks/>
        public event CheckDemoLicenseCompletedEventHandler CheckDemoLicenseCompleted;

        /// <remarks/>
        public event GetCurrentCEVersionCompletedEventHandler GetCurrentCEVersionCompleted;

        /// <remarks/>
        public event UpgradeSubscriptionPlanCompletedEventHandler UpgradeSubscriptionPlanCompleted;

        /// <remarks/>
        public event GetSubscriptionStatusCompletedEventHandler GetSubscriptionStatusCompleted;

        /// <remarks/>
        public event GetNumberOfLicensesCompletedEventHandler GetNumberOfLicensesCompleted;

        /// <remarks/>
        public event UpdateProgramIDCompletedEventHandler UpdateProgramIDCompleted;

        /// <remarks/>
        public event UpdateSubscriptionLicenseCountCompletedEventHandler UpdateSubscriptionLicenseCountCompleted;

        /// <remarks/>
        public event UpdateLicenseCountCompletedEventHandler UpdateLicenseCountCompleted;

        /// <remarks/>
        public event GetPlanPriceCompletedEventHandler GetPlanPriceCompleted;

        /// <remarks/>
        public event GetSubscriptionNextChargeDateCompletedEventHandler GetSubscriptionNextChargeDateCompleted;

        /// <remarks/>
        public event GetSubscriptionRemainingCreditCompletedEventHandler GetSubscriptionRemainingCreditCompleted;

        /// <remarks/>
        public event GetSubscriptionRemainingDaysCompletedEventHandler GetSubscriptionRemainingDaysCompleted;

        /// <remarks/>
        public event GetAmountEncryptionCompletedEventHandler GetAmountEncryptionCompleted;

        /// <remarks/>
        public event CreateOrderUSDCompletedEventHandler CreateOrderUSDCompleted;

        /// <remarks/>
        public event CreateSkuOneTimeDigitalUSDCompletedEventHandler CreateSkuOneTimeDigitalUSDCompleted;

        /// <remarks/>
        public event DeleteOneTimePaymentDigitalSkuCompletedEventHandler DeleteOneTimePaymentDigitalSkuCompleted;

        /// <remarks/>
        public event GetRemoteIPAddressCompletedEventHandler GetRemoteIPAddressCompleted;

        /// <remarks/>
        public event GetCouponDiscountPercentCompletedEventHandler GetCouponDiscountPercentCompleted;

        /// <remarks/>
        public event SetSubscriptionActiveCompletedEventHandler SetSubscriptionActiveCompleted;

        /// <remarks/>
        public event SetSubscriptionNextChargeDateCompletedEventHandler SetSubscriptionNextChargeDateCompleted;

        /// <remarks/>
        public event GetInvoiceIDCompletedEventHandler GetInvoiceIDCompleted;

        /// <remarks/>
        public event IsSubscriptionCanceledCompletedEventHandler IsSubscriptionCanceledCompleted;

        /// <remarks/>
        public event GetOrderLastCheckedDateCompletedEventHandler GetOrderLastCheckedDateCompleted;

        /// <remarks/>
        public event SetOrderLastCheckedDateCompletedEventHandler SetOrderLastCheckedDateCompleted;

        /// <remarks/>
        public event GetOrderFeaturesCompletedEventHandler GetOrderFeaturesCompleted;

        /// <remarks/>
        public event SetOrderFeaturesCompletedEventHandler SetOrderFeaturesCompleted;

        /// <remarks/>
        public event GetSubscriptionAutoRenewCompletedEventHandler GetSubscriptionAutoRenewCompleted;

        /// <remarks/>
        public event SetSubscriptionAutoRenewCompletedEventHandler SetSubscriptionAutoRenewCompleted;

        /// <remarks/>
        public event GetNewComputerIDCompletedEventHandler GetNewComputerIDCompleted;

        /// <remarks/>
        public event GetActiveNotificationIdCompletedEventHandler GetActiveNotificationIdCompleted;

        /// <remarks/>
        public event GetActiveNotificationInfoCompletedEventHandler GetActiveNotificationInfoCompleted;

        /// <remarks/>
        public event SetDemoUserInfoCompletedEventHandler SetDemoUserInfoCompleted;

        /// <remarks/>
        public event InsertImageEnhancedLogCompletedEventHandler InsertImageEnhancedLogCompleted;

        /// <remarks/>
        public event GetNumberImagesLeftThisMonthCompletedEventHandler GetNumberImagesLeftThisMonthCompleted;

        /// <remarks/>
        public event GetMaxNumberOfImagesAllowedCompletedEventHandler GetMaxNumberOfImagesAllowedCompleted;

        /// <remarks/>
        public event GetImageAPIKeyCompletedEventHandler GetImageAPIKeyCompleted;

        /// <remarks/>
        public event GetProgramIdCompletedEventHandler GetProgramIdCompleted;

        /// <remarks/>
        public event GetPaymentProviderCompletedEventHandler GetPaymentProviderCompleted;

        /// <remarks/>
        public event GetLicenseCountCompletedEventHandler GetLicenseCountCompleted;

        /// <remarks/>
        public event GetCustomerStripeIDFromCustomerIDCompletedEventHandler GetCustomerStripeIDFromCustomerIDCompleted;

        /// <remarks/>
        public event IsLicenseDisabledCompletedEventHandler IsLicenseDisabledCompleted;

        /// <remarks/>
        public event ValidateSerialCompletedEventHandler ValidateSerialCompleted;

        /// <remarks/>
        public event ActivateCompletedEventHandler ActivateCompleted;

        /// <remarks/>
        public event DeactivateCompletedEventHandler DeactivateCompleted;

        /// <remarks/>
        public event ActivateRegisterFloatingLicenseCompletedEventHandler ActivateRegisterFloatingLicenseCompleted;

        /// <remarks/>
        public event ActivateDeregisterFloatingLicenseCompletedEventHandler ActivateDeregisterFloatingLicenseCompleted;

        /// <remarks/>
        public event GetLicenseFromProfileCompletedEventHandler GetLicenseFromProfileCompleted;

        /// <remarks/>
        public event NotifyValidatedCompletedEventHandler NotifyValidatedCompleted;

        /// <remarks/>
        public event PingLicenseServiceCompletedEventHandler PingLicenseServiceCompleted;

        /// <remarks/>
        public event EnableLicenseCompletedEventHandler EnableLicenseCompleted;

        /// <remarks/>
        public event DisableLicenseCompletedEventHandler DisableLicenseCompleted;

        /// <remarks/>
        public event GetServerTimeCompletedEventHandler GetServerTimeCompleted;

        /// <remarks/>
        public event GetCurrentActivationCountCompletedEventHandler GetCurrentActivationCountCompleted;
    }
}
