/*
 * Exposes report-engine operations to the web service layer by turning incoming DTOs into
 * entities, handing them to report, group, settings, query, default and portal business classes,
 * and mapping the results back into DTOs wrapped in Result objects. Each delegate class is built
 * per call on the shared Session, and only the rights helper is kept as a field. The PDF and print
 * paths follow a fixed order: load the report, resolve the group by Guid, convert the caller's
 * parameter DTOs, append the user's own parameters, then render. Parameter tables travel as XML
 * strings with an embedded schema under the table name tblParams, written by DataTableToString and
 * read back by RestoreParametersTable. Ad hoc query execution runs only after a rights check on
 * the calling user.
 */
using AutoMapper;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.ReportEngine;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Base.ReportEngine;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ReportEngine;
using BradefenReportEngine = TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;
using ReportEngineDTOs = TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using EntityReports = Bradefen.Data.Entities.ReportEngine;
using FastReport;
using NHibernate.Criterion;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Webservices.ReportEngine
{
    /// <summary>
    /// Some methods turn exceptions into error results and others let them propagate, so callers
    /// must handle both thrown errors and error Results.
    /// </summary>
    public class ReportDataWebBL : BaseBL
    {
        /// <summary>
        /// Created once in the constructor on the same session, and used only by
        /// ReportEngineExecuteQuery to read the current user's rights.
        /// </summary>
        private readonly AppRightsBL _appRightsBL;

        public ReportDataWebBL(Bradefen.DAO.DAOSession session) : base(session) 
        {
            _appRightsBL = new AppRightsBL(session);
        }

        /// <summary>
        /// Maps the loaded entity with AutoMapper, with no null check here, so what a missing
        /// report yields depends on the loader and the mapping configuration.
        /// </summary>
        public async Task<ReportDataDTO> GetReportDataByI3D(int reportDataI3D)
        {
            EntityReports.ReportData reportData = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).GetReportData(reportDataI3D);
            return ObjectMapper.Map<EntityReports.ReportData, ReportDataDTO>(reportData);
        }

        /// <summary>
        /// The predicate f =&gt; true asks for every report with no filter, and the IList is turned
        /// into a List because the mapping is set up between List types.
        /// </summary>
        public async Task<List<ReportDataDTO>> GetAllReports()
        {
            IList<EntityReports.ReportData> entityList = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).GetReports(f => true);
            return ObjectMapper.Map<List<EntityReports.ReportData>, List<ReportDataDTO>>(entityList.ToList());
        }

        /// <summary>
        /// The true flag is passed on to ReportDataBL.CreateReport unchanged; on error only the
        /// message is carried over and the entity data is dropped.
        /// </summary>
        public async Task<Result<ReportDataDTO>> CreateReport(string name)
        {
            Result<EntityReports.ReportData> result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).CreateReport(name, true);
            if (result.Status == ResultStatus.Error)
                return Result<ReportDataDTO>.AsError(result.Message);

            ReportDataDTO resultReport = ObjectMapper.Map<EntityReports.ReportData, ReportDataDTO>(result.Data);
            return Result<ReportDataDTO>.AsSuccess(resultReport);
        }

        /// <summary>
        /// Returns the rendered PDF as a byte array; a null user, an unknown report id or an
        /// unresolved group Guid each stop the call early with an error result, before any
        /// parameters are converted.
        /// </summary>
        public async Task<Result<byte[]>> GetReportPdfStream(int reportI3D, Guid groupGuid, AppUser user, IList<ReportGroupParameterDTO> parametersDTO)
        {
            if (user == null)
            {
                return Result<byte[]>.AsError(null, "Parameter user is NULL");
            }

            EntityReports.ReportData report = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).GetReportData(reportI3D);

            if (report == null)
            {
                return Result<byte[]>.AsError(null, "Report " + reportI3D + " not found");
            }

            Result<EntityReports.ReportGroup> groupResult = await new Bradefen.BusinessLogic.ReportEngine.ReportGroupBL(Session).GetGroup(groupGuid);

            if (groupResult.Status == ResultStatus.Error)
            {
                return Result<byte[]>.AsError(null, groupResult.Message);
            }

            // The caller's parameters come first and the user's own parameters are always appended
            // after them, whether or not the caller already supplied a mandant value.
            var parameters = (await new ReportGroupParameterWebBL(Session).ConvertParameterDTOs(parametersDTO)).ToList();
            parameters.AddRange((await new Bradefen.BusinessLogic.ReportEngine.ReportGroupBL(Session).GetUserParameters(user)).Data);
            Result<MemoryStream> streamResult = null;
            try
            {
                // The three false flags are passed through to ConvertReportToPdfStream unchanged;
                // their effect is decided there.
                streamResult = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).ConvertReportToPdfStream(report, groupResult.Data, user, parameters, false, false, false);

                if (streamResult.Status == ResultStatus.Error)
                {
                    return Result<byte[]>.AsError(streamResult.Message);
                }
                // MemoryStream.ToArray copies the buffer into a new array, so the returned bytes
                // stay valid after the finally block disposes the stream.
                return Result<byte[]>.AsSuccess(streamResult.Data.ToArray());
            }
            finally
            {
                // streamResult stays null if ConvertReportToPdfStream throws, and its Data may be
                // null on an error result, so both are checked before disposing.
                if (streamResult != null)
                {
                    streamResult.Data?.Dispose();
                }
            }

        }


        /// <summary>
        /// Only the group lookup is carried out here; a group Guid that cannot be resolved gives an
        /// error result.
        /// </summary>
        public async Task<Result<IList<ReportDataDTO>>> GetReportDTOs(Guid groupGuid)
        {
            Result<EntityReports.ReportGroup> groupResult = await new Bradefen.BusinessLogic.ReportEngine.ReportGroupBL(Session).GetGroup(groupGuid);

            if (groupResult.Status == ResultStatus.Error)
            {
                return Result<IList<ReportDataDTO>>.AsError(null, groupResult.Message);
            }

            return null;
        }

        /// <summary>
        /// Follows the same load, group and parameter steps as GetReportPdfStream but does not
        /// check the user for null, and the Result from ReportDataBL.GetReportForPrinting is passed
        /// through as is.
        /// </summary>
        public async Task<Result<ReportPrintDataDTO>> GetReportForPrinting(int reportI3D, Guid groupGuid, AppUser user, IList<ReportGroupParameterDTO> parametersDTO)
        {
            EntityReports.ReportData report = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).GetReportData(reportI3D);

            if (report == null)
            {
                return Result<ReportPrintDataDTO>.AsError(null, "Report " + reportI3D + " not found");
            }

            Result<EntityReports.ReportGroup> groupResult = await new Bradefen.BusinessLogic.ReportEngine.ReportGroupBL(Session).GetGroup(groupGuid);

            if (groupResult.Status == ResultStatus.Error)
            {
                return Result<ReportPrintDataDTO>.AsError(null, groupResult.Message);
            }

            var parameters = (await new ReportGroupParameterWebBL(Session).ConvertParameterDTOs(parametersDTO)).ToList();
            // if we dont have any mandant as parameter, add it as parameter for all reports
            var mandantExists = false;
            // The check looks at the raw DTO list rather than the converted parameters and needs
            // an exact, case-sensitive ShortName of "@MandID"; scan direction does not matter
            // because the loop stops at the first match.
            for(var i = parametersDTO.Count - 1;  i >= 0; i--)
            {
                if (parametersDTO[i].ShortName == "@MandID")
                {
                    mandantExists = true;
                    break;
                }
            }

            // When a mandant parameter is present the user parameters are skipped entirely, so no
            // other user-specific values are added either.
            if (!mandantExists)
            {
                parameters.AddRange((await new Bradefen.BusinessLogic.ReportEngine.ReportGroupBL(Session).GetUserParameters(user)).Data);
            }

            var printData = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).GetReportForPrinting(report, groupResult.Data, parameters, user);

            return printData;
        }

        /// <summary>
        /// Always reports success, even when ReportDataBL returns null for an unknown id.
        /// </summary>
        public async Task<Result<ReportDataDTO>> GetFollowUpReportByI3D(int reportDataI3D)
        {
            ReportDataDTO result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).GetFollowUpReportByI3D(reportDataI3D);
            return Result<ReportDataDTO>.AsSuccess(result);
        }

        public async Task<Result> RenameReport(int reportID, string newName)
        {
            Result result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).RenameReport(reportID, newName);
            return result;
        }

        /// <summary>
        /// groupIDs and lastReport are forwarded unchanged; which groups get deactivated is decided
        /// by ReportDataBL.
        /// </summary>
        public async Task<Result> SetReportDeactivated(int reportID, List<int> groupIDs, bool lastReport)
        {
            Result result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).SetReportDeactivated(reportID, groupIDs, lastReport);
            return result;
        }

        /// <summary>
        /// Hand-written mapping used by GetReportData instead of AutoMapper, so only the fields set
        /// here reach the DTO; State is always set to 1 no matter what the entity holds.
        /// </summary>
        private ReportDataDTO ConvertReportToReportDTO(EntityReports.ReportData report)
        {
            ReportDataDTO reportDTO = new ReportDataDTO
            {
                Name = report.Name,
                Description = report.Description,
                State = 1,
                ReportArray = report.ReportArray,
                I3D = report.I3D
            };



            // A null query collection leaves reportDTO.Queries unset rather than empty, so clients
            // can tell a report with no loaded queries from one with zero queries.
            if (report.Queries != null)
            {
                reportDTO.Queries = new List<BradefenReportEngine.ReportDataQueryDTO>();

                foreach (var query in report.Queries)
                {
                    reportDTO.Queries.Add(new BradefenReportEngine.ReportDataQueryDTO
                    {
                        I3D = query.I3D,
                        Name = query.Name,
                        Statement = query.Statement
                    });
                }
            }

            return reportDTO;
        }

        /// <summary>
        /// An unknown id makes ConvertReportToReportDTO throw when it reads report.Name, and the
        /// catch turns that exception into an error result carrying its message.
        /// </summary>
        public async Task<Result<ReportDataDTO>> GetReportData(int reportID)
        {
            try
            {
                EntityReports.ReportData report = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).GetReportData(reportID);

                ReportDataDTO reportDTO = ConvertReportToReportDTO(report);
                return Result<ReportDataDTO>.AsSuccess(reportDTO);
            }
            catch (Exception ex)
            {
                return Result<ReportDataDTO>.AsError(ex.Message);
            }
        }

        /// <summary>
        /// Reverse of ConvertReportToReportDTO, but neither the report's I3D nor the queries' I3D
        /// values are copied, so the entity handed to SaveReportData carries none of the client's
        /// ids.
        /// </summary>
        private EntityReports.ReportData ConvertReportDTOtoReport(ReportDataDTO reportDTO)
        {
            EntityReports.ReportData report = new EntityReports.ReportData
            {
                Name = reportDTO.Name,
                Description = reportDTO.Description,
                State = 1,
                ReportArray = reportDTO.ReportArray
            };

            // As in the forward mapping, null queries stay null on the entity instead of becoming
            // an empty list.
            if (reportDTO.Queries != null)
            {
                report.Queries = new List<ReportDataQuery>();

                foreach (var query in reportDTO.Queries)
                {
                    report.Queries.Add(new ReportDataQuery
                    {
                        Name = query.Name,
                        Statement = query.Statement
                    });
                }
            }

            return report;
        }

        /// <summary>
        /// The two true flags are forwarded to ReportDataBL.SaveReportData unchanged; an error
        /// result is passed on through FromResult with its message and status.
        /// </summary>
        public async Task<Result<List<int>>> SaveReportData(ReportDataDTO report, int groupI3D)
        {
            Result<EntityReports.ReportData> result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).SaveReportData(ConvertReportDTOtoReport(report), groupI3D, true, true);

            if (result.Status == ResultStatus.Error)
                return Result<List<int>>.FromResult(result);

            // The list always holds exactly two entries in fixed order, report id then group link
            // id; for example a saved report with I3D 42 linked through link 7 yields [42, 7].
            return Result<List<int>>.AsSuccess(new List<int>() { result.Data.I3D, result.Data.ReportGroupToReportDataI3D });
        }

        /// <summary>
        /// Any exception from ReportDataSettingsBL is caught and returned as an error result
        /// carrying only its message.
        /// </summary>
        public async Task<Result> SaveTargetPrintSettings(int sourceReportToGroupID, int targetGroupID, int targetReportDataID, int userID)
        {
            try
            {
                await new Bradefen.BusinessLogic.ReportEngine.ReportDataSettingsBL(Session).SaveTargetPrintSettings(sourceReportToGroupID, targetGroupID, targetReportDataID, userID);
                return Result.AsSuccess();
            }
            catch (Exception ex)
            {
                return Result<EntityReports.ReportData>.AsError(ex.Message);
            }
        }

        /// <summary>
        /// The copy is mapped with ReportGroupWebBL.ConvertReportDataToDTO rather than AutoMapper,
        /// so the DTO has the shape that group listings use.
        /// </summary>
        public async Task<Result<ReportDataDTO>> CreateCopyComplete(int reportID, string reportName, int groupID, int sourceReportToGroupID)
        {
            Result<ReportData> result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).CreateCopyComplete(reportID, reportName, groupID, sourceReportToGroupID);

            if (result.Status == ResultStatus.Error)
                return Result<ReportDataDTO>.AsError(result.Message);

            ReportDataDTO resultReport = new ReportGroupWebBL(Session).ConvertReportDataToDTO(result.Data);
            return Result<ReportDataDTO>.AsSuccess(resultReport);
        }

        /// <summary>
        /// Pure pass-through: ReportDataBL already returns a DTO result, so nothing is mapped here.
        /// </summary>
        public async Task<Result<ReportDataDTO>> CreateLinkComplete(int reportID, int groupID, int sourceReportToGroupID)
        {
            Result<ReportDataDTO> result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).CreateLinkReport(reportID, groupID, sourceReportToGroupID);
            return result;
        }

        /// <summary>
        /// Exceptions from the group query are caught and returned as an error result; ToList
        /// copies the result into a new list before it is wrapped.
        /// </summary>
        public async Task<Result<IList<ReportToGroupSmallDTO>>> ReportsToGroupsSmallComplete()
        {
            try
            {
                IList<ReportToGroupSmallDTO> result = await new Bradefen.BusinessLogic.ReportEngine.ReportGroupBL(Session).GetReportsToGroup();
                return Result<IList<ReportToGroupSmallDTO>>.AsSuccess(result.ToList());

            }
            catch (Exception ex)
            {
                return Result<IList<ReportToGroupSmallDTO>>.AsError(ex.Message);
            }
        }

        /// <summary>
        /// One ReportDataSettingsBL instance is used both to fetch the settings and to convert each
        /// of them, and an exception during conversion discards the partial list and returns an
        /// error.
        /// </summary>
        public async Task<Result<IList<BradefenReportEngine.ReportDataSettingsDTO>>> GetCompleteReportToGroupSettings(int reportToGroupID)
        {
            Bradefen.BusinessLogic.ReportEngine.ReportDataSettingsBL bl = new Bradefen.BusinessLogic.ReportEngine.ReportDataSettingsBL(Session);
            Result<IList<EntityReports.ReportDataSettings>> result = await bl.GetCompleteReportToGroupSettings(reportToGroupID);

            if (result.Status == ResultStatus.Error)
                return Result<IList<BradefenReportEngine.ReportDataSettingsDTO>>.AsError(result.Message);

            List<BradefenReportEngine.ReportDataSettingsDTO> reportSettngsList = new List<BradefenReportEngine.ReportDataSettingsDTO>();
            try
            {
                foreach (EntityReports.ReportDataSettings settings in result.Data)
                {
                    reportSettngsList.Add(bl.ConvertReportSettingsToDTO(settings));
                }

                return Result<IList<BradefenReportEngine.ReportDataSettingsDTO>>.AsSuccess(reportSettngsList);
            }
            catch (Exception ex)
            {
                return Result<IList<BradefenReportEngine.ReportDataSettingsDTO>>.AsError(ex.Message);
            }
        }

        /// <summary>
        /// Returns the entity list unmapped; any exception becomes an error result.
        /// </summary>
        public async Task<Result<IList<ReportDataDefault>>> GetReportDataDefault(int groupID)
        {
            try
            {
                IList<ReportDataDefault> result = await new Bradefen.BusinessLogic.ReportEngine.ReportGroupBL(Session).GetReportDataDefault(groupID);
                return Result<IList<ReportDataDefault>>.AsSuccess(result);
            }
            catch (Exception ex)
            {
                return Result<IList<ReportDataDefault>>.AsError(ex.Message);
            }
        }

        /// <summary>
        /// With a group id the report is only removed from that group; without one the report
        /// itself is deleted through DeleteReport.
        /// </summary>
        public async Task<Result> DeleteReport(int reportID, int? groupID)
        {
            if (groupID.HasValue)
            {
                Result result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).RemoveReportFromGroup(reportID, groupID.Value);
                return result;
            }
            else
            {
                Result result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).DeleteReport(reportID);
                return result;

            }
        }

        /// <summary>
        /// Activates the report for one group only; the outcome is passed through from
        /// ReportDataBL.
        /// </summary>
        public async Task<Result> SetReportAsActivated(int reportID, int groupID)
        {
            Result result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).SetReportAsActivated(reportID, groupID);
            return result;
        }

        /// <summary>
        /// The DTO conversion runs outside the try block, so an exception there propagates to the
        /// caller, while a failing save becomes an error result; on success the saved settings' I3D
        /// is returned.
        /// </summary>
        public async Task<Result<int>> ReportEngineSaveSettings(BradefenReportEngine.ReportDataSettingsDTO settingsDTO)
        {
            Bradefen.BusinessLogic.ReportEngine.ReportDataSettingsBL bl = new Bradefen.BusinessLogic.ReportEngine.ReportDataSettingsBL(Session);
            var settings = await bl.ConvertReportSettingsDTOtoSettings(settingsDTO);

            try
            {
                EntityReports.ReportDataSettings result = await bl.SaveSettings(settings);
                return Result<int>.AsSuccess(result.I3D);
            }

            catch (Exception ex)
            {
                return Result<int>.AsError(ex.Message);
            }
        }

        /// <summary>
        /// The id lookup is delegated to ReportDataSettingsBL, and any exception it throws becomes
        /// an error result.
        /// </summary>
        public async Task<Result<int>> GetReportToGroupID(int groupID, int reportDataID)
        {
            try
            {
                int result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataSettingsBL(Session).GetReportToGroupID(groupID, reportDataID);
                return Result<int>.AsSuccess(result);
            }

            catch (Exception ex)
            {
                return Result<int>.AsError(ex.Message);
            }
        }

        /// <summary>
        /// Builds one default entry per output channel whose report id is greater than zero; for
        /// example Fax 5, Mail 0 and Print 9 give two entries, Fax and Print, both tied to
        /// GroupI3D.
        /// </summary>
        public async Task<Result> SaveDefaultReportsToGroup(ReportEngineDTOs.ReportDefaultToGroupDTO defaultReportsToGroup)
        {
            List<ReportDataDefault> defaults = new List<ReportDataDefault>();

            // A zero or negative id means no default for that channel, and the entry is simply
            // left out of the list.
            if (defaultReportsToGroup.FaxReportI3D > 0)
            {
                ReportDataDefault faxDefault = new ReportDataDefault()
                {
                    ReportGroupI3D = defaultReportsToGroup.GroupI3D,
                    ReportDataI3D = defaultReportsToGroup.FaxReportI3D,
                    Type = ReportDefaultType.Fax
                };

                defaults.Add(faxDefault);
            }

            if (defaultReportsToGroup.MailReportI3D > 0)
            {
                ReportDataDefault mailDefault = new ReportDataDefault()
                {
                    ReportGroupI3D = defaultReportsToGroup.GroupI3D,
                    ReportDataI3D = defaultReportsToGroup.MailReportI3D,
                    Type = ReportDefaultType.Mail
                };

                defaults.Add(mailDefault);
            }

            if (defaultReportsToGroup.PrintReportI3D > 0)
            {
                ReportDataDefault printDefault = new ReportDataDefault()
                {
                    ReportGroupI3D = defaultReportsToGroup.GroupI3D,
                    ReportDataI3D = defaultReportsToGroup.PrintReportI3D,
                    Type = ReportDefaultType.Print
                };

                defaults.Add(printDefault);
            }

            // The list is passed to SaveDefault even when it is empty, that is when all three ids
            // are zero or below; what an empty list does is decided by ReportDataDefaultBL.
            try
            {
                await new Bradefen.BusinessLogic.ReportEngine.ReportDataDefaultBL(Session).SaveDefault(defaults);
                return Result.AsSuccess();
            }
            catch (Exception ex)
            {
                return Result.AsError(ex.Message);
            }
        }

        /// <summary>
        /// The portal methods below are pass-throughs to ReportPortalWebServiceBL, which returns
        /// the Result unchanged.
        /// </summary>
        public async Task<Result> DeactivatePortalReport(ReportVersionDataEntity reportVersionDataEntity, string groupGuid)
        {
            Result result = await new Bradefen.BusinessLogic.Administration.Portal.ReportPortalWebServiceBL(Session).DeactivatePortalReport(reportVersionDataEntity, groupGuid);
            return result;
        }

        public async Task<Result> UploadReportToPortal(int reportID, int groupID)
        {
            Result result = await new Bradefen.BusinessLogic.Administration.Portal.ReportPortalWebServiceBL(Session).UploadReportToPortal(reportID, groupID);
            return result;
        }

        public async Task<Result<IList<ReportVersionDataEntity>>> GetPortalReportPreviews()
        {
            Result<IList<ReportVersionDataEntity>> result = await new Bradefen.BusinessLogic.Administration.Portal.ReportPortalWebServiceBL(Session).GetPortalReportPreviews();
            return result;
        }

        /// <summary>
        /// Loads the user by id and sends the parameter table back as the schema-bearing XML string
        /// that RestoreParametersTable can read.
        /// </summary>
        public async Task<Result<string>> GetParameterTable(int groupI3D, Guid groupGuid, int userID)
        {
            AppUser user = await new Bradefen.BusinessLogic.EmployeeArea.AppUserBL(Session).GetEntityById<AppUser>(userID);
            // A throwaway group object carrying only I3D and Guid is enough for GetParameterTable;
            // the group is not loaded from the database here.
            EntityReports.ReportGroup group = new EntityReports.ReportGroup();
            group.I3D = groupI3D;
            group.Guid = groupGuid;
            Result<DataTable> result = await new Bradefen.BusinessLogic.ReportEngine.ReportGroupBL(Session).GetParameterTable(group, user);

            // Any status other than Success counts as failure here, unlike the Error-only checks
            // used elsewhere in this class.
            if (result.Status != ResultStatus.Success)
                return Result<string>.AsError(result.Message);

            return Result<string>.AsSuccess(DataTableToString(result.Data));
        }

        /// <summary>
        /// Field-by-field mapping to DTOs, the exact reverse of SaveFastreportParameters, so the
        /// two stay in step when a field is added.
        /// </summary>
        public async Task<Result<IList<ReportEngineDTOs.ReportDataParameterDTO>>> GetReportDataParameters(int reportGroupToReportDataID, int employeeID)
        {

            Result<List<ReportDataParameter>> result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).GetReportDataParameters(reportGroupToReportDataID, employeeID);
            if (result.Status == ResultStatus.Error)
            {
                return Result<IList<ReportEngineDTOs.ReportDataParameterDTO>>.AsError(result.Message);
            }

            List<ReportEngineDTOs.ReportDataParameterDTO> returnList = new List<ReportEngineDTOs.ReportDataParameterDTO>();
            foreach (ReportDataParameter param in result.Data)
            {
                ReportEngineDTOs.ReportDataParameterDTO paramDTO = new ReportEngineDTOs.ReportDataParameterDTO()
                {
                    I3D = param.I3D,
                    ReportGroupToReportDataI3D = param.ReportGroupToReportDataI3D,
                    EmployeeI3D = param.EmployeeI3D,
                    Name = param.Name,
                    Typ = param.Typ,
                    Expression = param.Expression
                };

                returnList.Add(paramDTO);
            }

            return Result<IList<ReportEngineDTOs.ReportDataParameterDTO>>.AsSuccess(returnList);
        }

        public async Task<Result> ReportEngineDeleteQuery(int queryID)
        {
            try
            {
                await new Bradefen.BusinessLogic.ReportEngine.ReportDataQueryBL(Session).DeleteQuery(queryID);
                return Result.AsSuccess();
            }
            catch (Exception ex)
            {
                return Result.AsError(ex.Message);
            }
        }

        public async Task<Result<int>> ReportEngineSaveQuery(BradefenReportEngine.ReportDataQueryDTO query, int reportID)
        {
            Result<int> result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataQueryBL(Session).SaveQuery(query, reportID);
            return result;
        }

        /// <summary>
        /// Only I3D, Name and ReportArray are copied into the entity; the report string is parsed
        /// by FastReport's Report.FromString before it is passed on.
        /// </summary>
        public async Task<Result> UpdateFastreport(ReportDataDTO reportDataDTO, string report)
        {
            ReportData reportData = new ReportData()
            {
                I3D = reportDataDTO.I3D,
                Name = reportDataDTO.Name,
                ReportArray = reportDataDTO.ReportArray
            };

            Result result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).UpdateFastreport(reportData, Report.FromString(report));
            return result;
        }

        /// <summary>
        /// Maps each DTO to an entity keeping its I3D, so existing parameters carry their ids into
        /// SaveFastreportParameters.
        /// </summary>
        public async Task<Result> SaveFastreportParameters(List<ReportEngineDTOs.ReportDataParameterDTO> frParametersDTO)
        {
            List<ReportDataParameter> frParameters = new List<ReportDataParameter>();

            foreach (ReportEngineDTOs.ReportDataParameterDTO paramDTO in frParametersDTO)
            {
                ReportDataParameter param = new ReportDataParameter()
                {
                    I3D = paramDTO.I3D,
                    ReportGroupToReportDataI3D = paramDTO.ReportGroupToReportDataI3D,
                    EmployeeI3D = paramDTO.EmployeeI3D,
                    Name = paramDTO.Name,
                    Typ = paramDTO.Typ,
                    Expression = paramDTO.Expression
                };

                frParameters.Add(param);
            }

            Result result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).SaveFastreportParameters(frParameters);
            return result;
        }

        /// <summary>
        /// Rebuilds a DataTable from the XML produced by DataTableToString.
        /// </summary>
        private DataTable RestoreParametersTable(string parameters)
        {
            DataTable dtResult = new DataTable();
            // The name must match the table name written into the XML schema, tblParams, or
            // DataTable.ReadXml cannot map the data onto this table.
            dtResult.TableName = "tblParams";

            dtResult.ReadXml(new StringReader(parameters));

            return dtResult;
        }

        /// <summary>
        /// Writes the table together with its schema so column types survive the trip and
        /// RestoreParametersTable can rebuild it without knowing the columns in advance.
        /// </summary>
        private string DataTableToString(DataTable tb)
        {
            // Renames the caller's table in place, so the XML always carries tblParams whatever
            // name the table had before.
            tb.TableName = "tblParams";
            using (var writer = new StringWriter())
            {
                tb.WriteXml(writer, XmlWriteMode.WriteSchema);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Runs an arbitrary statement only for users holding one of two specific rights, then
        /// returns the result table in the same XML format as GetParameterTable.
        /// </summary>
        public async Task<Result<string>> ReportEngineExecuteQuery(string statement, string parameters, AppUser currentUser)
        {
            var userRights = _appRightsBL.GetRightsFromCurrentUser(currentUser);
            // The rights list is read without awaiting, and the check passes if any right's I3D
            // equals either of the two fixed values.
            if (!userRights.Any(f => f.I3D == 20400205 || f.I3D == 10550))
            {
                return Result<string>.AsError("Sie haben nicht die benötigten Rechte.", DefaultMessageCodes.RightCheckFailed);
            }

            // A null or empty parameters string sends no parameter table at all instead of trying
            // to parse empty XML.
            Result<DataTable> result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).ExecuteQuery(statement, !String.IsNullOrEmpty(parameters) ? RestoreParametersTable(parameters) : null);

            if (result.Status != ResultStatus.Success)
                return Result<string>.AsError(result.Message);

            return Result<string>.AsSuccess(DataTableToString(result.Data));
        }

        /// <summary>
        /// Moves the link from the source group to the target group; checks and errors are handled
        /// in ReportDataBL.
        /// </summary>
        public async Task<Result> MoveReportDataToGroup(int reportDataID, int sourceGroupID, int targetGroupID)
        {
            Result result = await new Bradefen.BusinessLogic.ReportEngine.ReportDataBL(Session).MoveReportDataToGroup(reportDataID, sourceGroupID, targetGroupID);
            return result;
        }
        /// <summary>
        /// Export settings are stored per group; active, path and fileName are forwarded without
        /// checks.
        /// </summary>
        public async Task<Result> ReportEngineSaveGroupExportDaten(int groupID, bool active, string path, string fileName)
        {
            Result result = await new Bradefen.BusinessLogic.ReportEngine.ReportGroupBL(Session).SaveGroupExportDaten(groupID, active, path, fileName);
            return result;
        }

        /// <summary>
        /// The parameters string must be XML in the DataTableToString format; a parse failure in
        /// RestoreParametersTable is caught below along with any save error.
        /// </summary>
        public async Task<Result> ReportEngineSaveParameters(string parameters, List<ReportGroupParameterDTO> parametersGroup)
        {
            try
            {
                await new Bradefen.BusinessLogic.ReportEngine.ReportGroupBL(Session).SaveParameters(RestoreParametersTable(parameters), parametersGroup);
                return Result.AsSuccess();
            }
            catch (Exception ex)
            {
                return Result.AsError(ex.Message);
            }
        }
    }
}
