#pragma warning disable 1591

namespace Quaretix.InShop.Designer.Modules.Orders.webadmin {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebAdminSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderChangesOptionBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SumOfOrderPrices))]
    public partial class WebAdmin : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CARTS_GetCartOperationCompleted;
        
        private System.Threading.SendOrPostCallback CARTS_GetCartJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParcelPictureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailabilityLogJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback AI_Worker_GetResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback AI_Worker_GetResultAsStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback AI_WorkerOperationCompleted;
        
        private System.Threading.SendOrPostCallback AI_Worker_GetRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_PublishAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_CancelAllDraftsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_GetGlobalSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_SetGlobalSettingValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_SetGlobalSettingsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_SetConfigTagValuesJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_GetConfigTagValuesJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_GetConfigTagTreeJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_GetConfigTagValuesJS2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_GetGlobalSettingsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_GetTextJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_GetTextGroupsInGroupJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_GetTextsInGroupJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_FindTextsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_SetTextJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_GetConfigTagValueJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_SetBoolConfigTagValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_SetIntConfigTagValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_SetStringConfigTagValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback SETTING_UploadPageFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeOrderJSOperationCompleted;

        private System.Threading.SendOrPostCallback ChangeOrderOperationCompleted;

        private System.Threading.SendOrPostCallback GetProductConfigurationJSOperationCompleted;

        private System.Threading.SendOrPostCallback GetProductConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback CARTS_GetAbandonedCartsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CARTS_CreateSpSalesIncentiveJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CARTS_CreateSpSalesIncentiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CARTS_UpdateSpSalesIncentiveJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CARTS_UpdateSpSalesIncentiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CARTS_RemoveSpSalesIncentiveJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CARTS_RemoveSpSalesIncentiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CARTS_GetAbandonedCartsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback RunScheduleTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddScheduleTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopConfigJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckRestrictionEnabledJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckRestrictionsEnabledJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteToLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopConfigExOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSkinLiteFallbackOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelSkinLiteFallbackOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_SetPreviewModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_CleanCatalogOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_MoveProductToLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_RemoveProductFromLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_IsPreviewModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetNoWatermarkingCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_SaveProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_CancelDraftProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_SetProductFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_SetObjectProtectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetProductJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetProductChangeJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetProductsInLevelJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetProductsInLevelFilteredJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetLevelsInLevelJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetObjectDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_SaveObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_DeleteObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetManufacturersJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetManufacturersInLevelJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetVATRatesJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetStoreroomsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetSuppliersJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetPropertiesJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetPropertyValuesJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetPropertyTextValueJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetCurrenciesJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetLanguagesJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetCountriesJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetPriceListsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetDeliveryMethodsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetPaymentMethodsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_UploadObjectPictureOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_FileExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_FileExistsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_IsClearCachePendingOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_ClearCacheOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_CalculatePriceJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_CatalogueNumberExistsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_SetLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_GetCurrencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_SetCurrencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CATALOG_ExistDraftsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCssVariableOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCssVariableJSONOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCssVariableOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCssVariablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCssVariablesJSONOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCssVariableJSONOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCssDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCssVariablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListMainCssVariablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCssDefinitionSelectorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCssVariablesJSONOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListMainCssVariablesJSONOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCssDefinitionSelectorsJSONOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCssDefinitionsJSONOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCssDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCssDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCssVariableOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCssDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCssDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllCssDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadLogoChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadLogoOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishUploadLogoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListSavedSchemaVariantsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DropWorkingSchemaVariantOperationCompleted;
        
        private System.Threading.SendOrPostCallback DropWorkingSliderOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseWorkingSchemaVariantAsMainOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseSavedSchemaVariantAsWorkingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveWorkingSchemaVariantAsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSavedSchemaVariantOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsChangedWorkingSchemaVariantOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartWorkingSchemaVariantSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartSchemaVariantSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartTemplateSetVersionSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTemplateSetVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTemplateSetVersionsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadSchemaPictureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSliderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullSliderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSliderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveFullSliderOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseWorkingSliderAsMainOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustomCssOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveThemeCssOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWebConfigTagValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebConfigTagValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrecompileTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTemplateSetVariantOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTemplateSetVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartTemplateSetVariantSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendNewDownloadLinksForOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestJSONOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChartJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChartExJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrdersSummaryJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVisitsSummaryJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomersSummaryJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBestSellingProductsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountRightsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountRightsListJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListAccessAccountGroupsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountGroupRightsListJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAccountRightsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountAccessGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAccountAccessGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderHistoryJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResendMailAboutPaymentAcceptedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeOrdersPaymentStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeOrdersStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderStatesInnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderStatesJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountGroupsJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderStatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderedProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComponentsOfOrderedProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDecidedPropertiesOfOrderedProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParamsOfOrderedProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsLogedJsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsLogedJs2OperationCompleted;
        
        private System.Threading.SendOrPostCallback HasRightsForJsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountsJsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrdersJsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrdersWithFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrdersByPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrdersByPageAndFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindOrdersByPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReversePaymentChargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnPaymentChargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishPaymentChargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishPaymentCharge2OperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginJsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutJSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaymentMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeliveryMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportCustomerAccessLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportLastCustomerAccessLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetProductChangedOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailAboutOrderStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailAboutPaymentStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PARCEL_PrepareOrderForParcelServiceOperationCompleted;

        private System.Threading.SendOrPostCallback PARCEL_GetServiceTypesForCarrierOperationCompleted;

        private System.Threading.SendOrPostCallback PARCEL_GetManipulationUnitsOperationCompleted;

        private System.Threading.SendOrPostCallback PARCEL_CancelParcelsForOrderOperationCompleted;

        private System.Threading.SendOrPostCallback SetUserSettingValueOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserSettingValueOperationCompleted;

        private System.Threading.SendOrPostCallback CompileSassMainOperationCompleted;

        private System.Threading.SendOrPostCallback AdminCompileSassMainOperationCompleted;

        private System.Threading.SendOrPostCallback CompileSassWorkingOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public WebAdmin() {
            this.Url = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Settings.Default.Orders_webadmin_WebAdmin;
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
        
        /// <remarks/>
        public event CARTS_GetCartCompletedEventHandler CARTS_GetCartCompleted;
        
        /// <remarks/>
        public event CARTS_GetCartJSCompletedEventHandler CARTS_GetCartJSCompleted;
        
        /// <remarks/>
        public event ParcelPictureCompletedEventHandler ParcelPictureCompleted;
        
        /// <remarks/>
        public event GetAvailabilityLogJSCompletedEventHandler GetAvailabilityLogJSCompleted;
        
        /// <remarks/>
        public event AI_Worker_GetResultCompletedEventHandler AI_Worker_GetResultCompleted;
        
        /// <remarks/>
        public event AI_Worker_GetResultAsStringCompletedEventHandler AI_Worker_GetResultAsStringCompleted;
        
        /// <remarks/>
        public event AI_WorkerCompletedEventHandler AI_WorkerCompleted;
        
        /// <remarks/>
        public event AI_Worker_GetRequestCompletedEventHandler AI_Worker_GetRequestCompleted;
        
        /// <remarks/>
        public event CATALOG_PublishAllCompletedEventHandler CATALOG_PublishAllCompleted;
        
        /// <remarks/>
        public event CATALOG_CancelAllDraftsCompletedEventHandler CATALOG_CancelAllDraftsCompleted;
        
        /// <remarks/>
        public event SETTING_GetGlobalSettingCompletedEventHandler SETTING_GetGlobalSettingCompleted;
        
        /// <remarks/>
        public event SETTING_SetGlobalSettingValueCompletedEventHandler SETTING_SetGlobalSettingValueCompleted;
        
        /// <remarks/>
        public event SETTING_SetGlobalSettingsJSCompletedEventHandler SETTING_SetGlobalSettingsJSCompleted;
        
        /// <remarks/>
        public event SETTING_SetConfigTagValuesJSCompletedEventHandler SETTING_SetConfigTagValuesJSCompleted;
        
        /// <remarks/>
        public event SETTING_GetConfigTagValuesJSCompletedEventHandler SETTING_GetConfigTagValuesJSCompleted;
        
        /// <remarks/>
        public event SETTING_GetConfigTagTreeJSCompletedEventHandler SETTING_GetConfigTagTreeJSCompleted;
        
        /// <remarks/>
        public event SETTING_GetConfigTagValuesJS2CompletedEventHandler SETTING_GetConfigTagValuesJS2Completed;
        
        /// <remarks/>
        public event SETTING_GetGlobalSettingsJSCompletedEventHandler SETTING_GetGlobalSettingsJSCompleted;
        
        /// <remarks/>
        public event SETTING_GetTextJSCompletedEventHandler SETTING_GetTextJSCompleted;
        
        /// <remarks/>
        public event SETTING_GetTextGroupsInGroupJSCompletedEventHandler SETTING_GetTextGroupsInGroupJSCompleted;
        
        /// <remarks/>
        public event SETTING_GetTextsInGroupJSCompletedEventHandler SETTING_GetTextsInGroupJSCompleted;
        
        /// <remarks/>
        public event SETTING_FindTextsJSCompletedEventHandler SETTING_FindTextsJSCompleted;
        
        /// <remarks/>
        public event SETTING_SetTextJSCompletedEventHandler SETTING_SetTextJSCompleted;
        
        /// <remarks/>
        public event SETTING_GetConfigTagValueJSCompletedEventHandler SETTING_GetConfigTagValueJSCompleted;
        
        /// <remarks/>
        public event SETTING_SetBoolConfigTagValueCompletedEventHandler SETTING_SetBoolConfigTagValueCompleted;
        
        /// <remarks/>
        public event SETTING_SetIntConfigTagValueCompletedEventHandler SETTING_SetIntConfigTagValueCompleted;
        
        /// <remarks/>
        public event SETTING_SetStringConfigTagValueCompletedEventHandler SETTING_SetStringConfigTagValueCompleted;
        
        /// <remarks/>
        public event SETTING_UploadPageFileCompletedEventHandler SETTING_UploadPageFileCompleted;

        /// <remarks/>
        public event ChangeOrderJSCompletedEventHandler ChangeOrderJSCompleted;

        /// <remarks/>
        public event ChangeOrderCompletedEventHandler ChangeOrderCompleted;

        /// <remarks/>
        public event GetProductConfigurationJSCompletedEventHandler GetProductConfigurationJSCompleted;

        /// <remarks/>
        public event GetProductConfigurationCompletedEventHandler GetProductConfigurationCompleted;

        /// <remarks/>
        public event CARTS_GetAbandonedCartsCompletedEventHandler CARTS_GetAbandonedCartsCompleted;
        
        /// <remarks/>
        public event CARTS_CreateSpSalesIncentiveJSCompletedEventHandler CARTS_CreateSpSalesIncentiveJSCompleted;
        
        /// <remarks/>
        public event CARTS_CreateSpSalesIncentiveCompletedEventHandler CARTS_CreateSpSalesIncentiveCompleted;
        
        /// <remarks/>
        public event CARTS_UpdateSpSalesIncentiveJSCompletedEventHandler CARTS_UpdateSpSalesIncentiveJSCompleted;
        
        /// <remarks/>
        public event CARTS_UpdateSpSalesIncentiveCompletedEventHandler CARTS_UpdateSpSalesIncentiveCompleted;
        
        /// <remarks/>
        public event CARTS_RemoveSpSalesIncentiveJSCompletedEventHandler CARTS_RemoveSpSalesIncentiveJSCompleted;
        
        /// <remarks/>
        public event CARTS_RemoveSpSalesIncentiveCompletedEventHandler CARTS_RemoveSpSalesIncentiveCompleted;
        
        /// <remarks/>
        public event CARTS_GetAbandonedCartsJSCompletedEventHandler CARTS_GetAbandonedCartsJSCompleted;
        
        /// <remarks/>
        public event RunScheduleTasksCompletedEventHandler RunScheduleTasksCompleted;
        
        /// <remarks/>
        public event AddScheduleTaskCompletedEventHandler AddScheduleTaskCompleted;
        
        /// <remarks/>
        public event GetShopConfigJSCompletedEventHandler GetShopConfigJSCompleted;
        
        /// <remarks/>
        public event CheckRestrictionEnabledJSCompletedEventHandler CheckRestrictionEnabledJSCompleted;
        
        /// <remarks/>
        public event CheckRestrictionsEnabledJSCompletedEventHandler CheckRestrictionsEnabledJSCompleted;
        
        /// <remarks/>
        public event GetShopConfigCompletedEventHandler GetShopConfigCompleted;
        
        /// <remarks/>
        public event WriteToLogCompletedEventHandler WriteToLogCompleted;
        
        /// <remarks/>
        public event GetShopConfigExCompletedEventHandler GetShopConfigExCompleted;
        
        /// <remarks/>
        public event SetSkinLiteFallbackCompletedEventHandler SetSkinLiteFallbackCompleted;
        
        /// <remarks/>
        public event CancelSkinLiteFallbackCompletedEventHandler CancelSkinLiteFallbackCompleted;
        
        /// <remarks/>
        public event CATALOG_SetPreviewModeCompletedEventHandler CATALOG_SetPreviewModeCompleted;
        
        /// <remarks/>
        public event CATALOG_CleanCatalogCompletedEventHandler CATALOG_CleanCatalogCompleted;
        
        /// <remarks/>
        public event CATALOG_MoveProductToLevelCompletedEventHandler CATALOG_MoveProductToLevelCompleted;
        
        /// <remarks/>
        public event CATALOG_RemoveProductFromLevelCompletedEventHandler CATALOG_RemoveProductFromLevelCompleted;
        
        /// <remarks/>
        public event CATALOG_IsPreviewModeCompletedEventHandler CATALOG_IsPreviewModeCompleted;
        
        /// <remarks/>
        public event CATALOG_GetNoWatermarkingCodeCompletedEventHandler CATALOG_GetNoWatermarkingCodeCompleted;
        
        /// <remarks/>
        public event CATALOG_SaveProductCompletedEventHandler CATALOG_SaveProductCompleted;
        
        /// <remarks/>
        public event CATALOG_CancelDraftProductCompletedEventHandler CATALOG_CancelDraftProductCompleted;
        
        /// <remarks/>
        public event CATALOG_SetProductFlagCompletedEventHandler CATALOG_SetProductFlagCompleted;
        
        /// <remarks/>
        public event CATALOG_SetObjectProtectionCompletedEventHandler CATALOG_SetObjectProtectionCompleted;
        
        /// <remarks/>
        public event CATALOG_GetProductJSCompletedEventHandler CATALOG_GetProductJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetProductChangeJSCompletedEventHandler CATALOG_GetProductChangeJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetProductsInLevelJSCompletedEventHandler CATALOG_GetProductsInLevelJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetProductsInLevelFilteredJSCompletedEventHandler CATALOG_GetProductsInLevelFilteredJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetLevelsInLevelJSCompletedEventHandler CATALOG_GetLevelsInLevelJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetObjectDetailCompletedEventHandler CATALOG_GetObjectDetailCompleted;
        
        /// <remarks/>
        public event CATALOG_SaveObjectCompletedEventHandler CATALOG_SaveObjectCompleted;
        
        /// <remarks/>
        public event CATALOG_DeleteObjectsCompletedEventHandler CATALOG_DeleteObjectsCompleted;
        
        /// <remarks/>
        public event CATALOG_GetManufacturersJSCompletedEventHandler CATALOG_GetManufacturersJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetManufacturersInLevelJSCompletedEventHandler CATALOG_GetManufacturersInLevelJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetVATRatesJSCompletedEventHandler CATALOG_GetVATRatesJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetStoreroomsJSCompletedEventHandler CATALOG_GetStoreroomsJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetSuppliersJSCompletedEventHandler CATALOG_GetSuppliersJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetPropertiesJSCompletedEventHandler CATALOG_GetPropertiesJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetPropertyValuesJSCompletedEventHandler CATALOG_GetPropertyValuesJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetPropertyTextValueJSCompletedEventHandler CATALOG_GetPropertyTextValueJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetCurrenciesJSCompletedEventHandler CATALOG_GetCurrenciesJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetLanguagesJSCompletedEventHandler CATALOG_GetLanguagesJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetCountriesJSCompletedEventHandler CATALOG_GetCountriesJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetPriceListsJSCompletedEventHandler CATALOG_GetPriceListsJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetDeliveryMethodsJSCompletedEventHandler CATALOG_GetDeliveryMethodsJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetPaymentMethodsJSCompletedEventHandler CATALOG_GetPaymentMethodsJSCompleted;
        
        /// <remarks/>
        public event CATALOG_UploadObjectPictureCompletedEventHandler CATALOG_UploadObjectPictureCompleted;
        
        /// <remarks/>
        public event CATALOG_FileExistsCompletedEventHandler CATALOG_FileExistsCompleted;
        
        /// <remarks/>
        public event CATALOG_FileExistsJSCompletedEventHandler CATALOG_FileExistsJSCompleted;
        
        /// <remarks/>
        public event CATALOG_IsClearCachePendingCompletedEventHandler CATALOG_IsClearCachePendingCompleted;
        
        /// <remarks/>
        public event CATALOG_ClearCacheCompletedEventHandler CATALOG_ClearCacheCompleted;
        
        /// <remarks/>
        public event CATALOG_CalculatePriceJSCompletedEventHandler CATALOG_CalculatePriceJSCompleted;
        
        /// <remarks/>
        public event CATALOG_CatalogueNumberExistsJSCompletedEventHandler CATALOG_CatalogueNumberExistsJSCompleted;
        
        /// <remarks/>
        public event CATALOG_GetLanguageCompletedEventHandler CATALOG_GetLanguageCompleted;
        
        /// <remarks/>
        public event CATALOG_SetLanguageCompletedEventHandler CATALOG_SetLanguageCompleted;
        
        /// <remarks/>
        public event CATALOG_GetCurrencyCompletedEventHandler CATALOG_GetCurrencyCompleted;
        
        /// <remarks/>
        public event CATALOG_SetCurrencyCompletedEventHandler CATALOG_SetCurrencyCompleted;
        
        /// <remarks/>
        public event CATALOG_ExistDraftsJSCompletedEventHandler CATALOG_ExistDraftsJSCompleted;
        
        /// <remarks/>
        public event SetCssVariableCompletedEventHandler SetCssVariableCompleted;
        
        /// <remarks/>
        public event SetCssVariableJSONCompletedEventHandler SetCssVariableJSONCompleted;
    }
}

#pragma warning restore 1591
