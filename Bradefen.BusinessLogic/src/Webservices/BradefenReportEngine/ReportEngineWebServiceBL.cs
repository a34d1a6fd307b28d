/*
 * Exposes report-engine settings operations to web-service callers, each method building the
 * business-logic object it needs over the shared DAOSession. Settings lookup resolves a report id
 * first: it uses the given id, or, when that is null or 0, asks the report group for its default
 * report of the given type. The settings found are then converted to a DTO. Loading, listing,
 * deleting and copying print settings pass through to the settings or report BL classes.
 */
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;
using Bradefen.BusinessLogic.ReportEngine;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.WebServices.BradefenReportEngine;

public class ReportEngineWebServiceBL : BaseBL
{
	public ReportEngineWebServiceBL(DAOSession session) : base(session) { }

	public async Task<Result<ReportDataSettingsDTO>> ReportEngineGetReportSettings(LoggedInUser loggedInUser, string reportGroupGuid, ReportDefaultType? defaultType, int? reportDataI3D)
	{
		ReportData reportData;

		// Zero is handled like null here, so a group GUID is then required. defaultType must also
		// have a value on this path, because .Value is read on it.
		if (reportDataI3D is null or 0)
		{
			if (string.IsNullOrWhiteSpace(reportGroupGuid))
			{
				return Result<ReportDataSettingsDTO>.AsError("No report group with action provided!");
			}

			var grpBL = new ReportGroupBL(Session);
			var reportGrpResult = await grpBL.GetDefaultReportI3D(reportGroupGuid, defaultType.Value);
			if (reportGrpResult.Status == ResultStatus.Error)
			{
				// Returns the group's error as it is, without reading report data.
				return Result<ReportDataSettingsDTO>.FromResult(reportGrpResult);
			}
			reportDataI3D = reportGrpResult.Data;
		}

		var reportDataBL = new ReportDataBL(Session);
		reportData = await reportDataBL.GetReportData(reportDataI3D.Value);

		// A missing default type is passed as -1. LoadCurrentPrintSettings reads that same value,
		// together with a report id of 0, as "no report selected".
		var reportSettingsResult = await reportDataBL.GetSettings(reportData, loggedInUser.User, reportGroupGuid, defaultType ?? (ReportDefaultType)(-1));
		if (reportSettingsResult.Data != null)
		{
			var reportSettingsDTO = new ReportDataSettingsBL(Session).ConvertReportSettingsToDTO(reportSettingsResult.Data);
			// Sets the resolved id on the DTO so callers learn which report was chosen when it
			// came from the group default.
			reportSettingsDTO.ReportDataI3D = reportDataI3D.Value;

			return Result<ReportDataSettingsDTO>.AsSuccess(reportSettingsDTO);
		}

		// There is no settings data here, so the settings call's status and message are passed on.
		return Result<ReportDataSettingsDTO>.FromResult(reportSettingsResult);
	}

	public async Task<Result<ReportDataSettingsDTO>> LoadCurrentPrintSettings(string reportGroupGuid, ReportDefaultType defaultType, int userID, int reportDataI3D)
	{
		// The request is rejected if the group GUID is blank, or if neither a default type nor a
		// report id identifies a report.
		if (string.IsNullOrWhiteSpace(reportGroupGuid) || (defaultType == (ReportDefaultType)(-1) && reportDataI3D == 0))
		{
			return Result<ReportDataSettingsDTO>.AsError("No report or report group with action provided!");
		}

		var reportSettingsBL = new ReportDataSettingsBL(Session);

		var reportSettingsResult = await reportSettingsBL.LoadCurrentPrintSettings(reportGroupGuid, defaultType, userID, reportDataI3D);
		if (reportSettingsResult.Data != null)
		{
			var reportSettingsDTO = reportSettingsBL.ConvertReportSettingsToDTO(reportSettingsResult.Data);
			return Result<ReportDataSettingsDTO>.AsSuccess(reportSettingsDTO);
		}

		return Result<ReportDataSettingsDTO>.FromResult(reportSettingsResult);
	}

	public async Task<Result<IList<ReportSettingsListDTO>>> LoadPrintSettingsList()
	{
		var reportSettingsBL = new ReportDataSettingsBL(Session);

		var result = await reportSettingsBL.LoadPrintSettingsList();

		return result;
	}

	public async Task<Result> DeletePrintSettings(int reportID, int reportToGroupID, List<int> settingsIDs)
	{
		var reportBL = new ReportDataBL(Session);
		var reportResult = await reportBL.DeletePrintSetting(0, 0, settingsIDs);

		return reportResult;
	}

	public async Task<Result> CopyPrinterSettings(List<int> settingsIDs, int targetEmployeeID)
	{
		var reportSettingsBL = new ReportDataSettingsBL(Session);

		var result = await reportSettingsBL.CopyPrinterSettings(settingsIDs, targetEmployeeID);

		return result;
	}

}
