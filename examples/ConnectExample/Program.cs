/*
 * Drives the Connect validators and the Connect handler from the command line. The caller's
 * context and an answer to the Connect-active query are set once. Each numbered call then builds a
 * fresh result marked successful and runs ConnectOffer before ConnectSecurity. The first refusal
 * is copied into the result, and a newly loaded ConnectHandler fills in the response that is
 * printed.
 */
using System;
using AlneDex.ExternalIntegration.Entities.Connect.BusinessTransactions;
using AlneDex.Services.Marketplace.Contracts.AppProfiles;
using ExternalIntegration.InterfaceIntegrationResult.v1;
using ExternalIntegration.InterfaceModule;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Stubs;

/// <summary>
/// Plays the Connect API's part: ConnectExample USER COMPANY ACTIVE(true|false) OPERATION CALLS
/// runs the validators for each call of the operation and hands the outcome to ConnectHandler.
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        // The stub keeps this context per thread, so it is set on the thread that later runs the
        // plug-ins.
        BusinessTransaction.CurrentContext = new BusinessTransaction(args[0], args[1]);
        bool active = bool.Parse(args[2]);
        // Connect counts as active only when ACTIVE is true and the query names the COMPANY
        // argument; with true and C1, a query for C2 still gets false.
        ServiceAnswers.Register<CompanyFenlalioConnectIsActiveRequestMessage, CompanyFenlalioConnectIsActiveResponseMessage>(
            request => new CompanyFenlalioConnectIsActiveResponseMessage { FenlalioConnectIsActive = active && request.CompanyCode == args[1] });

        // CALLS is parsed again before each round; zero or a negative count runs no call.
        for (int call = 1; call <= int.Parse(args[4]); call++)
        {
            var result = new HandlerIntegrationResult { Item = new PlatformExternalItem { OperationUniqueName = args[3] }, Integration = new IntegrationResult(), Success = true };
            foreach (var name in new[] { "ConnectOffer", "ConnectSecurity" })
            {
                var validator = InterfaceModuleHelper.CreateInterface<IModuleValidator>("ExternalIntegration." + name + ".v1.dll", "ExternalIntegration." + name + ".v1." + name);
                var validation = validator.Execute(null, args[3], new ExternalIntegrationSettings());
                Console.WriteLine("call {0}: {1} {2}", call, name, validation.Success ? "passed" : "refused");
                // A refusal copies that validator's errors and stack trace and skips the other
                // validator, so when ConnectOffer refuses, ConnectSecurity never runs for that
                // call.
                if (!validation.Success)
                {
                    result.Success = false;
                    result.ErrorMessagesConnect = validation.ErrorMessagesConnect;
                    result.StackTrace = validation.StackTrace;
                    break;
                }
            }

            var handler = InterfaceModuleHelper.CreateInterface<IIntegrationResultHandler>("ExternalIntegration.ConnectHandler.v1.dll", "ExternalIntegration.ConnectHandler.v1.ConnectHandler");
            handler.HandleResult(result);
            // GetType().Name shows which output subclass the handler left in ResponseConnect.
            var output = (BusinessTransactionExternalIntegrationOutput)result.ResponseConnect;
            Console.WriteLine("call {0}: {1} Success={2} ErrorCode={3}", call, output.GetType().Name, output.Success, output.ErrorCode);
        }
    }
}
