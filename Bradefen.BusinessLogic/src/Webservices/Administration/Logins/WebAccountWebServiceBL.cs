/*
 * Loads WebRights, WebRightsCategories and WebAccount entities through the session's generic DAO,
 * maps them to DTOs with ObjectMapper and wraps them in a Result. Lookups by key answer a missing
 * entity with an error Result, except the contact-person lookup, which succeeds with null Data.
 * Writes use the same DAO. SaveWebAccount sets creation and change stamps from the logged-in user
 * and keeps the stored password on updates that carry none. UpdatePassword touches only the
 * password and the change stamps, and DeleteWebAccount removes the entity. Calls share nothing but
 * the Session inherited from BaseBL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Administration.Login;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Administration.Logins
{
    /// <summary>
    /// Web accounts (customer portal logins) and the portal rights they can hold.
    /// </summary>
    public class WebAccountWebServiceBL : BaseBL
    {
        public WebAccountWebServiceBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        public async Task<Result<List<WebRightsDTO>>> GetAllWebRights()
        {
            IList<WebRights> rights = await Session.GetGenericDAO<WebRights>().GetList();
            return Result<List<WebRightsDTO>>.AsSuccess(ObjectMapper.Map<IList<WebRights>, List<WebRightsDTO>>(rights));
        }

        public async Task<Result<List<WebRightsCategoriesDTO>>> GetAllWebRightCategories()
        {
            IList<WebRightsCategories> categories = await Session.GetGenericDAO<WebRightsCategories>().GetList();
            return Result<List<WebRightsCategoriesDTO>>.AsSuccess(
                ObjectMapper.Map<IList<WebRightsCategories>, List<WebRightsCategoriesDTO>>(categories));
        }

        /// <summary>
        /// The right that makes a web account the administrator of its customer.
        /// </summary>
        public async Task<Result<WebRightsDTO>> GetCustomerAdministrationWebRight()
        {
            // The right is fetched by primary key, using the numeric value of
            // WebAccountRightsConst.ADMINISTRATION as the key. If no row has that key, the caller
            // gets an error Result.
            WebRights right = await Session.GetGenericDAO<WebRights>().GetById((int)WebAccountRightsConst.ADMINISTRATION);
            return right == null
                ? Result<WebRightsDTO>.AsError("The customer administration web right does not exist.")
                : Result<WebRightsDTO>.AsSuccess(ObjectMapper.Map<WebRights, WebRightsDTO>(right));
        }

        public async Task<Result<List<WebRightsDTO>>> GetAllWebRightsFromWebAccount(int webAccountI3D)
        {
            WebAccount account = await Session.GetGenericDAO<WebAccount>().GetById(webAccountI3D);
            if (account == null)
            {
                return Result<List<WebRightsDTO>>.AsError($"Web account {webAccountI3D} not found.");
            }

            // An account whose WebRights collection is null is handed to the mapper as an empty
            // list rather than as null.
            return Result<List<WebRightsDTO>>.AsSuccess(
                ObjectMapper.Map<IList<WebRights>, List<WebRightsDTO>>(account.WebRights ?? new List<WebRights>()));
        }

        public async Task<Result<List<WebAccountDTO>>> GetAllWebAccounts()
        {
            IList<WebAccount> accounts = await Session.GetGenericDAO<WebAccount>().GetList();
            return Result<List<WebAccountDTO>>.AsSuccess(ObjectMapper.Map<IList<WebAccount>, List<WebAccountDTO>>(accounts));
        }

        public async Task<Result<WebAccountDTO>> GetWebAccountByI3D(int webAccountI3D)
        {
            WebAccount account = await Session.GetGenericDAO<WebAccount>().GetById(webAccountI3D);
            return account == null
                ? Result<WebAccountDTO>.AsError($"Web account {webAccountI3D} not found.")
                : Result<WebAccountDTO>.AsSuccess(ObjectMapper.Map<WebAccount, WebAccountDTO>(account));
        }

        public async Task<Result<List<WebAccountDTO>>> GetWebAccountsByI3Ds(List<int> webAccountI3Ds)
        {
            // This is a filter on the key, so keys with no account are dropped without an error,
            // and a key listed twice still yields its account once.
            IList<WebAccount> accounts = await Session.GetGenericDAO<WebAccount>().GetList(a => webAccountI3Ds.Contains(a.I3D));
            return Result<List<WebAccountDTO>>.AsSuccess(ObjectMapper.Map<IList<WebAccount>, List<WebAccountDTO>>(accounts));
        }

        /// <summary>
        /// The web account of a contact person (an account of type address contact).
        /// </summary>
        public async Task<Result<WebAccountDTO>> GetWebAccountByContactPersonI3D(int contactPersonI3D)
        {
            WebAccount account = await Session.GetGenericDAO<WebAccount>()
                .GetEntity(a => a.Type == WebAccountDTO.TypeAddressContact && a.TypeI3D == contactPersonI3D);
            // Unlike GetWebAccountByI3D, a missing account here is a success with null Data, so
            // callers must check Data and not only the status.
            return Result<WebAccountDTO>.AsSuccess(account == null ? null : ObjectMapper.Map<WebAccount, WebAccountDTO>(account));
        }

        /// <summary>
        /// Saves the account and returns its key; an update without a password keeps the stored one.
        /// </summary>
        public async Task<Result<int?>> SaveWebAccount(WebAccountDTO webAccountDTO, LoggedInUser loggedInUser)
        {
            var dao = Session.GetGenericDAO<WebAccount>();
            // The DTO is mapped to a fresh entity, so the save writes the DTO's values and not a
            // merge with the stored row. I3D 0 marks a new account, which gets creation stamps.
            // Only the password is restored from storage below.
            WebAccount account = ObjectMapper.Map<WebAccountDTO, WebAccount>(webAccountDTO);
            if (account.I3D == 0)
            {
                account.CreatedByI3D = loggedInUser?.UserI3D;
                account.CreatedDate = DateTime.Now;
            }
            else if (account.Password == null)
            {
                // An update without a password reads the stored account to copy its password. For
                // example, a DTO with I3D 42 and Password null saves with account 42's current
                // password. If key 42 does not exist, the password stays null.
                account.Password = (await dao.GetById(account.I3D))?.Password;
            }

            // Change stamps are set on new and updated accounts alike. A null loggedInUser leaves
            // ChangedByI3D (and CreatedByI3D on new accounts) null.
            account.ChangedByI3D = loggedInUser?.UserI3D;
            account.ChangedDate = DateTime.Now;
            account = await dao.SaveOrUpdate(account);
            // The key is read from the entity that SaveOrUpdate returned, so a new account reports
            // the key it received on save.
            return Result<int?>.AsSuccess(account.I3D);
        }

        public async Task<Result> UpdatePassword(int webAccountI3D, string password, LoggedInUser loggedInUser)
        {
            var dao = Session.GetGenericDAO<WebAccount>();
            WebAccount account = await dao.GetById(webAccountI3D);
            if (account == null)
            {
                return Result.AsError($"Web account {webAccountI3D} not found.");
            }

            // Only the password and the change stamps are written. Update is used rather than
            // SaveOrUpdate because the account was just confirmed to exist.
            account.Password = password;
            account.ChangedByI3D = loggedInUser?.UserI3D;
            account.ChangedDate = DateTime.Now;
            await dao.Update(account);
            return Result.AsSuccess();
        }

        public async Task<Result> DeleteWebAccount(int webAccountI3D, LoggedInUser loggedInUser)
        {
            var dao = Session.GetGenericDAO<WebAccount>();
            WebAccount account = await dao.GetById(webAccountI3D);
            if (account == null)
            {
                return Result.AsError($"Web account {webAccountI3D} not found.");
            }

            await dao.Delete(account);
            return Result.AsSuccess();
        }
    }
}
