namespace SOLRERO.LicenseService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicenseServiceClassSoap", Namespace="http://www.peldavo.com/")]
    public partial class LicenseServiceClass : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event GetCurrentCEVersionCompletedEventHandler GetCurrentCEVersionCompleted {
            add {
                GetCurrentCEVersionCompletedEventHandler getCurrentCEVersionCompletedEventHandler = this.getCurrentCEVersionCompletedEventHandler_0;
                GetCurrentCEVersionCompletedEventHandler before;
                GetCurrentCEVersionCompletedEventHandler operand;
                do {
                    before = getCurrentCEVersionCompletedEventHandler;
                    operand = (GetCurrentCEVersionCompletedEventHandler)System.Delegate.Combine(before, value);
                    getCurrentCEVersionCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getCurrentCEVersionCompletedEventHandler_0, operand, before);
                } while ((object)(getCurrentCEVersionCompletedEventHandler) != (object)(before));
            }
            remove {
                GetCurrentCEVersionCompletedEventHandler getCurrentCEVersionCompletedEventHandler = this.getCurrentCEVersionCompletedEventHandler_0;
                GetCurrentCEVersionCompletedEventHandler before;
                GetCurrentCEVersionCompletedEventHandler operand;
                do {
                    before = getCurrentCEVersionCompletedEventHandler;
                    operand = (GetCurrentCEVersionCompletedEventHandler)System.Delegate.Remove(before, value);
                    getCurrentCEVersionCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getCurrentCEVersionCompletedEventHandler_0, operand, before);
                } while ((object)(getCurrentCEVersionCompletedEventHandler) != (object)(before));
            }
        }
        
        public event UpgradeSubscriptionPlanCompletedEventHandler UpgradeSubscriptionPlanCompleted {
            add {
                UpgradeSubscriptionPlanCompletedEventHandler upgradeSubscriptionPlanCompletedEventHandler = this.upgradeSubscriptionPlanCompletedEventHandler_0;
                UpgradeSubscriptionPlanCompletedEventHandler before;
                UpgradeSubscriptionPlanCompletedEventHandler operand;
                do {
                    before = upgradeSubscriptionPlanCompletedEventHandler;
                    operand = (UpgradeSubscriptionPlanCompletedEventHandler)System.Delegate.Combine(before, value);
                    upgradeSubscriptionPlanCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.upgradeSubscriptionPlanCompletedEventHandler_0, operand, before);
                } while ((object)(upgradeSubscriptionPlanCompletedEventHandler) != (object)(before));
            }
            remove {
                UpgradeSubscriptionPlanCompletedEventHandler upgradeSubscriptionPlanCompletedEventHandler = this.upgradeSubscriptionPlanCompletedEventHandler_0;
                UpgradeSubscriptionPlanCompletedEventHandler before;
                UpgradeSubscriptionPlanCompletedEventHandler operand;
                do {
                    before = upgradeSubscriptionPlanCompletedEventHandler;
                    operand = (UpgradeSubscriptionPlanCompletedEventHandler)System.Delegate.Remove(before, value);
                    upgradeSubscriptionPlanCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.upgradeSubscriptionPlanCompletedEventHandler_0, operand, before);
                } while ((object)(upgradeSubscriptionPlanCompletedEventHandler) != (object)(before));
            }
        }
        
        public event GetSubscriptionStatusCompletedEventHandler GetSubscriptionStatusCompleted {
            add {
                GetSubscriptionStatusCompletedEventHandler getSubscriptionStatusCompletedEventHandler = this.getSubscriptionStatusCompletedEventHandler_0;
                GetSubscriptionStatusCompletedEventHandler before;
                GetSubscriptionStatusCompletedEventHandler operand;
                do {
                    before = getSubscriptionStatusCompletedEventHandler;
                    operand = (GetSubscriptionStatusCompletedEventHandler)System.Delegate.Combine(before, value);
                    getSubscriptionStatusCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getSubscriptionStatusCompletedEventHandler_0, operand, before);
                } while ((object)(getSubscriptionStatusCompletedEventHandler) != (object)(before));
            }
            remove {
                GetSubscriptionStatusCompletedEventHandler getSubscriptionStatusCompletedEventHandler = this.getSubscriptionStatusCompletedEventHandler_0;
                GetSubscriptionStatusCompletedEventHandler before;
                GetSubscriptionStatusCompletedEventHandler operand;
                do {
                    before = getSubscriptionStatusCompletedEventHandler;
                    operand = (GetSubscriptionStatusCompletedEventHandler)System.Delegate.Remove(before, value);
                    getSubscriptionStatusCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getSubscriptionStatusCompletedEventHandler_0, operand, before);
                } while ((object)(getSubscriptionStatusCompletedEventHandler) != (object)(before));
            }
        }
        
        public event GetNumberOfLicensesCompletedEventHandler GetNumberOfLicensesCompleted {
            add {
                GetNumberOfLicensesCompletedEventHandler getNumberOfLicensesCompletedEventHandler = this.getNumberOfLicensesCompletedEventHandler_0;
                GetNumberOfLicensesCompletedEventHandler before;
                GetNumberOfLicensesCompletedEventHandler operand;
                do {
                    before = getNumberOfLicensesCompletedEventHandler;
                    operand = (GetNumberOfLicensesCompletedEventHandler)System.Delegate.Combine(before, value);
                    getNumberOfLicensesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getNumberOfLicensesCompletedEventHandler_0, operand, before);
                } while ((object)(getNumberOfLicensesCompletedEventHandler) != (object)(before));
            }
            remove {
                GetNumberOfLicensesCompletedEventHandler getNumberOfLicensesCompletedEventHandler = this.getNumberOfLicensesCompletedEventHandler_0;
                GetNumberOfLicensesCompletedEventHandler before;
                GetNumberOfLicensesCompletedEventHandler operand;
                do {
                    before = getNumberOfLicensesCompletedEventHandler;
                    operand = (GetNumberOfLicensesCompletedEventHandler)System.Delegate.Remove(before, value);
                    getNumberOfLicensesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getNumberOfLicensesCompletedEventHandler_0, operand, before);
                } while ((object)(getNumberOfLicensesCompletedEventHandler) != (object)(before));
            }
        }
        
        public event UpdateProgramIDCompletedEventHandler UpdateProgramIDCompleted {
            add {
                UpdateProgramIDCompletedEventHandler updateProgramIDCompletedEventHandler = this.updateProgramIDCompletedEventHandler_0;
                UpdateProgramIDCompletedEventHandler before;
                UpdateProgramIDCompletedEventHandler operand;
                do {
                    before = updateProgramIDCompletedEventHandler;
                    operand = (UpdateProgramIDCompletedEventHandler)System.Delegate.Combine(before, value);
                    updateProgramIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateProgramIDCompletedEventHandler_0, operand, before);
                } while ((object)(updateProgramIDCompletedEventHandler) != (object)(before));
            }
            remove {
                UpdateProgramIDCompletedEventHandler updateProgramIDCompletedEventHandler = this.updateProgramIDCompletedEventHandler_0;
                UpdateProgramIDCompletedEventHandler before;
                UpdateProgramIDCompletedEventHandler operand;
                do {
                    before = updateProgramIDCompletedEventHandler;
                    operand = (UpdateProgramIDCompletedEventHandler)System.Delegate.Remove(before, value);
                    updateProgramIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateProgramIDCompletedEventHandler_0, operand, before);
                } while ((object)(updateProgramIDCompletedEventHandler) != (object)(before));
            }
        }
        
        public event UpdateSubscriptionLicenseCountCompletedEventHandler UpdateSubscriptionLicenseCountCompleted {
            add {
                UpdateSubscriptionLicenseCountCompletedEventHandler updateSubscriptionLicenseCountCompletedEventHandler = this.updateSubscriptionLicenseCountCompletedEventHandler_0;
                UpdateSubscriptionLicenseCountCompletedEventHandler before;
                UpdateSubscriptionLicenseCountCompletedEventHandler operand;
                do {
                    before = updateSubscriptionLicenseCountCompletedEventHandler;
                    operand = (UpdateSubscriptionLicenseCountCompletedEventHandler)System.Delegate.Combine(before, value);
                    updateSubscriptionLicenseCountCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateSubscriptionLicenseCountCompletedEventHandler_0, operand, before);
                } while ((object)(updateSubscriptionLicenseCountCompletedEventHandler) != (object)(before));
            }
            remove {
                UpdateSubscriptionLicenseCountCompletedEventHandler updateSubscriptionLicenseCountCompletedEventHandler = this.updateSubscriptionLicenseCountCompletedEventHandler_0;
                UpdateSubscriptionLicenseCountCompletedEventHandler before;
                UpdateSubscriptionLicenseCountCompletedEventHandler operand;
                do {
                    before = updateSubscriptionLicenseCountCompletedEventHandler;
                    operand = (UpdateSubscriptionLicenseCountCompletedEventHandler)System.Delegate.Remove(before, value);
                    updateSubscriptionLicenseCountCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateSubscriptionLicenseCountCompletedEventHandler_0, operand, before);
                } while ((object)(updateSubscriptionLicenseCountCompletedEventHandler) != (object)(before));
            }
        }
        
        public event UpdateLicenseCountCompletedEventHandler UpdateLicenseCountCompleted {
            add {
                UpdateLicenseCountCompletedEventHandler updateLicenseCountCompletedEventHandler = this.updateLicenseCountCompletedEventHandler_0;
                UpdateLicenseCountCompletedEventHandler before;
                UpdateLicenseCountCompletedEventHandler operand;
                do {
                    before = updateLicenseCountCompletedEventHandler;
                    operand = (UpdateLicenseCountCompletedEventHandler)System.Delegate.Combine(before, value);
                    updateLicenseCountCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateLicenseCountCompletedEventHandler_0, operand, before);
                } while ((object)(updateLicenseCountCompletedEventHandler) != (object)(before));
            }
            remove {
                UpdateLicenseCountCompletedEventHandler updateLicenseCountCompletedEventHandler = this.updateLicenseCountCompletedEventHandler_0;
                UpdateLicenseCountCompletedEventHandler before;
                UpdateLicenseCountCompletedEventHandler operand;
                do {
                    before = updateLicenseCountCompletedEventHandler;
                    operand = (UpdateLicenseCountCompletedEventHandler)System.Delegate.Remove(before, value);
                    updateLicenseCountCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateLicenseCountCompletedEventHandler_0, operand, before);
                } while ((object)(updateLicenseCountCompletedEventHandler) != (object)(before));
            }
        }
        
        public event GetPlanPriceCompletedEventHandler GetPlanPriceCompleted {
            add {
                GetPlanPriceCompletedEventHandler getPlanPriceCompletedEventHandler = this.getPlanPriceCompletedEventHandler_0;
                GetPlanPriceCompletedEventHandler before;
                GetPlanPriceCompletedEventHandler operand;
                do {
                    before = getPlanPriceCompletedEventHandler;
                    operand = (GetPlanPriceCompletedEventHandler)System.Delegate.Combine(before, value);
                    getPlanPriceCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getPlanPriceCompletedEventHandler_0, operand, before);
                } while ((object)(getPlanPriceCompletedEventHandler) != (object)(before));
            }
            remove {
                GetPlanPriceCompletedEventHandler getPlanPriceCompletedEventHandler = this.getPlanPriceCompletedEventHandler_0;
                GetPlanPriceCompletedEventHandler before;
                GetPlanPriceCompletedEventHandler operand;
                do {
                    before = getPlanPriceCompletedEventHandler;
                    operand = (GetPlanPriceCompletedEventHandler)System.Delegate.Remove(before, value);
                    getPlanPriceCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getPlanPriceCompletedEventHandler_0, operand, before);
                } while ((object)(getPlanPriceCompletedEventHandler) != (object)(before));
            }
        }
        
        public event GetSubscriptionNextChargeDateCompletedEventHandler GetSubscriptionNextChargeDateCompleted {
            add {
                GetSubscriptionNextChargeDateCompletedEventHandler getSubscriptionNextChargeDateCompletedEventHandler = this.getSubscriptionNextChargeDateCompletedEventHandler_0;
                GetSubscriptionNextChargeDateCompletedEventHandler before;
                GetSubscriptionNextChargeDateCompletedEventHandler operand;
                do {
                    before = getSubscriptionNextChargeDateCompletedEventHandler;
                    operand = (GetSubscriptionNextChargeDateCompletedEventHandler)System.Delegate.Combine(before, value);
                    getSubscriptionNextChargeDateCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getSubscriptionNextChargeDateCompletedEventHandler_0, operand, before);
                } while ((object)(getSubscriptionNextChargeDateCompletedEventHandler) != (object)(before));
            }
            remove {
                GetSubscriptionNextChargeDateCompletedEventHandler getSubscriptionNextChargeDateCompletedEventHandler = this.getSubscriptionNextChargeDateCompletedEventHandler_0;
                GetSubscriptionNextChargeDateCompletedEventHandler before;
                GetSubscriptionNextChargeDateCompletedEventHandler operand;
                do {
                    before = getSubscriptionNextChargeDateCompletedEventHandler;
                    operand = (GetSubscriptionNextChargeDateCompletedEventHandler)System.Delegate.Remove(before, value);
                    getSubscriptionNextChargeDateCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getSubscriptionNextChargeDateCompletedEventHandler_0, operand, before);
                } while ((object)(getSubscriptionNextChargeDateCompletedEventHandler) != (object)(before));
            }
        }
        
        public event GetSubscriptionRemainingCreditCompletedEventHandler GetSubscriptionRemainingCreditCompleted {
            add {
                GetSubscriptionRemainingCreditCompletedEventHandler getSubscriptionRemainingCreditCompletedEventHandler = this.getSubscriptionRemainingCreditCompletedEventHandler_0;
                GetSubscriptionRemainingCreditCompletedEventHandler before;
                GetSubscriptionRemainingCreditCompletedEventHandler operand;
                do {
                    before = getSubscriptionRemainingCreditCompletedEventHandler;
                    operand = (GetSubscriptionRemainingCreditCompletedEventHandler)System.Delegate.Combine(before, value);
                    getSubscriptionRemainingCreditCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getSubscriptionRemainingCreditCompletedEventHandler_0, operand, before);
                } while ((object)(getSubscriptionRemainingCreditCompletedEventHandler) != (object)(before));
            }
            remove {
                GetSubscriptionRemainingCreditCompletedEventHandler getSubscriptionRemainingCreditCompletedEventHandler = this.getSubscriptionRemainingCreditCompletedEventHandler_0;
                GetSubscriptionRemainingCreditCompletedEventHandler before;
                GetSubscriptionRemainingCreditCompletedEventHandler operand;
                do {
                    before = getSubscriptionRemainingCreditCompletedEventHandler;
                    operand = (GetSubscriptionRemainingCreditCompletedEventHandler)System.Delegate.Remove(before, value);
                    getSubscriptionRemainingCreditCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getSubscriptionRemainingCreditCompletedEventHandler_0, operand, before);
                } while ((object)(getSubscriptionRemainingCreditCompletedEventHandler) != (object)(before));
            }
        }
        
        public event GetSubscriptionRemainingDaysCompletedEventHandler GetSubscriptionRemainingDaysCompleted {
            add {
                GetSubscriptionRemainingDaysCompletedEventHandler getSubscriptionRemainingDaysCompletedEventHandler = this.getSubscriptionRemainingDaysCompletedEventHandler_0;
                GetSubscriptionRemainingDaysCompletedEventHandler before;
                GetSubscriptionRemainingDaysCompletedEventHandler operand;
                do {
                    before = getSubscriptionRemainingDaysCompletedEventHandler;
                    operand = (GetSubscriptionRemainingDaysCompletedEventHandler)System.Delegate.Combine(before, value);
                    getSubscriptionRemainingDaysCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getSubscriptionRemainingDaysCompletedEventHandler_0, operand, before);
                } while ((object)(getSubscriptionRemainingDaysCompletedEventHandler) != (object)(before));
            }
            remove {
                GetSubscriptionRemainingDaysCompletedEventHandler getSubscriptionRemainingDaysCompletedEventHandler = this.getSubscriptionRemainingDaysCompletedEventHandler_0;
                GetSubscriptionRemainingDaysCompletedEventHandler before;
                GetSubscriptionRemainingDaysCompletedEventHandler operand;
                do {
                    before = getSubscriptionRemainingDaysCompletedEventHandler;
                    operand = (GetSubscriptionRemainingDaysCompletedEventHandler)System.Delegate.Remove(before, value);
                    getSubscriptionRemainingDaysCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getSubscriptionRemainingDaysCompletedEventHandler_0, operand, before);
                } while ((object)(getSubscriptionRemainingDaysCompletedEventHandler) != (object)(before));
            }
        }
        
        public event GetAmountEncryptionCompletedEventHandler GetAmountEncryptionCompleted {
            add {
                GetAmountEncryptionCompletedEventHandler getAmountEncryptionCompletedEventHandler = this.getAmountEncryptionCompletedEventHandler_0;
                GetAmountEncryptionCompletedEventHandler before;
                GetAmountEncryptionCompletedEventHandler operand;
                do {
                    before = getAmountEncryptionCompletedEventHandler;
                    operand = (GetAmountEncryptionCompletedEventHandler)System.Delegate.Combine(before, value);
                    getAmountEncryptionCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getAmountEncryptionCompletedEventHandler_0, operand, before);
                } while ((object)(getAmountEncryptionCompletedEventHandler) != (object)(before));
            }
            remove {
                GetAmountEncryptionCompletedEventHandler getAmountEncryptionCompletedEventHandler = this.getAmountEncryptionCompletedEventHandler_0;
                GetAmountEncryptionCompletedEventHandler before;
                GetAmountEncryptionCompletedEventHandler operand;
                do {
                    before = getAmountEncryptionCompletedEventHandler;
                    operand = (GetAmountEncryptionCompletedEventHandler)System.Delegate.Remove(before, value);
                    getAmountEncryptionCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getAmountEncryptionCompletedEventHandler_0, operand, before);
                } while ((object)(getAmountEncryptionCompletedEventHandler) != (object)(before));
            }
        }
        
        public event CreateOrderUSDCompletedEventHandler CreateOrderUSDCompleted {
            add {
                CreateOrderUSDCompletedEventHandler createOrderUSDCompletedEventHandler = this.createOrderUSDCompletedEventHandler_0;
                CreateOrderUSDCompletedEventHandler before;
                CreateOrderUSDCompletedEventHandler operand;
                do {
                    before = createOrderUSDCompletedEventHandler;
                    operand = (CreateOrderUSDCompletedEventHandler)System.Delegate.Combine(before, value);
                    createOrderUSDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.createOrderUSDCompletedEventHandler_0, operand, before);
                } while ((object)(createOrderUSDCompletedEventHandler) != (object)(before));
            }
            remove {
                CreateOrderUSDCompletedEventHandler createOrderUSDCompletedEventHandler = this.createOrderUSDCompletedEventHandler_0;
                CreateOrderUSDCompletedEventHandler before;
                CreateOrderUSDCompletedEventHandler operand;
                do {
                    before = createOrderUSDCompletedEventHandler;
                    operand = (CreateOrderUSDCompletedEventHandler)System.Delegate.Remove(before, value);
                    createOrderUSDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.createOrderUSDCompletedEventHandler_0, operand, before);
                } while ((object)(createOrderUSDCompletedEventHandler) != (object)(before));
            }
        }
        
        public event CreateSkuOneTimeDigitalUSDCompletedEventHandler CreateSkuOneTimeDigitalUSDCompleted {
            add {
                CreateSkuOneTimeDigitalUSDCompletedEventHandler createSkuOneTimeDigitalUSDCompletedEventHandler = this.createSkuOneTimeDigitalUSDCompletedEventHandler_0;
                CreateSkuOneTimeDigitalUSDCompletedEventHandler before;
                CreateSkuOneTimeDigitalUSDCompletedEventHandler operand;
                do {
                    before = createSkuOneTimeDigitalUSDCompletedEventHandler;
                    operand = (CreateSkuOneTimeDigitalUSDCompletedEventHandler)System.Delegate.Combine(before, value);
                    createSkuOneTimeDigitalUSDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.createSkuOneTimeDigitalUSDCompletedEventHandler_0, operand, before);
                } while ((object)(createSkuOneTimeDigitalUSDCompletedEventHandler) != (object)(before));
            }
            remove {
                CreateSkuOneTimeDigitalUSDCompletedEventHandler createSkuOneTimeDigitalUSDCompletedEventHandler = this.createSkuOneTimeDigitalUSDCompletedEventHandler_0;
                CreateSkuOneTimeDigitalUSDCompletedEventHandler before;
                CreateSkuOneTimeDigitalUSDCompletedEventHandler operand;
                do {
                    before = createSkuOneTimeDigitalUSDCompletedEventHandler;
                    operand = (CreateSkuOneTimeDigitalUSDCompletedEventHandler)System.Delegate.Remove(before, value);
                    createSkuOneTimeDigitalUSDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.createSkuOneTimeDigitalUSDCompletedEventHandler_0, operand, before);
                } while ((object)(createSkuOneTimeDigitalUSDCompletedEventHandler) != (object)(before));
            }
        }
        
        public event DeleteOneTimePaymentDigitalSkuCompletedEventHandler DeleteOneTimePaymentDigitalSkuCompleted {
            add {
                DeleteOneTimePaymentDigitalSkuCompletedEventHandler deleteOneTimePaymentDigitalSkuCompletedEventHandler = this.deleteOneTimePaymentDigitalSkuCompletedEventHandler_0;
                DeleteOneTimePaymentDigitalSkuCompletedEventHandler before;
                DeleteOneTimePaymentDigitalSkuCompletedEventHandler operand;
                do {
                    before = deleteOneTimePaymentDigitalSkuCompletedEventHandler;
                    operand = (DeleteOneTimePaymentDigitalSkuCompletedEventHandler)System.Delegate.Combine(before, value);
                    deleteOneTimePaymentDigitalSkuCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.deleteOneTimePaymentDigitalSkuCompletedEventHandler_0, operand, before);
                } while ((object)(deleteOneTimePaymentDigitalSkuCompletedEventHandler) != (object)(before));
            }
            remove {
                DeleteOneTimePaymentDigitalSkuCompletedEventHandler deleteOneTimePaymentDigitalSkuCompletedEventHandler = this.deleteOneTimePaymentDigitalSkuCompletedEventHandler_0;
                DeleteOneTimePaymentDigitalSkuCompletedEventHandler before;
                DeleteOneTimePaymentDigitalSkuCompletedEventHandler operand;
                do {
                    before = deleteOneTimePaymentDigitalSkuCompletedEventHandler;
                    operand = (DeleteOneTimePaymentDigitalSkuCompletedEventHandler)System.Delegate.Remove(before, value);
                    deleteOneTimePaymentDigitalSkuCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.deleteOneTimePaymentDigitalSkuCompletedEventHandler_0, operand, before);
                } while ((object)(deleteOneTimePaymentDigitalSkuCompletedEventHandler) != (object)(before));
            }
        }
        
        public event GetRemoteIPAddressCompletedEventHandler GetRemoteIPAddressCompleted {
            add {
                GetRemoteIPAddressCompletedEventHandler getRemoteIPAddressCompletedEventHandler = this.getRemoteIPAddressCompletedEventHandler_0;
                GetRemoteIPAddressCompletedEventHandler before;
                GetRemoteIPAddressCompletedEventHandler operand;
                do {
                    before = getRemoteIPAddressCompletedEventHandler;
                    operand = (GetRemoteIPAddressCompletedEventHandler)System.Delegate.Combine(before, value);
                    getRemoteIPAddressCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRemoteIPAddressCompletedEventHandler_0, operand, before);
                } while ((object)(getRemoteIPAddressCompletedEventHandler) != (object)(before));
            }
            remove {
                GetRemoteIPAddressCompletedEventHandler getRemoteIPAddressCompletedEventHandler = this.getRemoteIPAddressCompletedEventHandler_0;
                GetRemoteIPAddressCompletedEventHandler before;
                GetRemoteIPAddressCompletedEventHandler operand;
                do {
                    before = getRemoteIPAddressCompletedEventHandler;
                    operand = (GetRemoteIPAddressCompletedEventHandler)System.Delegate.Remove(before, value);
                    getRemoteIPAddressCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRemoteIPAddressCompletedEventHandler_0, operand, before);
                } while ((object)(getRemoteIPAddressCompletedEventHandler) != (object)(before));
            }
        }
        
        public event GetCouponDiscountPercentCompletedEventHandler GetCouponDiscountPercentCompleted {
            add {
                GetCouponDiscountPercentCompletedEventHandler getCouponDiscountPercentCompletedEventHandler = this.getCouponDiscountPercentCompletedEventHandler_0;
                GetCouponDiscountPercentCompletedEventHandler before;
                GetCouponDiscountPercentCompletedEventHandler operand;
                do {
                    before = getCouponDiscountPercentCompletedEventHandler;
                    operand = (GetCouponDiscountPercentCompletedEventHandler)System.Delegate.Combine(before, value);
                    getCouponDiscountPercentCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getCouponDiscountPercentCompletedEventHandler_0, operand, before);
                } while ((object)(getCouponDiscountPercentCompletedEventHandler) != (object)(before));
            }
            remove {
                GetCouponDiscountPercentCompletedEventHandler getCouponDiscountPercentCompletedEventHandler = this.getCouponDiscountPercentCompletedEventHandler_0;
                GetCouponDiscountPercentCompletedEventHandler before;
                GetCouponDiscountPercentCompletedEventHandler operand;
                do {
                    before = getCouponDiscountPercentCompletedEventHandler;
                    operand = (GetCouponDiscountPercentCompletedEventHandler)System.Delegate.Remove(before, value);
                    getCouponDiscountPercentCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getCouponDiscountPercentCompletedEventHandler_0, operand, before);
                } while ((object)(getCouponDiscountPercentCompletedEventHandler) != (object)(before));
            }
        }
        
        public event SetSubscriptionActiveCompletedEventHandler SetSubscriptionActiveCompleted {
            add {
                SetSubscriptionActiveCompletedEventHandler setSubscriptionActiveCompletedEventHandler = this.setSubscriptionActiveCompletedEventHandler_0;
                SetSubscriptionActiveCompletedEventHandler before;
                SetSubscriptionActiveCompletedEventHandler operand;
                do {
                    before = setSubscriptionActiveCompletedEventHandler;
                    operand = (SetSubscriptionActiveCompletedEventHandler)System.Delegate.Combine(before, value);
                    setSubscriptionActiveCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.setSubscriptionActiveCompletedEventHandler_0, operand, before);
                } while ((object)(setSubscriptionActiveCompletedEventHandler) != (object)(before));
            }
            remove {
                SetSubscriptionActiveCompletedEventHandler setSubscriptionActiveCompletedEventHandler = this.setSubscriptionActiveCompletedEventHandler_0;
                SetSubscriptionActiveCompletedEventHandler before;
                SetSubscriptionActiveCompletedEventHandler operand;
                do {
                    before = setSubscriptionActiveCompletedEventHandler;
                    operand = (SetSubscriptionActiveCompletedEventHandler)System.Delegate.Remove(before, value);
                    setSubscriptionActiveCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.setSubscriptionActiveCompletedEventHandler_0, operand, before);
                } while ((object)(setSubscriptionActiveCompletedEventHandler) != (object)(before));
            }
        }
        
        public event SetSubscriptionNextChargeDateCompletedEventHandler SetSubscriptionNextChargeDateCompleted {
            add {
                SetSubscriptionNextChargeDateCompletedEventHandler setSubscriptionNextChargeDateCompletedEventHandler = this.setSubscriptionNextChargeDateCompletedEventHandler_0;
                SetSubscriptionNextChargeDateCompletedEventHandler before;
                SetSubscriptionNextChargeDateCompletedEventHandler operand;
                do {
                    before = setSubscriptionNextChargeDateCompletedEventHandler;
                    operand = (SetSubscriptionNextChargeDateCompletedEventHandler)System.Delegate.Combine(before, value);
                    setSubscriptionNextChargeDateCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.setSubscriptionNextChargeDateCompletedEventHandler_0, operand, before);
                } while ((object)(setSubscriptionNextChargeDateCompletedEventHandler) != (object)(before));
            }
            remove {
                SetSubscriptionNextChargeDateCompletedEventHandler setSubscriptionNextChargeDateCompletedEventHandler = this.setSubscriptionNextChargeDateCompletedEventHandler_0;
                SetSubscriptionNextChargeDateCompletedEventHandler before;
                SetSubscriptionNextChargeDateCompletedEventHandler operand;
                do {
                    before = setSubscriptionNextChargeDateCompletedEventHandler;
                    operand = (SetSubscriptionNextChargeDateCompletedEventHandler)System.Delegate.Remove(before, value);
                    setSubscriptionNextChargeDateCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.setSubscriptionNextChargeDateCompletedEventHandler_0, operand, before);
                } while ((object)(setSubscriptionNextChargeDateCompletedEventHandler) != (object)(before));
            }
        }
    }
}
