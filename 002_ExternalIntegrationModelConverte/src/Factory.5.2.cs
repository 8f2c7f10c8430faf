using System;
using NextWay.CategorizationSystem.MetaModel.SystemSettings;
using NextWay.CommonBusiness.Services.Contracts;
using NextWay.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.ReferenceData.Entities.Ids;
using System.Linq.Expressions;
using NextWay.Archive.Client;
using NextWay.Services.Marketplace.Contracts.Tendering;
using NextWay.ReferenceData.Entities.Client;
using NextWay.ReferenceData.Entities.Ids;
using NextWay.CategorizationSystem.MetaModel.Categorization;
using ExternalIntegration.InterfaceModel.v1;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Selects which configured endpoint every tendering client connects to, so it must be set
        /// before any lookup runs.
        /// </summary>
        private String marketplaceLocation;
        /// <summary>
        /// userCode and companyCode are sent with every request as the identity that the service
        /// scopes its results to.
        /// </summary>
        private String userCode;
        private String companyCode;
    }
}
