/*
 * Checks the configured shops in ShopConfigurationModel and collects display errors for each shop:
 * one when it has no usable company and one when its connection still needs testing. Each error is
 * keyed by a DistributionAccountKey built from the shop key and the CylatroShop type.
 * CanAddNewShop decides, from the current shop count and the user's product licenses, whether
 * another shop may be created.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.TransferObjects.License;
using CYLATRO.Domain.Wawi.Vertriebswege.Shop;
using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Validation;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Shared
{
    internal sealed class ShopValidationService
    {
        private readonly IUserAccountService _userAccountService;
        private readonly ShopConfigurationModel _shopConfigurationModel;

        public ShopValidationService(IUserAccountService userAccountService, ShopConfigurationModel shopConfigurationModel)
        {
            _userAccountService = userAccountService;
            _shopConfigurationModel = shopConfigurationModel;
        }

        public AccountValidation ValidateShops()
        {
            List<AccountValidationError> errors = new List<AccountValidationError>();

            foreach (ShopConfiguration shopConfiguration in _shopConfigurationModel.Shops)
            {
                var accountKey = new DistributionAccountKey(shopConfiguration.Key, DistributionType.CylatroShop);
                // A null CompanyKey makes the null-conditional result null, and null != false is
                // true, so a missing key and a new key both produce the error; only a non-null key
                // that is not new passes.
                if (shopConfiguration.CompanyKey?.IsNew() != false)
                {
                    errors.Add(Error(accountKey, VerkaufswegeResources.ShopValidationService_ValidateShops_AktiveFirma));
                }

                if (shopConfiguration.NeedsConnectionTest)
                {
                    errors.Add(Error(accountKey, VerkaufswegeResources.ShopValidationService_ValidateShops_Verbindung_Testen));
                }
            }

            // A shop can contribute both errors; when no shop has a problem, DisplayErrors is an
            // empty array rather than null.
            return new AccountValidation
            {
                DisplayErrors = errors.ToArray()
            };
        }

        public bool CanAddNewShop(int maxLicenseCount)
        {
            // Only when the count exceeds maxLicenseCount do the licenses matter: with
            // maxLicenseCount 2, three shops require a valid full-featured shop client license,
            // while two shops return true without any license check.
            if (_shopConfigurationModel.Shops.Count > maxLicenseCount)
            {
                //is full featured lic available
                return _userAccountService.ProductLicenses.Any(lic => lic.IsValid && lic.ProductType == LicenseProductType.FullfeaturedShopclient);
            }

            return true;
        }

        private static AccountValidationError Error(DistributionAccountKey accountKey, string message)
        {
            return new AccountValidationError
            {
                AccountKey = accountKey,
                Message = message,
                Weight = ValidationWeight.Error
            };
        }
    }
}
