// Stand-in: the maker's client helpers. Sign-in keeps who signed in and validates nothing; the server's
// name comes from the program's config.
using System.Configuration;

namespace Privifen.Nucleus.ClientHelper
{
    public static class UserManagement
    {
        /// <summary>
        /// Host name of the central server.
        /// </summary>
        public static string ServerName { get; set; }

        public static string UserName { get; private set; }

        public static void LogIn(string user, string password)
        {
            UserName = user;
        }
    }
}

namespace Privifen.Common
{
    public static class RemoteServerSettings
    {
        /// <summary>
        /// The "ServerName" setting of the program's config, or this machine when it is unset.
        /// </summary>
        public static string GetDefaultName()
        {
            return ConfigurationManager.AppSettings["ServerName"] ?? "localhost";
        }
    }
}
