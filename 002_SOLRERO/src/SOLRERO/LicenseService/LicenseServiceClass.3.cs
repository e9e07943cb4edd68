/*
 * Declares the completion events of a SOAP licensing client, one for each remote operation, and
 * each is typed by its own handler delegate. Callers attach handlers to the event that matches an
 * asynchronous call, since a handler added after the notice is raised will not see it. Each is a
 * field-like event that stays null until something subscribes.
 */
namespace SOLRERO.LicenseService {
    public partial class LicenseServiceClass : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adding the same handler twice makes it run twice for each notice, and removing a handler
        /// that was never attached does nothing.
        /// </summary>
        public event GetInvoiceIDCompletedEventHandler GetInvoiceIDCompleted;
        
        public event IsSubscriptionCanceledCompletedEventHandler IsSubscriptionCanceledCompleted;
        
        public event GetOrderLastCheckedDateCompletedEventHandler GetOrderLastCheckedDateCompleted;
        
        /// <summary>
        /// Set operations have their own events, apart from the matching Get ones, so a handler on
        /// GetOrderLastCheckedDateCompleted is not told when a set finishes.
        /// </summary>
        public event SetOrderLastCheckedDateCompletedEventHandler SetOrderLastCheckedDateCompleted;
        
        public event GetOrderFeaturesCompletedEventHandler GetOrderFeaturesCompleted;
        
        public event SetOrderFeaturesCompletedEventHandler SetOrderFeaturesCompleted;
        
        public event GetSubscriptionAutoRenewCompletedEventHandler GetSubscriptionAutoRenewCompleted;
        
        public event SetSubscriptionAutoRenewCompletedEventHandler SetSubscriptionAutoRenewCompleted;
        
        public event GetNewComputerIDCompletedEventHandler GetNewComputerIDCompleted;
        
        public event GetActiveNotificationIdCompletedEventHandler GetActiveNotificationIdCompleted;
        
        public event GetActiveNotificationInfoCompletedEventHandler GetActiveNotificationInfoCompleted;
        
        public event SetDemoUserInfoCompletedEventHandler SetDemoUserInfoCompleted;
        
        public event InsertImageEnhancedLogCompletedEventHandler InsertImageEnhancedLogCompleted;
        
        public event GetNumberImagesLeftThisMonthCompletedEventHandler GetNumberImagesLeftThisMonthCompleted;
        
        public event GetMaxNumberOfImagesAllowedCompletedEventHandler GetMaxNumberOfImagesAllowedCompleted;
        
        public event GetImageAPIKeyCompletedEventHandler GetImageAPIKeyCompleted;
        
        public event GetProgramIdCompletedEventHandler GetProgramIdCompleted;
        
        public event GetPaymentProviderCompletedEventHandler GetPaymentProviderCompleted;
        
        public event GetLicenseCountCompletedEventHandler GetLicenseCountCompleted;
        
        /// <summary>
        /// As with every event here, handlers run in the order they were attached.
        /// </summary>
        public event GetCustomerStripeIDFromCustomerIDCompletedEventHandler GetCustomerStripeIDFromCustomerIDCompleted;
    }
}
