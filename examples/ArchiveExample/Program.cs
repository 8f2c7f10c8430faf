using System;
using System.Configuration;
using System.IO;
using System.Text;
using ExternalIntegration.InterfaceArchiveHandler.v1;
using ExternalIntegration.InterfaceModule;

/// <summary>
/// Plays a module's part for the archive calls: ArchiveExample FILE_ID XML TEXT
/// publishes XML under FILE_ID, stores TEXT as a file and fetches it back.
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        Directory.CreateDirectory(ConfigurationManager.AppSettings["Repository"]);
        var archive = InterfaceModuleHelper.CreateInterface<IArchiveHandler>("ExternalIntegration.ArchiveHandler.v1.dll", "ExternalIntegration.ArchiveHandler.v1.ArchiveHandler");
        archive.SetInitialData("U1", "C1", "", null);

        Console.WriteLine("CreatePublicXmlFile({0}): {1}", args[0], archive.CreatePublicXmlFile(args[0], args[1]));
        Console.WriteLine("RetrievePublicFilePath({0}): {1}", args[0], archive.RetrievePublicFilePath(args[0]));
        string hashName = archive.StoreFileFromByteArr("text.txt", Encoding.UTF8.GetBytes(args[2]));
        Console.WriteLine("StoreFileFromByteArr: {0}", hashName);
        Console.WriteLine("RetrieveFileData: {0}", Encoding.UTF8.GetString(archive.RetrieveFileData(hashName, new[] { "C1" }, new[] { "Company" })));
        Console.WriteLine("FileExists({0}): {1}, FileExists(unknown): {2}", hashName, archive.FileExists(hashName, null), archive.FileExists("unknown", null));
    }
}
