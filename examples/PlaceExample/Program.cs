using System;
using ExternalIntegration.InterfaceModule;

/// <summary>
/// Plays the PLACE job's part, which the integrator leaves out: PlaceExample OPERATION... runs the
/// PLACE module for each operation and prints its answer.
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        var module = InterfaceModuleHelper.CreateInterface<IModule>("ExternalIntegration.MOCKModules.v1.dll", "ExternalIntegration.MOCKModules.v1.PLACEMOCKModule");
        foreach (string operation in args)
        {
            var result = module.Execute(new PlatformExternalItem { OperationUniqueName = operation, IntegrationName = "PLACE" }, new ExternalIntegrationSettings { Type = IntegrationTypeEnum.PLACE });
            object code;
            result.Data.TryGetValue("ResultCode", out code);
            Console.WriteLine("{0}: Success={1} ResultCode={2} {3}", operation, result.Success, code, result.ErrorMessage);
        }
    }
}
