// Replaces the platform's file archive client. The archive keeps its files in the folder named by
// the app setting ArchiveFolder (under a key location where one is given); files are published
// from the Repository folder into the public MagicBucket folder.
using System;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using NextWay.Archive.Client;

namespace AlneDex.Archive.Client
{
    public class ClientArchive
    {
        private const string TempLocation = "temp";

        private readonly string archiveFolder = ConfigurationManager.AppSettings["ArchiveFolder"];
        private readonly string repository = ConfigurationManager.AppSettings["Repository"];
        private readonly string publicFolder = ConfigurationManager.AppSettings["MagicBucket"];

        private string ArchivePath(string fileId, string keyLocation = null)
        {
            return Path.Combine(archiveFolder, keyLocation ?? string.Empty, fileId);
        }

        private static byte[] ReadIfExists(string path)
        {
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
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
            return RetrieveFileDataWithoutValidation(fileHashName);
        }

        public byte[] RetrieveFileDataWithoutValidation(string fileHashName)
        {
            return ReadIfExists(ArchivePath(fileHashName));
        }

        /// <summary>
        /// Copies the archived file into the repository folder; false when the archive has none.
        /// </summary>
        public bool RetrieveFile(string fileId, string[] owners, string[] ownerTypes, bool overwrite)
        {
            string source = ArchivePath(fileId);
            if (!File.Exists(source))
            {
                return false;
            }

            Directory.CreateDirectory(repository);
            File.Copy(source, Path.Combine(repository, fileId), overwrite);
            return true;
        }

        /// <summary>
        /// Zips the archived files, each under its original name, into a temporary file of the
        /// archive, and returns that file's id (read back with RetrieveTempFileData).
        /// </summary>
        public string RetrieveZIPFileID(FileToZIPInfo[] files, string zipFileName, string userCode, string companyCode)
        {
            string zipId = Guid.NewGuid().ToString("N") + "/" + zipFileName;
            string zipPath = ArchivePath(zipId, TempLocation);
            Directory.CreateDirectory(Path.GetDirectoryName(zipPath));
            using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (FileToZIPInfo file in files)
                {
                    zip.CreateEntryFromFile(ArchivePath(file.FileHash, file.KeyLocation), file.OriginalName);
                }
            }

            return zipId;
        }

        public byte[] RetrieveTempFileData(string fileHashName, string userCode, string companyCode)
        {
            return ReadIfExists(ArchivePath(fileHashName, TempLocation));
        }
    }
}

namespace NextWay.Archive.Client
{
    /// <summary>
    /// One archived file to put in a zip: its hash name, key location and the name it gets there.
    /// </summary>
    public class FileToZIPInfo
    {
        public string FileHash { get; set; }

        public string KeyLocation { get; set; }

        public string OriginalName { get; set; }
    }
}
