/*
 * Starts the integrator job either as a Windows service or, when the first argument is /debug, in
 * a JobTester window instead.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using Fenlalio.CommonLibrary.WindowsServicesBase.Tester;
using ExternalIntegration.ExternalIntegrator.Service;
using Fenlalio.CommonLibrary.WindowsServicesBase.DebugableJob;

namespace ExternalIntegration.ExternalIntegrator
{
    static class IntegratorProgram
    {
        static void Main(string[] args)
        {
            // The length check keeps a run with no arguments from indexing past the array, and
            // ToLower lets /DEBUG or /Debug match too.
            if (args.Length > 0 && args[0].ToLower().Equals("/debug"))
            {
                Application.Run(new JobTester(new IntegratorJob()));
            }
            else
            {
                ServiceBase[] servicesToRun;

                servicesToRun = new ServiceBase[]
				{
					new IntegratorJob()
				};

                ServiceBase.Run(servicesToRun);
            }

        }
    }
}
