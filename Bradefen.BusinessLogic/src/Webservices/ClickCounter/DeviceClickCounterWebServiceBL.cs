/*
 * Passes device click counters between the web service and one DeviceClickCounterBL, which is
 * created over the session in the constructor. Incoming unassigned DTOs are mapped onto new
 * imported entities before saving. Lookups by printer return the BL's list unchanged.
 */
using TaldaLia.Bradefen.WebServices.Entities.ClickCounter;
using Bradefen.BusinessLogic.ClickCounter;
using Bradefen.Data.Entities.ClickCounter;
using Bradefen.Data.Entities.Administration.Logins;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.WebServices.ClickCounter;


public class DeviceClickCounterWebServiceBL : BaseBL
{
	private readonly DeviceClickCounterBL _deviceClickCounterBL;

	public DeviceClickCounterWebServiceBL(DAOSession Session) : base(Session)
	{
		_deviceClickCounterBL = new DeviceClickCounterBL(Session);
	}

	public async Task SaveClickCounter(DeviceClickCounterUnassignedDTO unassignedClick, LoggedInUser currUser)
	{
		// A null DTO is ignored, so nothing is saved and no error is raised.
		if (unassignedClick == null)
		{
			return;
		}

		var dto = ObjectMapper.Map(unassignedClick, new DeviceClickCounterImported());

		await _deviceClickCounterBL.SaveClickCounter(dto, currUser);
	}

	public async Task<List<DeviceClickCounterUnassignedDTO>> GetClickCounterByPrinterI3D(int printerI3D)
	{
		return await _deviceClickCounterBL.GetClickCounterByPrinterI3D(printerI3D);
	}
}
