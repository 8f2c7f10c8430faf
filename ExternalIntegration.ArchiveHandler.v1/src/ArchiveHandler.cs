/*
 * Wraps an archive client for checking, storing and retrieving files and XML data, and reads a
 * repository folder from app settings when constructed. Each archive method creates a new
 * ClientArchive and passes its arguments through. SetInitialData should run before StorePublicFile
 * or either CreatePublicXmlFile overload, since they send the stored user code, which is null
 * until set. Both XML overloads write the text to disk first, then register the file as public.
 */
using ExternalIntegration.InterfaceArchiveHandler.v1;
using ExternalIntegration.InterfaceIntegrationResult.v1;
using ExternalIntegration.InterfaceModule;
using AlneDex.Archive.Client;
using System.Configuration;
using System.IO;


namespace ExternalIntegration.ArchiveHandler.v1
{
    public class ArchiveHandler : IIntegrationResultHandler, IArchiveHandler
    {
        string magicBucket;
        string repository;

        string userCode; 
        string companyCode;
        string marketplaceLocation;
        string data;

        public ArchiveHandler()
        {
 
            magicBucket = ConfigurationManager.AppSettings["MagicBucket"];
            repository = ConfigurationManager.AppSettings["Repository"];
        }


        /// <summary>
        /// Keeps caller context in fields; of these, only userCode is read by the methods here.
        /// </summary>
        public void SetInitialData(string userCode, string companyCode, string marketplace, string data)
        {
            this.userCode = userCode;
            this.companyCode = companyCode;
            this.marketplaceLocation = marketplace;
            this.data = data;

        }

        public bool FileExists(string fileId, string fileLocation)
        {
            ClientArchive ca = new ClientArchive();

            return ca.FileExists(fileId, fileLocation);
        }

        public bool StorePublicFile(string fileId, bool validateWithDB = false)
        {
            ClientArchive ca = new ClientArchive();
            
            // The final flag is always false.
            return ca.StorePublicFile(fileId, userCode, validateWithDB, false);
        }

        public bool CreatePublicXmlFile(string fileId, string xmlData)
        {
            // The setting must end with a separator: "C:\repo\" + "a.xml" gives "C:\repo\a.xml".
            // An unset setting is null and concatenates as empty, leaving a relative path.
            File.WriteAllText(repository + fileId, xmlData);

            return StorePublicFile(fileId, false);
        }

        public bool CreatePublicXmlFile(string fileId, string completePublicFilePath, string xmlData)
        {
            // Writes to the given full path, not under the repository folder.
            File.WriteAllText(completePublicFilePath, xmlData);

            return StorePublicFile(fileId, false);
        }

        public bool StoreXmlData(string fileId, string keyLocation, string xmlData)
        {
            ClientArchive ca = new ClientArchive();
            return ca.StoreXmlData(fileId, keyLocation, xmlData);
        }

        public string StoreFileFromByteArr(string fileName, byte[] fileContent)
        {
            ClientArchive ca = new ClientArchive();
            return ca.StoreFileFromByteArr(fileName, fileContent);
        }

        public string RetrievePublicFilePath(string fileHashName)
        {
            ClientArchive ca = new ClientArchive();
            return ca.RetrievePublicFilePath(fileHashName);
        }

        /// <summary>
        /// Owners and owner types go to the client unchanged.
        /// </summary>
        public byte[] RetrieveFileData(string fileHashName, string[] owners, string[] ownerTypes)
        {
            ClientArchive ca = new ClientArchive();
            return ca.RetrieveFileData(fileHashName, owners, ownerTypes);
        }

        public void HandleResult(IIntegrationResultHandlerIntegrationResult result)
        {

        }
    }
}
