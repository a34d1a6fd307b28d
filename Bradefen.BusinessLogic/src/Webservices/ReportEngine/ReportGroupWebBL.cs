/*
 * Builds report-group DTOs for web-service clients from groups loaded through ReportGroupBL or the
 * generic DAO. GetReportGroupDTO and GetReportGroupDTOComplete pass each group to
 * ConvertGroupToDTO. That method copies the group's fields, its parameters and its default mail,
 * print and fax reports, and recurses into child groups when asked. ConvertReportDataToDTO
 * converts each report together with its queries. GetReportsFromGroupV2 instead lists one group's
 * reports flat and marks, for each report, which default kinds point to it. A failed group lookup
 * comes back as an error result carrying the lookup's message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.ReportEngine;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;

namespace Bradefen.BusinessLogic.Webservices.ReportEngine
{
    public class ReportGroupWebBL : BaseBL
    {
        public ReportGroupWebBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The group with this Guid, its parameters, reports and default reports, and with
        /// <paramref name="withChildGroups"/> its child groups the same way. A default type other than None lists only
        /// the group's default report of that type (a reading chosen here: the request names no other use of it).
        /// </summary>
        public async Task<Result<ReportGroupDTO>> GetReportGroupDTO(Guid guid, ReportDefaultType defaultType, bool withChildGroups, AppUser user)
        {
            // A non-success status from GetGroup ends the call here with its message; group.Data
            // is only read after success.
            var group = await new ReportGroupBL(Session).GetGroup(guid);
            if (group.Status != ResultStatus.Success)
                return Result<ReportGroupDTO>.AsError(group.Message);

            return Result<ReportGroupDTO>.AsSuccess(ConvertGroupToDTO(group.Data, withChildGroups, defaultType));
        }

        /// <summary>
        /// Every top group (one without a parent) with all its child groups.
        /// </summary>
        public async Task<Result<List<ReportGroupDTO>>> GetReportGroupDTOComplete()
        {
            // Top groups are the ones with no ParentGroup; their descendants are reached through
            // the recursion in ConvertGroupToDTO, not through this query.
            var groups = await Session.GetGenericDAO<ReportGroup>().GetList(g => g.ParentGroup == null);
            // ReportDefaultType.None keeps every report of every group in each tree.
            return Result<List<ReportGroupDTO>>.AsSuccess(groups.Select(g => ConvertGroupToDTO(g, true, ReportDefaultType.None)).ToList());
        }

        /// <summary>
        /// The reports of the group with this Guid, each with the default kinds (mail, print, fax) it is the group's
        /// default report for.
        /// </summary>
        public async Task<Result<List<ReportInfoV2DTO>>> GetReportsFromGroupV2(string groupGuid)
        {
            // The Guid arrives as a string, so a malformed value gives an error result instead of
            // an exception.
            if (!Guid.TryParse(groupGuid, out var guid))
                return Result<List<ReportInfoV2DTO>>.AsError($"Die Reportgruppe {groupGuid} ist keine gültige GUID.");

            var group = await new ReportGroupBL(Session).GetGroup(guid);
            if (group.Status != ResultStatus.Success)
                return Result<List<ReportInfoV2DTO>>.AsError(group.Message);

            // A report is a default of a type when some default entry of the group has that type
            // and points to the report's I3D. One report can therefore be flagged for several
            // kinds at once, for example both DefaultMail and DefaultPrint.
            bool IsDefault(ReportData report, ReportDefaultType type) => group.Data.Defaults.Any(d => d.Type == type && d.ReportDataI3D == report.I3D);
            return Result<List<ReportInfoV2DTO>>.AsSuccess(group.Data.Reports.Select(r => new ReportInfoV2DTO
            {
                I3D = r.I3D,
                Name = r.Name,
                Description = r.Description,
                State = r.State,
                DefaultMail = IsDefault(r, ReportDefaultType.Mail),
                DefaultPrint = IsDefault(r, ReportDefaultType.Print),
                DefaultFax = IsDefault(r, ReportDefaultType.Fax)
            }).ToList());
        }

        private ReportGroupDTO ConvertGroupToDTO(ReportGroup group, bool withChildGroups, ReportDefaultType defaultType)
        {
            // Looks up the report that the group's first default entry of this type points to. The
            // result is null when there is no entry of that type, or when the referenced report is
            // not in group.Reports.
            ReportDataDTO DefaultReport(ReportDefaultType type)
            {
                var reportI3D = group.Defaults.FirstOrDefault(d => d.Type == type)?.ReportDataI3D;
                var report = group.Reports.FirstOrDefault(r => r.I3D == reportI3D);
                return report == null ? null : ConvertReportDataToDTO(report);
            }

            // ChildGroupGuids always lists the direct children, even when withChildGroups is false
            // and Groups stays empty, so the children remain identifiable by Guid. Child groups
            // are converted with the same defaultType and always with their own children.
            var dto = new ReportGroupDTO
            {
                I3D = group.I3D,
                Name = group.Name,
                State = group.State,
                ParentI3D = group.ParentGroup?.I3D,
                Guid = group.Guid,
                PDFExportActive = group.PDFExportActive,
                PDFExportPath = group.PDFExportPath,
                CustomExportFilename = group.CustomExportFilename,
                ChildGroupGuids = group.Groups.Select(g => g.Guid).ToList(),
                Groups = withChildGroups ? group.Groups.Select(g => ConvertGroupToDTO(g, true, defaultType)).ToList() : new List<ReportGroupDTO>(),
                Parameters = group.Parameters.Select(p => new ReportGroupParameterDTO { I3D = p.I3D, Name = p.Name, ShortName = p.ShortName, Value = p.Value }).ToList(),
                DefaultMailReport = DefaultReport(ReportDefaultType.Mail),
                DefaultPrintReport = DefaultReport(ReportDefaultType.Print),
                DefaultFaxReport = DefaultReport(ReportDefaultType.Fax)
            };
            // With a default type other than None, Reports holds at most one entry: the group's
            // default report of that type. For example, defaultType Print on a group with no print
            // default gives an empty list.
            dto.Reports = defaultType == ReportDefaultType.None
                ? group.Reports.Select(ConvertReportDataToDTO).ToList()
                : new[] { DefaultReport(defaultType) }.Where(r => r != null).ToList();
            return dto;
        }

        /// <summary>
        /// A report without a Duplicate gets DuplicateI3D 0. Each query is copied with its
        /// SuperQueryI3D, so the nesting of queries survives as keys rather than as an object tree.
        /// </summary>
        public ReportDataDTO ConvertReportDataToDTO(ReportData report)
        {
            return new ReportDataDTO
            {
                I3D = report.I3D,
                Name = report.Name,
                Description = report.Description,
                State = report.State,
                ParentI3D = report.ParentI3D,
                ReportArray = report.ReportArray,
                ReportGroupToReportDataI3D = report.ReportGroupToReportDataI3D,
                PortalReportI3D = report.PortalReportI3D,
                PortalReportVersion = report.PortalReportVersion,
                DuplicateI3D = report.Duplicate?.I3D ?? 0,
                Queries = report.Queries.Select(q => new ReportDataQueryDTO { I3D = q.I3D, Name = q.Name, Statement = q.Statement, SuperQueryI3D = q.SuperQueryI3D }).ToList()
            };
        }
    }
}
