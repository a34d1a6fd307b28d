/*
 * Reads imported device click-counter rows for one SNMP detail key and maps them to
 * unassigned-counter DTOs. It also stamps the creator and creation time on new rows before saving
 * them. Both methods work through the generic DAO of the DAOSession handed to the base class.
 */
using TaldaLia.Bradefen.WebServices.Entities.ClickCounter;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using System.Net.WebSockets;
using System.Linq.Expressions;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.ClickCounter;

namespace Bradefen.BusinessLogic.ClickCounter
{
    public class DeviceClickCounterBL : DBBaseBL<DeviceClickCounterImported>
    {
        internal DeviceClickCounterBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The argument is matched against SNMPDetailI3D, not a printer column. Each matching row
        /// yields one DTO, in the order the DAO returns them.
        /// </summary>
        public async Task<List<DeviceClickCounterUnassignedDTO>> GetClickCounterByPrinterI3D(int printerI3D)
        {
            IList<DeviceClickCounterImported> snmpData = await Session.GetGenericDAO<DeviceClickCounterImported>().GetList(x => x.SNMPDetailI3D == printerI3D);
            var clickCounter = snmpData;
            List<DeviceClickCounterUnassignedDTO> retVal = new List<DeviceClickCounterUnassignedDTO>();
            foreach (var click in clickCounter)
            {
                // Ten fields are copied. The row's I3D and CreatedDate are not carried into the
                // DTO.
                retVal.Add(new DeviceClickCounterUnassignedDTO {
                    SNMPDetailI3D = click.SNMPDetailI3D,
                    CounterType = click.CounterType,
                    CounterValue = click.CounterValue,
                    CustomerI3D = click.CustomerI3D,
                    AddressI3D = click.AddressI3D,
                    DeviceName = click.DeviceName,
                    Manufacturer = click.Manufacturer,
                    Barcode = click.Barcode,
                    ScanDate = click.ScanDate,
                    CreatedByI3D = click.CreatedByI3D
                });
            }
            return retVal;
        }

        public async Task SaveClickCounter(DeviceClickCounterImported unassignedClick, LoggedInUser currUser)
        {
            // An I3D of 0 marks a row not yet stored, so creator and date are set only on the
            // first save, and updates keep their earlier values.
            if(unassignedClick.I3D == 0)
            {
                // Without a user key, CreatedByI3D keeps whatever value the caller set.
                if (currUser.UserI3D.HasValue)
                {
                    unassignedClick.CreatedByI3D = currUser.UserI3D.Value;
                }
                unassignedClick.CreatedDate = DateTime.Now;
            }
            // Runs for new and existing rows alike.
            await this.Session.GetGenericDAO<DeviceClickCounterImported>().SaveOrUpdate(unassignedClick, true, false);
        }
    }
}
