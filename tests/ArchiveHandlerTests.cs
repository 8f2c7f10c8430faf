/*
 * Loads the archive handler module by assembly and type name through InterfaceModuleHelper and
 * checks its file operations against the folder named by the Repository app setting. xUnit makes a
 * new instance for each test, so the constructor creates that folder and sets user U1 and company
 * C1 before every test. One test covers public XML files, which are expected to land only inside
 * the repository. The other covers byte content, which is stored under a name the handler returns
 * and read back with that name.
 */
using System.Configuration;
using System.IO;
using System.Text;
using ExternalIntegration.InterfaceArchiveHandler.v1;
using ExternalIntegration.InterfaceModule;
using Xunit;

namespace ExternalIntegration.Tests
{
    public class ArchiveHandlerTests
    {
        private readonly IArchiveHandler archive;
        /// <summary>
        /// The tests add file names straight onto this value (repository + "notice.xml"), so the
        /// setting must end with a path separator.
        /// </summary>
        private readonly string repository = ConfigurationManager.AppSettings["Repository"];

        public ArchiveHandlerTests()
        {
            Directory.CreateDirectory(repository);
            archive = InterfaceModuleHelper.CreateInterface<IArchiveHandler>("ExternalIntegration.ArchiveHandler.v1.dll", "ExternalIntegration.ArchiveHandler.v1.ArchiveHandler");
            // Company C1 here is the same owner code passed to RetrieveFileData below, along with
            // the owner type Company.
            archive.SetInitialData("U1", "C1", "", null);
        }

        [Fact]
        public void CreatePublicXmlFile_WritesTheFileAndMakesItPublic()
        {
            // The two-argument overload is expected to write under the repository using the bare
            // name, as the read of repository + "notice.xml" below shows.
            Assert.True(archive.CreatePublicXmlFile("notice.xml", "<notice />"));
            Assert.True(archive.CreatePublicXmlFile("award.xml", repository + "award.xml", "<award />"));
            // A target path in the temp folder, outside the repository, is expected to give false,
            // and no public path is recorded for it later.
            Assert.False(archive.CreatePublicXmlFile("elsewhere.xml", Path.Combine(Path.GetTempPath(), "other.xml"), "<x />"));

            Assert.Equal("<notice />", File.ReadAllText(repository + "notice.xml"));
            Assert.Equal("<notice />", File.ReadAllText(archive.RetrievePublicFilePath("notice.xml")));
            Assert.Equal("<award />", File.ReadAllText(archive.RetrievePublicFilePath("award.xml")));
            Assert.Null(archive.RetrievePublicFilePath("elsewhere.xml"));
        }

        [Fact]
        public void StoredBytesComeBackAndExist_UnknownFileDoesNot()
        {
            byte[] content = Encoding.UTF8.GetBytes("contract document");

            // The returned name, not "contract.pdf", is the key that the retrieval and existence
            // checks below must use.
            string hashName = archive.StoreFileFromByteArr("contract.pdf", content);

            Assert.Equal(content, archive.RetrieveFileData(hashName, new[] { "C1" }, new[] { "Company" }));
            Assert.True(archive.FileExists(hashName, null));
            // With a null second argument only the stored name is looked up, so a name never
            // stored gives false.
            Assert.False(archive.FileExists("unknown", null));
            Assert.True(archive.StoreXmlData("data.xml", "notices", "<data />"));
            Assert.True(archive.FileExists("data.xml", "notices"));
        }
    }
}
