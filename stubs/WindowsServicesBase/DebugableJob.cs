// Stands in for the platform common library's service base: a ServiceBase whose start and stop run
// the job, so the same job can run as a service or by hand in the JobTester window.
using System.ServiceProcess;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.DebugableJob
{
    public abstract class DebugableJob : ServiceBase
    {
        protected DebugableJob()
        {
            ServiceName = GetType().Name;
        }

        protected internal abstract void StartJob();

        protected internal abstract void StopJob();

        protected override void OnStart(string[] args)
        {
            StartJob();
        }

        protected override void OnStop()
        {
            StopJob();
        }
    }
}
