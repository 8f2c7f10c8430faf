// Replaces the platform common library's CommonSettings: the application's name and its system
// company and user, read from the app settings of the same names.
using System.Configuration;

namespace Fenlalio.CommonLibrary.Common
{
    public static class CommonSettings
    {
        public static string ApplicationName
        {
            get { return ConfigurationManager.AppSettings["ApplicationName"]; }
        }

        public static string SystemCompanyCode
        {
            get { return ConfigurationManager.AppSettings["SystemCompanyCode"]; }
        }

        public static string SystemUserCode
        {
            get { return ConfigurationManager.AppSettings["SystemUserCode"]; }
        }
    }
}
