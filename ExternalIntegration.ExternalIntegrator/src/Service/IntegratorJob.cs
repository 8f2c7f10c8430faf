/*
 * Runs the base integrator job with one fixed query name, assigned to queryToRun before the base
 * StartJob is called.
 */
using ExternalIntegration.ExternalIntegratorBase;

namespace ExternalIntegration.ExternalIntegrator.Service
{
    public class IntegratorJob : IntegratorJobBase
    {
        protected override void StartJob()
        {
            queryToRun = "PlatformExternalItemPlatformExternalItemGetNextScheduledConfiguredItemsNotPLACSP";
            base.StartJob();
        }
    }
}
