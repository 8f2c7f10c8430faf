/*
 * Per-instance caller context: the marketplace location picks the service endpoint, and the user
 * and company codes go with each request.
 */
using System;
using System.Linq.Expressions;
using ExternalIntegration.InterfaceModel.v1;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        private String marketplaceLocation;
        private String userCode;
        private String companyCode;
    }
}
