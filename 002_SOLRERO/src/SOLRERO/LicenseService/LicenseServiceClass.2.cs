namespace SOLRERO.LicenseService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class LicenseServiceClass : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event CheckDemoLicenseCompletedEventHandler CheckDemoLicenseCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event GetCurrentCEVersionCompletedEventHandler GetCurrentCEVersionCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event UpgradeSubscriptionPlanCompletedEventHandler UpgradeSubscriptionPlanCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event GetSubscriptionStatusCompletedEventHandler GetSubscriptionStatusCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event GetNumberOfLicensesCompletedEventHandler GetNumberOfLicensesCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event UpdateProgramIDCompletedEventHandler UpdateProgramIDCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event UpdateSubscriptionLicenseCountCompletedEventHandler UpdateSubscriptionLicenseCountCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event UpdateLicenseCountCompletedEventHandler UpdateLicenseCountCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event GetPlanPriceCompletedEventHandler GetPlanPriceCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event GetSubscriptionNextChargeDateCompletedEventHandler GetSubscriptionNextChargeDateCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event GetSubscriptionRemainingCreditCompletedEventHandler GetSubscriptionRemainingCreditCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event GetSubscriptionRemainingDaysCompletedEventHandler GetSubscriptionRemainingDaysCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event GetAmountEncryptionCompletedEventHandler GetAmountEncryptionCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event CreateOrderUSDCompletedEventHandler CreateOrderUSDCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event CreateSkuOneTimeDigitalUSDCompletedEventHandler CreateSkuOneTimeDigitalUSDCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event DeleteOneTimePaymentDigitalSkuCompletedEventHandler DeleteOneTimePaymentDigitalSkuCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event GetRemoteIPAddressCompletedEventHandler GetRemoteIPAddressCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event GetCouponDiscountPercentCompletedEventHandler GetCouponDiscountPercentCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event SetSubscriptionActiveCompletedEventHandler SetSubscriptionActiveCompleted;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public event SetSubscriptionNextChargeDateCompletedEventHandler SetSubscriptionNextChargeDateCompleted;
    }
}
