/*
 * Turns location reference data and tendering-service query results into interface models for the
 * Factory. Location lookups read LocationRefDataCache.Instance, and the level queries climb
 * ParentLocation links from a starting location. Each service method opens a
 * TenderingServiceClient on the LongSync endpoint for this.marketplaceLocation and sends a request
 * stamped with userCode and companyCode. When the response, its QueryResult and its Items are all
 * non-null, the items go to a Transform overload; otherwise the method returns null. The using
 * block disposes the client whether the method returns inside it or after it.
 */
using System.Collections.Generic;
using System.Net.Mail;


using NextWay.Services.Marketplace.Contracts.Tendering;

using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ReferenceData.Entities.Client.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// A null key returns null without touching the cache, but an empty key is still looked up.
        /// The language code decides which cache call runs, and a cache miss on either branch falls
        /// through to the final null.
        /// </summary>
        public LocationRefDataModel GetLocationRefDataModel(string key, string languageCode = null)
        {
            if (key != null)
            {
                // IsNullOrEmpty treats an empty language code the same as none, so "" reads
                // through the plain Get rather than GetFromLanguage.
                if (string.IsNullOrEmpty(languageCode))
                {
                    LocationRefData locationRefData = LocationRefDataCache.Instance.Get(key);
                    if (locationRefData != null)
                    {
                        return Transform(locationRefData);
                    }
                }
                else
                {
                    LocationRefData locationRefData = LocationRefDataCache.Instance.GetFromLanguage(key, languageCode);
                    if (locationRefData != null)
                    {
                        return Transform(locationRefData);
                    }
                }

            }
            return null;
        }

        /// <summary>
        /// Recurses through ParentLocation, so the result holds the whole ancestor chain as nested
        /// models and stops at the first location with no parent. For example, a location with a
        /// parent and a grandparent yields three nested models, with the grandparent's
        /// ParentLocation null.
        /// </summary>
        private static LocationRefDataModel Transform(LocationRefData locationRefData)
        {
            LocationRefDataModel model = new LocationRefDataModel
            {
                Code = locationRefData.Code,
                Description = locationRefData.Description.Value,
                Level = locationRefData.Level,
                ParentLocation = locationRefData.ParentLocation == null ? null : Transform(locationRefData.ParentLocation)
            };

            return model;
        }

        /// <summary>
        /// Checks the selected location first and then each ancestor in turn, returning the
        /// Description of the first whose Level equals level. For example, a selected location at
        /// level 3 asked for level 1 climbs two parents before matching. Only the location and its
        /// ancestors are checked, never its children.
        /// </summary>
        public string GetLocationDescription(int level, string selectedLocationCode)
        {
            if (!(string.IsNullOrEmpty(selectedLocationCode)))
            {
                LocationRefData currentLocation = LocationRefDataCache.Instance.Get(selectedLocationCode);

                while (currentLocation != null)
                {
                    if (currentLocation.Level == level)
                    {
                        return currentLocation.Description.Value;
                    }

                    currentLocation = currentLocation.ParentLocation;
                }
            }

            // The same "" comes back for an empty code, a cache miss or a chain with no matching
            // level, so callers cannot tell these cases apart.
            return "";
        }

        /// <summary>
        /// Same upward walk as GetLocationDescription, but returns Code. Any change to how a level
        /// is matched should be made in both methods so that code and description stay consistent.
        /// </summary>
        public string GetLocationCode(int level, string selectedLocationCode)
        {
            if (!(string.IsNullOrEmpty(selectedLocationCode)))
            {
                LocationRefData currentLocation = LocationRefDataCache.Instance.Get(selectedLocationCode);

                while (currentLocation != null)
                {
                    if (currentLocation.Level == level)
                    {
                        return currentLocation.Code;
                    }

                    currentLocation = currentLocation.ParentLocation;
                }
            }

            // "" means an empty code, a code missing from the cache, or no location at the
            // requested level in the chain.
            return "";
        }

        /// <summary>
        /// Reads only the location's own Level and does not climb parents.
        /// </summary>
        public int GetLocationLevel(string locationCode)
        {
            if (!string.IsNullOrEmpty(locationCode))
            {
                LocationRefData currentLocation = LocationRefDataCache.Instance.Get(locationCode);
                
                if (currentLocation != null)
                {
                    return currentLocation.Level;
                }
            }

            // 0 covers both an empty code and a cache miss, so a caller cannot tell these from a
            // stored Level of 0.
            return 0;
        }

        /// <summary>
        /// Fetches every qualification item for the award across all lots. The result is null, not
        /// an empty list, when the service returns no Items collection.
        /// </summary>
        public List<AwardQualificationItemModel> GetAwardQualificationItemModel(long awardId)
        {
            // Each call builds and disposes its own client, so no connection is shared between
            // calls or methods.
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.LongSync, this.marketplaceLocation)))
            {
                GetAwardQualificationItemsByAwardIdRequestMessage request = new GetAwardQualificationItemsByAwardIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    AwardId = awardId                    
                };

                GetAwardQualificationItemsByAwardIdResponseMessage response = client.GetAwardQualificationItemsByAwardId(request);
                // All three parts of the chain are tested because any of them may be null. Only a
                // non-null Items collection is handed to Transform.
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }
            return null;
        }

        /// <summary>
        /// Same as the award-wide overload, but the request also carries LotIdentifier, which
        /// narrows the items to one lot.
        /// </summary>
        public List<AwardQualificationItemModel> GetAwardQualificationItemModel(long awardId, string lotIdentifier)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.LongSync, this.marketplaceLocation)))
            {
                GetAwardQualificationItemsByAwardIdLotIdentifierRequestMessage request = new GetAwardQualificationItemsByAwardIdLotIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    AwardId = awardId,
                    LotIdentifier = lotIdentifier
                };

                GetAwardQualificationItemsByAwardIdLotIdentifierResponseMessage response = client.GetAwardQualificationItemsByAwardIdLotIdentifier(request);
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }
            return null;
        }

        /// <summary>
        /// Fetches the notes on the award's qualification items rather than the items themselves.
        /// It follows the same null-on-missing-result rule as the item queries.
        /// </summary>
        public List<AwardQualificationItemNoteModel> GetAwardQualificationItemNoteModel(long awardId)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.LongSync, this.marketplaceLocation)))
            {
                GetAwardQualificationItemsNotesByAwardIdRequestMessage request = new GetAwardQualificationItemsNotesByAwardIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    AwardId = awardId
                };

                GetAwardQualificationItemsNotesByAwardIdResponseMessage response = client.GetAwardQualificationItemsNotesByAwardId(request);
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }
            return null;
        }

        /// <summary>
        /// Lot-scoped variant of the notes query. LotIdentifier is passed through as given, without
        /// checks on this side.
        /// </summary>
        public List<AwardQualificationItemNoteModel> GetAwardQualificationItemNoteModel(long awardId, string lotIdentifier)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.LongSync, this.marketplaceLocation)))
            {
                GetAwardQualificationItemsNotesByAwardIdLotIdentifierRequestMessage request = new GetAwardQualificationItemsNotesByAwardIdLotIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    AwardId = awardId,
                    LotIdentifier = lotIdentifier
                };

                GetAwardQualificationItemsNotesByAwardIdLotIdentifierResponseMessage response = client.GetAwardQualificationItemsNotesByAwardIdLotIdentifier(request);
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }
            return null;
        }        

        /// <summary>
        /// The companyCode parameter hides the Factory field of the same name. Both the message
        /// info built below and the CompanyCode filter therefore use the caller's value, not the
        /// Factory's own companyCode.
        /// </summary>
        public List<AwardQualificationItemNoteModel> GetAwardQualificationItemNoteModel(long awardId, string lotIdentifier, string companyCode)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.LongSync, this.marketplaceLocation)))
            {
                // Because of that hiding, Utils.NewRequestMessageInfo here gets the parameter,
                // unlike every other method in this part, which passes the field.
                GetAwardQualificationItemsNotesByAwardIdLotIdentifierCompanyCodeRequestMessage request = new GetAwardQualificationItemsNotesByAwardIdLotIdentifierCompanyCodeRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    AwardId = awardId,
                    LotIdentifier = lotIdentifier,
                    CompanyCode = companyCode
                };

                GetAwardQualificationItemsNotesByAwardIdLotIdentifierCompanyCodeResponseMessage response = client.GetAwardQualificationItemsNotesByAwardIdLotIdentifierCompanyCode(request);
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike the other qualification queries, this one returns QualificationItem objects from
        /// the contracts namespace rather than interface models. The award is found by its unique
        /// identifier string, not its numeric id.
        /// </summary>
        public List<QualificationItem> GetAwardQualificationItemsByAwardUniqueIdentifier(string uniqueIndentifier)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.LongSync, this.marketplaceLocation)))
            {
                GetAwardQualificationItemsByAwardUniqueIdentifierRequestMessage request = new GetAwardQualificationItemsByAwardUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    AwardUniqueIdentifier = uniqueIndentifier
                };

                GetAwardQualificationItemsByAwardUniqueIdentifierResponseMessage response = client.GetAwardQualificationItemsByAwardUniqueIdentifier(request);
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }
            return null;
        }

        /// <summary>
        /// Lots attached to a request. As in the other lot queries, a missing response, QueryResult
        /// or Items collection gives null.
        /// </summary>
        public List<LotModel> GetLotModelList(long requestId)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.LongSync, this.marketplaceLocation)))
            {
                GetLotModelListByRequestIdRequestMessage request = new GetLotModelListByRequestIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    RequestId = requestId
                };

                GetLotModelListByRequestIdResponseMessage response = client.GetLotModelListByRequestId(request);

                // The compiler picks the Transform overload from the element type of Items, so
                // each query's result type needs its own matching overload.
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }
            return null;
        }

        /// <summary>
        /// Lots as they stand under an amendment. The result is mapped by the amendment-contract
        /// Transform overload below.
        /// </summary>
        public List<LotModel> GetAmendmentLotModelList(long amendmentId)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.LongSync, this.marketplaceLocation)))
            {
                GetLotModelListByAmendmentIdRequestMessage request = new GetLotModelListByAmendmentIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    AmendmentId = amendmentId
                };

                GetLotModelListByAmendmentIdResponseMessage response = client.GetLotModelListByAmendmentId(request);
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }
            return null;
        }

        /// <summary>
        /// Lots for an award. The result is mapped by the award-contract Transform overload below.
        /// </summary>
        public List<LotModel> GetAwardLotModelList(long awardId)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.LongSync, this.marketplaceLocation)))
            {
                GetLotModelListByAwardIdRequestMessage request = new GetLotModelListByAwardIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    AwardId = awardId
                };
                GetLotModelListByAwardIdResponseMessage response = client.GetLotModelListByAwardId(request);
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }
            return null;
        }

        /// <summary>
        /// Lots linked to a procurement contract id. It uses the same endpoint and request stamping
        /// as the other lot queries.
        /// </summary>
        public List<LotModel> GetLotModelListForContractId(long procurementContractId)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.LongSync, this.marketplaceLocation)))
            {
                GetLotModelListByProcurementContractIdRequestMessage request = new GetLotModelListByProcurementContractIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    ProcurementContractId = procurementContractId
                };

                GetLotModelListByProcurementContractIdResponseMessage response = client.GetLotModelListByProcurementContractId(request);
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }
            return null;
        }

        /// <summary>
        /// Copies ten fields one to one into a new LotModel for each data contract. Input order is
        /// kept, and an empty input yields an empty, non-null list. A null list is never passed
        /// here, because the callers check Items first.
        /// </summary>
        private static List<LotModel> Transform(CustomList<GetLotModelListByAwardIdQueryResultSetDataContract> dcList)
        {
            List<LotModel> outList = new List<LotModel>();

            // No filtering or de-duplication happens, so repeated contracts produce repeated
            // LotModel entries.
            foreach (GetLotModelListByAwardIdQueryResultSetDataContract dc in dcList)
            {
                LotModel model = new LotModel();

                model.Id = dc.Id;
                model.Identifier = dc.Identifier;
                model.CategoryId = dc.CategoryId;
                model.Name = dc.Name;
                model.Description = dc.Description;
                model.AdditionalInformation = dc.AdditionalInformation;
                model.BasePrice = dc.BasePrice;
                model.BasePriceVAT = dc.BasePriceVAT;
                model.LotNumber = dc.LotNumber;
                model.IsCategoryInherited = dc.IsCategoryInherited;

                outList.Add(model);
            }

            return outList;
        }

        /// <summary>
        /// Performs the same field-by-field mapping as the award overload, for the amendment data
        /// contract. When LotModel gains a field, both overloads need the new assignment or one
        /// source will leave it unset.
        /// </summary>
        private static List<LotModel> Transform(CustomList<GetLotModelListByAmendmentIdQueryResultSetDataContract> dcList)
        {
            List<LotModel> outList = new List<LotModel>();

            foreach (GetLotModelListByAmendmentIdQueryResultSetDataContract dc in dcList)
            {
                LotModel model = new LotModel();

                model.Id = dc.Id;
                model.Identifier = dc.Identifier;
                model.CategoryId = dc.CategoryId;
                model.Name = dc.Name;
                model.Description = dc.Description;
                model.AdditionalInformation = dc.AdditionalInformation;
                model.BasePrice = dc.BasePrice;
                model.BasePriceVAT = dc.BasePriceVAT;
                model.LotNumber = dc.LotNumber;
                model.IsCategoryInherited = dc.IsCategoryInherited;
                // Unlike the award overload, the Add follows the assignments directly, but the
                // mapping and resulting order are the same.
                outList.Add(model);
            }

            return outList;
        }
    }
}
