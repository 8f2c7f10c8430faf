// Replaces the platform's file archive client. The archive keeps its files in the folder named by
// the app setting ArchiveFolder (under a key location where one is given); files are published
// from the Repository folder into the public MagicBucket folder.
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;

namespace AlneDex.Archive.Client
{
    public class ClientArchive
    {
        private readonly string archiveFolder = ConfigurationManager.AppSettings["ArchiveFolder"];
        private readonly string repository = ConfigurationManager.AppSettings["Repository"];
        private readonly string publicFolder = ConfigurationManager.AppSettings["MagicBucket"];

        private string ArchivePath(string fileId, string keyLocation = null)
        {
            return Path.Combine(archiveFolder, keyLocation ?? string.Empty, fileId);
        }

        public bool FileExists(string fileId, string fileLocation)
        {
            return File.Exists(ArchivePath(fileId, fileLocation));
        }

        /// <summary>
        /// Publishes the file of that id in the repository folder; false when there is none.
        /// </summary>
        public bool StorePublicFile(string fileId, string userCode, bool validateWithDB, bool overwrite)
        {
            string source = Path.Combine(repository, fileId);
            if (!File.Exists(source))
            {
                return false;
            }

            Directory.CreateDirectory(publicFolder);
            File.Copy(source, Path.Combine(publicFolder, fileId), true);
            return true;
        }

        public bool StoreXmlData(string fileId, string keyLocation, string xmlData)
        {
            string path = ArchivePath(fileId, keyLocation);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, xmlData);
            return true;
        }

        /// <summary>
        /// Stores the bytes under the hash of their content, which it returns.
        /// </summary>
        public string StoreFileFromByteArr(string fileName, byte[] fileContent)
        {
            string hashName;
            using (var sha1 = SHA1.Create())
            {
                hashName = BitConverter.ToString(sha1.ComputeHash(fileContent)).Replace("-", string.Empty);
            }

            Directory.CreateDirectory(archiveFolder);
            File.WriteAllBytes(ArchivePath(hashName), fileContent);
            return hashName;
        }

        public string RetrievePublicFilePath(string fileHashName)
        {
            string path = Path.Combine(publicFolder, fileHashName);
            return File.Exists(path) ? path : null;
        }

        public byte[] RetrieveFileData(string fileHashName, string[] owners, string[] ownerTypes)
        {
            string path = ArchivePath(fileHashName);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }
}
