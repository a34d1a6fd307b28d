using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Data.WebServices.Administration.Login;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Administration.Logins
{
    /// <summary>
    /// What a client learns about its own login: the profile and rights of an application user or of
    /// a web account.
    /// </summary>
    public class UserLoginInformationWebServiceBL : BaseBL
    {
        public UserLoginInformationWebServiceBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The application user's name, last login and the rights its groups hold.
        /// </summary>
        public async Task<Result<LoggedInUserInformationDTO>> GetCommonLoginInformations(AppUser user)
        {
            if (user == null)
            {
                return Result<LoggedInUserInformationDTO>.AsError("No user is logged in.");
            }

            var session = Session.GetSession();
            var groupI3Ds = session.Query<AppUserMember>().Where(m => m.AppUserI3D == user.I3D).Select(m => m.GroupI3D);
            var rightI3Ds = session.Query<AppGroupRightAssignment>().Where(a => groupI3Ds.Contains(a.GroupI3D)).Select(a => a.RightI3D);
            List<AppRightPreviewDTO> rights = session.Query<AppRight>().Where(r => rightI3Ds.Contains(r.I3D)).ToList()
                .Select(r => new AppRightPreviewDTO { I3D = r.I3D, Number = r.Number, FormName = r.FormName, FormControl = r.FormControl, Text = r.Text })
                .ToList();

            return Result<LoggedInUserInformationDTO>.AsSuccess(new LoggedInUserInformationDTO
            {
                AppUserI3D = user.I3D,
                Username = user.Name,
                Lastname = user.Employee?.FullName,
                LastLogin = user.LoginTime,
                LoginType = user.AuthentificationKind.ToString(),
                Rights = rights
            });
        }

        /// <summary>
        /// The web account's customer, address and contact, its last login and its portal rights.
        /// </summary>
        public async Task<Result<LoggedInUserInformationDTO>> GetCommonLoginInformations(WebAccount webAccount)
        {
            if (webAccount == null)
            {
                return Result<LoggedInUserInformationDTO>.AsError("No web account is logged in.");
            }

            return Result<LoggedInUserInformationDTO>.AsSuccess(new LoggedInUserInformationDTO
            {
                I3D = webAccount.I3D,
                Username = webAccount.Username,
                CustomerI3D = webAccount.CustomerI3D,
                AdressI3D = webAccount.AddressI3D,
                ContactPersonI3D = webAccount.AddressContactI3D,
                LastLogin = webAccount.LastLoginDate,
                WebRights = (webAccount.WebRights ?? new List<WebRights>()).Select(r => new WebRightsDTO
                {
                    I3D = r.I3D,
                    Type = r.Type,
                    Caption = r.Caption,
                    WebRightsCategories = r.WebRightsCategories == null ? null : new WebRightsCategoriesDTO
                    {
                        I3D = r.WebRightsCategories.I3D,
                        Type = r.WebRightsCategories.Type,
                        Caption = r.WebRightsCategories.Caption
                    }
                }).ToList()
            });
        }

        /// <summary>
        /// The portal rights of the web account, as <see cref="GetCommonLoginInformations(WebAccount)"/> gives them.
        /// </summary>
        public async Task<IList<WebRightsDTO>> GetWebAccountRightsFromCurrentUser(int webAccountI3D)
        {
            var webAccount = await Session.GetGenericDAO<WebAccount>().GetById(webAccountI3D);
            var information = await GetCommonLoginInformations(webAccount);
            return information.Data?.WebRights;
        }

        /// <summary>
        /// Sets the new password of the login: a web account's own password (the one its login compares), an
        /// application user's as <see cref="UsersWebServiceBL.ChangePassword"/> sets it.
        /// </summary>
        public async Task<Result> UpdatePassword(LoggedInUser user, string newPassword)
        {
            if (user?.IsWebAccountLogin == true)
            {
                var webAccount = await Session.GetGenericDAO<WebAccount>().GetById(user.WebAccount.I3D);
                if (webAccount == null)
                {
                    return Result.AsError($"Web account {user.WebAccount.I3D} not found.");
                }

                webAccount.Password = newPassword;
                await Session.GetGenericDAO<WebAccount>().SaveOrUpdate(webAccount);
                return Result.AsSuccess();
            }

            return await new UsersWebServiceBL(Session).ChangePassword(user?.User, newPassword);
        }
    }
}
