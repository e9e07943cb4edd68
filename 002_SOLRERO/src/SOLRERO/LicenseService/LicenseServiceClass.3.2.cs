/*
 * Declares the public events of one part of a partial SOAP client class that derives from
 * SoapHttpClientProtocol. There are nineteen events, one per line, and each uses its own delegate
 * type. Callers subscribe to them to receive completion notifications.
 */
namespace SOLRERO.LicenseService {
    public partial class LicenseServiceClass : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each event has its own delegate type, so a handler attached here must match that
        /// delegate's signature. One handler method cannot serve every event unless the signatures
        /// agree.
        /// </summary>
        public event GetInvoiceIDCompletedEventHandler GetInvoiceIDCompleted;

        public event IsSubscriptionCanceledCompletedEventHandler IsSubscriptionCanceledCompleted;

        public event GetOrderLastCheckedDateCompletedEventHandler GetOrderLastCheckedDateCompleted;

        public event SetOrderLastCheckedDateCompletedEventHandler SetOrderLastCheckedDateCompleted;

        public event GetOrderFeaturesCompletedEventHandler GetOrderFeaturesCompleted;

        public event SetOrderFeaturesCompletedEventHandler SetOrderFeaturesCompleted;

        public event GetSubscriptionAutoRenewCompletedEventHandler GetSubscriptionAutoRenewCompleted;

        public event SetSubscriptionAutoRenewCompletedEventHandler SetSubscriptionAutoRenewCompleted;

        public event GetNewComputerIDCompletedEventHandler GetNewComputerIDCompleted;

        /// <summary>
        /// As field-like events, these stay null inside the class until a handler is attached, so
        /// code raising them must check for null first.
        /// </summary>
        public event GetActiveNotificationIdCompletedEventHandler GetActiveNotificationIdCompleted;

        public event GetActiveNotificationInfoCompletedEventHandler GetActiveNotificationInfoCompleted;

        public event SetDemoUserInfoCompletedEventHandler SetDemoUserInfoCompleted;

        public event InsertImageEnhancedLogCompletedEventHandler InsertImageEnhancedLogCompleted;

        public event GetNumberImagesLeftThisMonthCompletedEventHandler GetNumberImagesLeftThisMonthCompleted;

        public event GetMaxNumberOfImagesAllowedCompletedEventHandler GetMaxNumberOfImagesAllowedCompleted;

        public event GetImageAPIKeyCompletedEventHandler GetImageAPIKeyCompleted;

        public event GetProgramIdCompletedEventHandler GetProgramIdCompleted;

        public event GetPaymentProviderCompletedEventHandler GetPaymentProviderCompleted;

        /// <summary>
        /// Detach handlers with -= when they are no longer needed, because the class instance keeps
        /// a reference to every subscriber.
        /// </summary>
        public event GetLicenseCountCompletedEventHandler GetLicenseCountCompleted;
    }
}
