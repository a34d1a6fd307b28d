/*
 * Plain settings object, not a BaseEntity, holding a remember-login flag, the login user name and
 * database name, and a web-service-connection flag.
 */
namespace Bradefen.Data.Entities.Administration.Environments
{
    public class RememberLoginSettings
    {
        #region Public Properties

        public bool RememberLogin { get; set; }

        public string LoginUsername { get; set; }

        public string LoginDatabaseName { get; set; }

        public bool IsWebServiceConnection { get; set; }

        #endregion Public Properties
    }
}
