/*
 * Declares the shared enums and one struct nested in Interface, so the rest of the partial class
 * can refer to feature tiers, plan codes, licensing results, executable kinds, upscaling factors
 * and window bounds by name rather than by raw integers.
 */
namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        /// <summary>
        /// The members are not in numeric order, so each code comes from its explicit value, not
        /// from its position; 64-bit executables are 6, not the next number after 5.
        /// </summary>
        public enum BinaryType : uint
        {
            SCS_32BIT_BINARY = 0,
            SCS_64BIT_BINARY = 6,
            SCS_DOS_BINARY = 1,
            SCS_OS216_BINARY = 5,
            SCS_PIF_BINARY = 3,
            SCS_POSIX_BINARY = 4,
            SCS_WOW_BINARY = 2
        }

        public enum CEFeature
        {
            /// <summary>
            /// Each tier is a separate power of two, so OR-ing them keeps every tier readable:
            /// Basic | Demo gives 9. The enum has no Flags attribute, so ToString on such a
            /// combination prints the number.
            /// </summary>
            None = 0,
            Basic = 1,
            Plus = 2,
            Premium = 4,
            Demo = 8
        }

        public enum CELicense
        {
            /// <summary>
            /// Plan codes run from 10 to 21 and mix hex and decimal literals; tier and billing
            /// period cannot be worked out from the number, so any lookup must name each member.
            /// </summary>
            BasicMonthly = 12,
            BasicPermanent = 0x11,
            BasicYearly = 10,
            Premium3Year = 0x15,
            PremiumMonthly = 0x13,
            PremiumPermanent = 20,
            PremiumYearly = 0x12,
            PlusMonthly = 13,
            PlusPermanent = 0x10,
            PlusYearly = 11
        }

        public enum LicenseErrorStatus
        {
            /// <summary>
            /// Success is the only zero, and every other value runs without gaps from -1 to -52.
            /// DemoLicense and SubscriptionActive are negative too, so a test for less than zero
            /// alone does not tell them apart from the failures.
            /// </summary>
            AccountInactive = -48,
            CouldNotCheckLicense = -21,
            CouldNotGetComputerID = -22,
            CouldNotInsertLicense = -24,
            CouldNotLogIn = -15,
            CouldNotSendEmail = -14,
            CouldNotUpdateDate = -35,
            CouldNotUpdateLicense = -18,
            CouponNotFound = -47,
            DemoLicense = -49,
            DemoNotRegistered = -51,
            DuplicatedComputerID = -23,
            ErrorRetrievingLicense = -11,
            ExceptionError = -6,
            ExpiredCoupon = -46,
            InvalidAmount = -41,
            InvalidCouponDate = -45,
            InvalidCouponPercent = -44,
            InvalidCouponType = -43,
            InvalidDate = -42,
            InvalidEmail = -13,
            InvalidKey = -1,
            InvalidPaymentProvider = -52,
            InvalidProgramID = -26,
            InvalidString = -29,
            InvalidUserPwd = -3,
            LicenseExpired = -25,
            LicenseInfoNotFound = -20,
            LicenseNotInUse = -19,
            LicenseUpgradeRequired = -50,
            NoAvailableLicenses = -2,
            NoInternetConnection = -16,
            NoInvoiceFound = -9,
            NoLicensesFound = -5,
            NoOrdersFound = -8,
            NoResponse = -7,
            NoSubscriptionIDFound = -10,
            NoSubscriptionLicense = -38,
            NoUserIDFound = -12,
            OrderInactive = -4,
            PlanIDNotFound = -36,
            ShopperIDNotFound = -37,
            Success = 0,
            SubscriptionActive = -30,
            SubscriptionCanceled = -31,
            SubscriptionCouldNotGetResponse = -33,
            SubscriptionInactive = -17,
            SubscriptionInvalidInvoice = -34,
            SubscriptionInvalidPaymentFrequency = -40,
            SubscriptionLastChargeFailed = -39,
            SubscriptionUndetermined = -32,
            UpgradeNotAuthorized = -27,
            WebRequestError = -28
        }

        public enum MachineType
        {
            Itanium = 0x200,
            Native = 0,
            x64 = 0x8664,
            x86 = 0x14c
        }

        /// <summary>
        /// The fields use the struct's default sequential layout in the order Left, Top, Right,
        /// Bottom. Width is Right minus Left, so 100 and 400 give 300.
        /// </summary>
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        public enum UpscaleFactor
        {
            /// <summary>
            /// The values follow declaration order, so each member's number is its multiplier: x3
            /// is 3, and None is 0.
            /// </summary>
            None,
            x1,
            x2,
            x3,
            x4
        }

        private enum ProcessingStep
        {
            None = 0,
            Started = 1,
            Completed = 2
        }

        private enum ResultCode
        {
            None = 0,
            /// <summary>
            /// Failed is -1 and None is 0, so these two codes can be told apart by sign.
            /// </summary>
            Failed = -1
        }
    }
}
