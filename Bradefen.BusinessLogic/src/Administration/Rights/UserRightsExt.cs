/*
 * Answers right checks for an app user or a web account by opening a new BLSession per call and
 * asking AppRightsBL. The int overload for app users is the base: the enum and SystemRight
 * overloads convert to int and call it. IsAdmin only reads group names already loaded on the user.
 */
using Bradefen.BusinessLogic;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;

namespace Bradefen.BusinessLogic.Administration.Rights
{
    public static class UserRightsExt
    {
        public async static Task<bool> HasUserRight(this AppUser CurrUser, int RightID)
        {
            // Any exception, including one from a null user, is caught and turns into false, so a
            // failed lookup reads as no right.
            try
            {
                using BLSession session = new();
                return await session.GetBL<AppRightsBL>().HasUserRight(CurrUser.I3D, RightID);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The same check for a right named by an enum member, answered synchronously.
        /// </summary>
        public static bool HasUserRight<TRight>(this AppUser CurrUser, TRight right) where TRight : struct, Enum
        {
            // Convert.ToInt32 yields the member's numeric value, so a member declared as 12 checks
            // right 12.
            return CurrUser.HasUserRight(Convert.ToInt32(right)).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The same check for a system right, awaited as the callers do.
        /// </summary>
        public static Task<bool> HasUserRight(this AppUser CurrUser, SystemRight right)
        {
            return CurrUser.HasUserRight((int)right);
        }

        public async static Task<bool> HasWebRight(this WebAccount webAccount,
            WebAccountRightsConst rightI3D)
        {
            using BLSession session = new BLSession();
            // Unlike the app-user check, exceptions here are not caught and reach the caller.
            return await session.GetBL<AppRightsBL>().HasWebAccountRight(webAccount, rightI3D);
        }
        public async static Task<bool> HasWebRight(this WebAccount webAccount,
            int rightI3D)
        {
            using BLSession session = new BLSession();
            return await session.GetBL<AppRightsBL>().HasWebAccountRight(webAccount, rightI3D);
        }

        public static bool IsAdmin(this AppUser CurrUser)
        {
            try
            {
                // A null user or Groups throws and is caught, giving false. Only the name is
                // compared, not the id 6 that AppUserGroupBL also accepts.
                return CurrUser.Groups.Where(g => g.Name == "Administratoren").FirstOrDefault() != null;
            }
            catch
            {
                return false;
            }
        }
    }
}
