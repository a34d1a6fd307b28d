/*
 * Reads mobile employee records and contact person pictures through the session's generic DAOs,
 * with one awaited DAO query per call; pictures come back as Base64 text.
 */
using System.Collections.Generic;
using Bradefen.DAO;
using Bradefen.Data.Entities.Mobile;
using System;
using System.Security.Cryptography.X509Certificates;
using Bradefen.Common;

namespace Bradefen.BusinessLogic.Mobile
{
    public class MobileBL : BaseBL
    {
        #region Constructor

        public MobileBL(DAOSession session) : base(session)
        {

        }

        #endregion

        public async Task<NewMobileEmployee> GetMobileEmployee(int i3d)
        {
            return await Session.GetGenericDAO<NewMobileEmployee>().GetById(i3d);
        }

        public async Task<IList<NewMobileEmployee>> GetMobileEmployee()
        {
            // Only employees whose State equals 1 are listed.
            return await Session.GetGenericDAO<NewMobileEmployee>().GetList(f => f.State == 1);
        }

        public async Task<string> GetContactPersonImage(int i3d)
        {
            byte[] dbImage = (await Session.GetGenericDAO<NewMobileContactPerson>().GetById(i3d)).Picture;

            // A stored picture of bytes 0x01 0x02 becomes "AQI=", and a missing picture yields an
            // empty string rather than null.
            if (dbImage != null)
            {
                string base64Image = Convert.ToBase64String(dbImage);

                return base64Image;
            }
            return string.Empty;
        }

    }
}
