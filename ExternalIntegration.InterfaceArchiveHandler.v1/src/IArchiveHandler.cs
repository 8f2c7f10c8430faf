namespace ExternalIntegration.InterfaceArchiveHandler.v1
{
    /// <summary>
    /// Archive calls that a module makes through an archive handler: files made public, stored and
    /// fetched. SetInitialData gives the handler the caller's context first.
    /// </summary>
    public interface IArchiveHandler
    {
        void SetInitialData(string userCode, string companyCode, string marketplace, string data);
        bool FileExists(string fileId, string fileLocation);
        bool StorePublicFile(string fileId, bool validateWithDB = false);
        bool CreatePublicXmlFile(string fileId, string xmlData);
        bool CreatePublicXmlFile(string fileId, string completePublicFilePath, string xmlData);
        bool StoreXmlData(string fileId, string keyLocation, string xmlData);
        string StoreFileFromByteArr(string fileName, byte[] fileContent);
        string RetrievePublicFilePath(string fileHashName);
        byte[] RetrieveFileData(string fileHashName, string[] owners, string[] ownerTypes);
    }
}
