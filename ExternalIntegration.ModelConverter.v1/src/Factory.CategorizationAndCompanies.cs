/*
 * Converts records returned by the marketplace web services (tendering, categories, companies,
 * references) into this library's interface model types. Most public methods open a service client
 * for an endpoint chosen by marketplaceLocation, send a request stamped with userCode and
 * companyCode, and pass any result to an overloaded static Transform; a missing response or query
 * result yields null. A categorization can also be built from a cached configuration, which stores
 * its items as new entities rather than existing ones. Group member lookup instead uses a
 * default-configured client and system-level request info.
 */
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        #region Auxiliary methods

        /// <summary>
        /// Maps each of the three service priority values to the model's nested enum. A null input,
        /// or any value other than those three, returns null.
        /// </summary>
        private static BuyerDossierModel.ContractPriorityEnum? Transform(ContractPriorityDataContract? dc)
        {
            if (dc != null && dc == ContractPriorityDataContract.NotPriority)
            {
                return BuyerDossierModel.ContractPriorityEnum.NotPriority;
            }

            if (dc != null && dc == ContractPriorityDataContract.Priority)
            {
                return BuyerDossierModel.ContractPriorityEnum.Priority;
            }

            if (dc != null && dc == ContractPriorityDataContract.HighPriority)
            {
                return BuyerDossierModel.ContractPriorityEnum.HighPriority;
            }

            return null;
        }

        #endregion

        #region Catalog

        /// <summary>
        /// Returns null, not an empty list, when the response, its query result or its items are
        /// null. An empty item collection yields an empty list.
        /// </summary>
        public List<CatalogSupplierDataModel> GetCatalogSupplierDataModelList(long buyerCatalogId)
        {
            // The endpoint name comes from the Tendering endpoint plus the marketplace location.
            // The using block disposes the client once the call completes.
            using (var tenderingServiceClient = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.Tendering, marketplaceLocation)))
            {
                var request = new GetCatalogSupplierDataModelListByBuyerCatalogIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode)) { BuyerCatalogId = buyerCatalogId };
                var response = tenderingServiceClient.GetCatalogSupplierDataModelListByBuyerCatalogId(request);

                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }

            return null;
        }

        /// <summary>
        /// Copies only Id, UniqueIdentifier and SupplierPartyId from each row, keeping the
        /// service's order. The caller guarantees dcList is not null.
        /// </summary>
        private static List<CatalogSupplierDataModel> Transform(CustomList<GetCatalogSupplierDataModelListByBuyerCatalogIdQueryResultSetDataContract> dcList)
        {
            var resultList = new List<CatalogSupplierDataModel>();

            foreach (var dc in dcList)
            {
                var result = new CatalogSupplierDataModel();
                result.Id = dc.Id;
                result.UniqueIdentifier = dc.UniqueIdentifier;
                result.SupplierPartyId = dc.SupplierPartyId;

                resultList.Add(result);
            }

            return resultList;
        }

        #endregion

        #region Categorization

        public CategorizationModel GetCategorizationModel(long id)
        {
            // Categorizations are served by the CommonBusiness endpoint. Passing false makes
            // Transform read the ExistingEntities collection, which is where a stored
            // categorization keeps its items.
            using (var categoriesServiceClient = new CategoriesServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.CommonBusiness, marketplaceLocation)))
            {
                var request = new CategorizationGetByIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode)) { Id = id };
                var response = categoriesServiceClient.CategorizationGetById(request);

                if (response != null && response.QueryResult != null)
                {
                    return Transform(response.QueryResult, false);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null without error when the key is null, the cache has no config for it, or
        /// CreateInstance yields nothing.
        /// </summary>
        public CategorizationModel GetCategorizationModelFromCategorizationSystemConfig(string key)
        {
            if (key != null)
            {
                var config = CategorizationSystemConfigCacheManager.Instance.Get(key);

                if (config != null)
                {
                    var dc = config.CreateInstance();

                    if (dc != null)
                    {
                        // A config-built instance is new, so its items sit under NewEntities; true
                        // tells Transform to read that collection.
                        return Transform(dc, true);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The flag selects which item collection is read: false reads ExistingEntities, true reads
        /// NewEntities, and the other collection is ignored. If the chosen collection or its Items
        /// is null, result.Items is never assigned and keeps CategorizationModel's default.
        /// MetaModelUniqueName is copied in every case.
        /// </summary>
        private static CategorizationModel Transform(CategorizationDataContract dc, bool fromCategorizationSystemConfig)
        {
            var result = new CategorizationModel();
            result.Id = dc.Id;

            if (dc.Items != null)
            {
                if (!fromCategorizationSystemConfig)
                {
                    if (dc.Items.ExistingEntities != null && dc.Items.ExistingEntities.Items != null)
                    {
                        result.Items = new List<CategorizationItemModel>();

                        foreach (var dcItem in dc.Items.ExistingEntities.Items)
                        {
                            result.Items.Add(Transform(dcItem));
                        }
                    }
                }
                else
                {
                    if (dc.Items.NewEntities != null && dc.Items.NewEntities.Items != null)
                    {
                        result.Items = new List<CategorizationItemModel>();

                        foreach (var dcItem in dc.Items.NewEntities.Items)
                        {
                            result.Items.Add(Transform(dcItem));
                        }
                    }
                }
            }

            result.MetaModelUniqueName = dc.MetaModelUniqueName;

            return result;
        }

        /// <summary>
        /// Recursive: each child under ExistingEntities goes through this same overload, so the
        /// whole tree of update contracts is mirrored depth-first in service order. A node with no
        /// children leaves Items unassigned instead of setting an empty list.
        /// </summary>
        private static CategorizationItemModel Transform(CategorizationItemUpdateDataContract dc)
        {
            var result = new CategorizationItemModel();
            result.Id = dc.Id;

            if (dc.Items != null && dc.Items.ExistingEntities != null && dc.Items.ExistingEntities.Items != null)
            {
                result.Items = new List<CategorizationItemModel>();

                foreach (var dcItem in dc.Items.ExistingEntities.Items)
                {
                    result.Items.Add(Transform(dcItem));
                }
            }

            result.Identifier = dc.Identifier;
            result.CategoryTypeRefDataCode = dc.CategoryTypeRefDataCode;
            result.CategoryRefDataCode = dc.CategoryRefDataCode;
            // Delegates to the enum overload below, where an unrecognized type falls back to the
            // enum's zero value.
            result.Type = Transform(dc.Type);
            result.IsMain = dc.IsMain;

            return result;
        }

        /// <summary>
        /// The same conversion as the update overload, but it walks NewEntities. A create tree is
        /// therefore converted only through create contracts, and the two kinds are never mixed in
        /// one traversal.
        /// </summary>
        private static CategorizationItemModel Transform(CategorizationItemCreateDataContract dc)
        {
            var result = new CategorizationItemModel();
            result.Id = dc.Id;

            if (dc.Items != null && dc.Items.NewEntities != null && dc.Items.NewEntities.Items != null)
            {
                result.Items = new List<CategorizationItemModel>();

                foreach (var dcItem in dc.Items.NewEntities.Items)
                {
                    result.Items.Add(Transform(dcItem));
                }
            }

            result.Identifier = dc.Identifier;
            result.CategoryTypeRefDataCode = dc.CategoryTypeRefDataCode;
            result.CategoryRefDataCode = dc.CategoryRefDataCode;
            result.Type = Transform(dc.Type);
            result.IsMain = dc.IsMain;

            return result;
        }

        /// <summary>
        /// Class and Relation map by name. Any other value returns the model enum's zero value
        /// rather than throwing.
        /// </summary>
        private static CategorizationItemModel.CategorizationItemTypeEnum Transform(CategorizationItemTypeDataContract dc)
        {
            if (dc == CategorizationItemTypeDataContract.Class) return CategorizationItemModel.CategorizationItemTypeEnum.Class;
            if (dc == CategorizationItemTypeDataContract.Relation) return CategorizationItemModel.CategorizationItemTypeEnum.Relation;

            return default(CategorizationItemModel.CategorizationItemTypeEnum);
        }

        #endregion

        #region Company

        /// <summary>
        /// Returns an empty list for a company whose IsGroup is false. Otherwise it builds one
        /// contact per member company of the group. buyerCompany must not be null, since IsGroup is
        /// read directly.
        /// </summary>
        public List<ContactModel> GetAllMembroAgrupamentoType(CompanyModel buyerCompany)
        {
            var result = new List<ContactModel>();
            if (buyerCompany.IsGroup)
            {

                GetCompanyGroup(buyerCompany.Code, out var companies, out var companyGroupShares);
                // Count() is the LINQ extension, so it enumerates the collection. The null check
                // is redundant after GetCompanyGroup, which always returns a non-null companies
                // list.
                if (companies != null && companies.Count() > 0)
                {
                    foreach (var cmp in companies)
                    {
                        // The contact is looked up by the member company's Id and then
                        // dereferenced, so the lookup must return a contact. The member's own
                        // name, VAT and web address then overwrite the contact's values.
                        var cont = GetContactModel(cmp.Id);
                        cont.LegalName = cmp.LegalName;
                        cont.VAT = cmp.VAT;
                        cont.WebAddress = cmp.WebAddress;
                        result.Add(cont);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Both out parameters start as empty lists and are then replaced by the lists in the
        /// response. The request carries CommonSettings' application name and system user code
        /// instead of this instance's user, and the group's code is set both in the message info
        /// and on the message. Unlike the other calls, the client uses its default configuration
        /// rather than a marketplace-location endpoint.
        /// </summary>
        private void GetCompanyGroup(string companyCode, out CustomList<CompanyDataContract> companies, out CustomList<GroupShareDataContract> companyGroupShares)
        {
            using (var client = new CompaniesServiceClient())
            {
                companyGroupShares = new CustomList<GroupShareDataContract>();
                companies = new CustomList<CompanyDataContract>();

                GetGroupShareByCompanyCodeRequestMessage request = new GetGroupShareByCompanyCodeRequestMessage(new RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = companyCode,
                    UserCode = CommonSettings.SystemUserCode
                })
                { CompanyCode = companyCode };

                var response = client.GetGroupShareByCompanyCode(request);

                // These lines dereference response, GroupShares and Companies without checks, so a
                // null at any of those levels throws here. Items itself may be null.
                companyGroupShares = response.GroupShares.Items;
                companies = response.Companies.Items;
            }
            // Normalizes a null member list to an empty one so callers can enumerate it.
            // companyGroupShares gets no such treatment and may come back null.
            if (companies == null)
            {
                companies = new CustomList<CompanyDataContract>();
            }
        }

        /// <summary>
        /// A null code returns null without any service call. Company details come from the
        /// Community endpoint.
        /// </summary>
        public CompanyModel GetCompanyModel(string code)
        {
            if (code != null)
            {
                using (var companiesServiceClient = new CompaniesServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.Community, marketplaceLocation)))
                {
                    var request = new GetCompanyModelByCodeRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode)) { Code = code };
                    var response = companiesServiceClient.GetCompanyModelByCode(request);

                    if (response != null && response.QueryResult != null)
                    {
                        return Transform(response.QueryResult);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The nullable IsSmallCompany and IsGroup collapse to false when the service sends no
        /// value. A company with an unknown group flag is therefore treated as a non-group company
        /// by GetAllMembroAgrupamentoType.
        /// </summary>
        private static CompanyModel Transform(GetCompanyModelByCodeQueryResultSetDataContract dc)
        {
            return new CompanyModel()
            {
                Id = dc.Id,
                Code = dc.Code,
                CompanyTypeId = dc.CompanyTypeId,
                VAT = dc.VAT,
                CountryOriginCode = dc.CountryOriginCode,
                WebAddress = dc.WebAddress,
                OtherMainSubjectsOfActivity = dc.OtherMainSubjectsOfActivity,
                IsSmallCompany = dc.IsSmallCompany.HasValue ? dc.IsSmallCompany.Value : false,
                LegalName = dc.LegalName,
                IsGroup = dc.IsGroup.HasValue ? dc.IsGroup.Value : false,
                VKZType = dc.VKZType,
                CommercialName = dc.CommercialName,
                AccountName = dc.AccountName,
                AccountBankName = dc.AccountBankName,
                AccountIBAN = dc.AccountIBAN,
                AccountSWIFT = dc.AccountSWIFT
            };
        }

        /// <summary>
        /// Fetches a lighter company reference from the References endpoint. A null code, response
        /// or query result returns null.
        /// </summary>
        public CompanyRefModel GetCompanyRefModel(string code)
        {
            if (code != null)
            {
                using (var referencesServiceClient = new ReferencesServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.References, marketplaceLocation)))
                {
                    var request = new GetCompanyRefModelByCodeRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode)) { Code = code };
                    var response = referencesServiceClient.GetCompanyRefModelByCode(request);

                    if (response != null && response.QueryResult != null)
                    {
                        return Transform(response.QueryResult);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Copies only Id, Code, CommercialName and VAT. Any other fields the reference contract
        /// carries are not mapped.
        /// </summary>
        private static CompanyRefModel Transform(GetCompanyRefModelByCodeQueryResultSetDataContract dc)
        {
            return new CompanyRefModel()
            {
                Id = dc.Id,
                Code = dc.Code,
                CommercialName = dc.CommercialName,
                VAT = dc.VAT
            };
        }

        #endregion
    }
}
