/*
 * Exposes report-engine and report-metadata operations on the REST service as thin asynchronous
 * adapters. Each method reads fields from the request's Data, gets a business-logic object from
 * Session.GetBL, awaits one call on it, and wraps the outcome in a Response. Report definitions,
 * queries, parameters and group assignments go through ReportDataWebBL. Category tables, table
 * relations, columns, shape coordinates, query parameters and table-by-group records each use
 * their own BL class in the Asset namespace. Saves and report-data calls are wrapped with
 * FromBLResult or FromResult, while lookups pass their result to Determine with an error message;
 * only query execution reads the request ticket.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.Common;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;
using Microsoft.AspNetCore.Http;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        /// <summary>
        /// Only SettingsDTO is read from the request data. The integer the BL call produces reaches
        /// the client through Response&lt;int&gt;.FromBLResult, so no custom error text is attached
        /// in this method.
        /// </summary>
        public async Task<Response<int>> ReportEngineSaveSettings(Request<ReportEngineSaveSettingsRequest> request) => Response<int>.FromBLResult(await Session.GetBL<Bradefen.BusinessLogic.Webservices.ReportEngine.ReportDataWebBL>().ReportEngineSaveSettings(request.Data.SettingsDTO));
        /// <summary>
        /// GroupID and ReportDataID are passed by position in that order, so any change to the BL
        /// method's parameter order must be mirrored here.
        /// </summary>
        public async Task<Response<int>> GetReportToGroupID(Request<ReportEngineGetReportToGroupIDRequest> request) => Response<int>.FromBLResult(await Session.GetBL<Bradefen.BusinessLogic.Webservices.ReportEngine.ReportDataWebBL>().GetReportToGroupID(request.Data.GroupID, request.Data.ReportDataID));
        /// <summary>
        /// Uses the non-generic Response.FromResult, so the client gets the outcome of the save but
        /// no payload.
        /// </summary>
        public async Task<Response> SaveDefaultReportsToGroup(Request<ReportEngineSaveDefaultReportsToGroupRequest> request) => Response.FromResult(await Session.GetBL<Bradefen.BusinessLogic.Webservices.ReportEngine.ReportDataWebBL>().SaveDefaultReportsToGroup(request.Data.DefaultReportsToGroup));
		/// <summary>
		/// The UserID is taken from the request body as sent by the client. Unlike
		/// ReportEngineExecuteQuery, it is not resolved from the ticket.
		/// </summary>
		public async Task<Response<TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ReportDataParameterDTO>> GetReportDataParameters(Request<ReportEngineGetReportDataParametersRequest> request) => Response<TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ReportDataParameterDTO>.FromBLResult(await Session.GetBL<Bradefen.BusinessLogic.Webservices.ReportEngine.ReportDataWebBL>().GetReportDataParameters(request.Data.ReportGroupToReportDataID, request.Data.UserID));
		/// <summary>
		/// The query is identified by QueryID alone, and the outcome is returned without a payload.
		/// </summary>
		public async Task<Response> ReportEngineDeleteQuery(Request<ReportEngineDeleteQueryRequest> request) => Response.FromResult(await Session.GetBL<Bradefen.BusinessLogic.Webservices.ReportEngine.ReportDataWebBL>().ReportEngineDeleteQuery(request.Data.QueryID));
        /// <summary>
        /// Forwards the query together with the ReportDataID it belongs to. The integer result is
        /// wrapped by FromBLResult.
        /// </summary>
        public async Task<Response<int>> ReportEngineSaveQuery(Request<ReportEngineSaveQueryRequest> request) => Response<int>.FromBLResult(await Session.GetBL<Bradefen.BusinessLogic.Webservices.ReportEngine.ReportDataWebBL>().ReportEngineSaveQuery(request.Data.Query, request.Data.ReportDataID));
        /// <summary>
        /// Only Name is read from the request data. The DTO type here comes from Bradefen.Data,
        /// while GetReportDataParameters returns a TaldaLia DTO, so each wrapper's type argument
        /// must match its own BL return type.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportDataDTO>> CreateReport(Request<ReportEngineCreateReportRequest> request) => Response<Bradefen.Data.Webservices.ReportEngine.ReportDataDTO>.FromBLResult(await Session.GetBL<Bradefen.BusinessLogic.Webservices.ReportEngine.ReportDataWebBL>().CreateReport(request.Data.Name));
        /// <summary>
        /// Has a block body because the caller's user must be resolved before the BL call.
        /// </summary>
        public async Task<Response<string>> ReportEngineExecuteQuery(Request<ReportEngineExecuteQueryRequest> request)
        {
            // Resolves the logged-in user from request.Ticket, passing true as the second
            // argument. The lookup is awaited before the BL object is fetched, so the statement
            // only runs after it completes.
            var user = await GetLoggedInUserByTicket(request.Ticket, true);
            // The statement and its parameters are passed with user.User from the ticket lookup,
            // so the BL receives the user from the ticket rather than a value supplied in the
            // request body.
            return Response<string>.FromBLResult(await Session.GetBL<Bradefen.BusinessLogic.Webservices.ReportEngine.ReportDataWebBL>().ReportEngineExecuteQuery(request.Data.Statement, request.Data.Parameters, user.User));
        }
        /// <summary>
        /// Passes three identifiers: the report data, the group it leaves and the group it joins.
        /// Reversing SourceGroupID and TargetGroupID would still compile.
        /// </summary>
        public async Task<Response> MoveReportDataToGroup(Request<ReportEngineMoveReportDataToGroupRequest> request) => Response.FromResult(await Session.GetBL<Bradefen.BusinessLogic.Webservices.ReportEngine.ReportDataWebBL>().MoveReportDataToGroup(request.Data.ReportDataID, request.Data.SourceGroupID, request.Data.TargetGroupID));
		/// <summary>
		/// GroupID, the Active flag, Path and FileName are forwarded as received; this method
		/// applies no checks to the path or file name.
		/// </summary>
		public async Task<Response> ReportEngineSaveGroupExportDaten(Request<ReportEngineSaveGroupExportDatenRequest> request) => Response.FromResult(await Session.GetBL<Bradefen.BusinessLogic.Webservices.ReportEngine.ReportDataWebBL>().ReportEngineSaveGroupExportDaten(request.Data.GroupID, request.Data.Active, request.Data.Path, request.Data.FileName));
		/// <summary>
		/// Forwards both the parameter set and its group in one call and returns no payload.
		/// </summary>
		public async Task<Response> ReportEngineSaveParameters(Request<ReportEngineSaveParametersRequest> request) => Response.FromResult(await Session.GetBL<Bradefen.BusinessLogic.Webservices.ReportEngine.ReportDataWebBL>().ReportEngineSaveParameters(request.Data.Parameters, request.Data.ParametersGroup));
		//ASSET

		public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>> GetReportCategoryTableById(Request<int> request)
		{
			// request.Data is the id itself. The result is held in a local and handed to Determine
			// with a message that mentions the I3D, as the other by-id lookups in this file do.
			var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportCategoryTableWebServiceBL>().GetReportCategoryTableById(request.Data);
			return Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>.Determine(result, "Could not get a ReportCategoryTable Detail for the I3D");
		}
		/// <summary>
		/// The non-generic Request is not read, and the BL call takes no arguments.
		/// </summary>
		public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>> GetAllReportCategoryTables(Request request)
		{
			var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportCategoryTableWebServiceBL>().GetAllReportCategoryTables();
			return Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>.Determine(result, "Could not get a ReportCategoryTable Detail");
		}
        /// <summary>
        /// Filters by the group id in request.Data. This uses the same Determine message as the
        /// unfiltered lookup, so the text alone does not show which of the two failed.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>> GetAllReportCategoryTableByGroupId(Request<int> request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportCategoryTableWebServiceBL>().GetAllReportCategoryTableByGroupId(request.Data);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>.Determine(result, "Could not get a ReportCategoryTable Detail");
        }
        /// <summary>
        /// Saves take the whole DTO and return a DTO through FromBLResult. Unlike the lookups, no
        /// message is supplied.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>> SaveReportCategoryTable(Request<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO> request) => Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>.FromBLResult(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportCategoryTableWebServiceBL>().SaveReportCategoryTable(request.Data));

        /// <summary>
        /// By-id lookup for a table relation, using the I3D message like the other by-id methods.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>> GetReportTableRelationById(Request<int> request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableRelationWebServiceBL>().GetReportTableRelationById(request.Data);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>.Determine(result, "Could not get a ReportTableRelation Detail for the I3D");
        }
        /// <summary>
        /// Unfiltered relation lookup; the request body is ignored.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>> GetAllReportTableRelations(Request request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableRelationWebServiceBL>().GetAllReportTableRelations();
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>.Determine(result, "Could not get a ReportTableRelation Detail");
        }

        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>> GetAllReportTableRelationByTables(Request<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO> request)
        {
            // Only PKTableI3D and FKTableI3D are read from the posted DTO, so the other fields of
            // the request have no effect on the lookup.
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableRelationWebServiceBL>().GetAllReportTableRelationByTables(request.Data.PKTableI3D, request.Data.FKTableI3D);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>.Determine(result, "Could not get a ReportTableRelation Detail");
        }

        /// <summary>
        /// Hands the full relation DTO to the relation BL and wraps the result without a custom
        /// message.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>> SaveReportTableRelation(Request<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO> request) => Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>.FromBLResult(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableRelationWebServiceBL>().SaveReportTableRelation(request.Data));


        /// <summary>
        /// By-id column lookup with the I3D-specific Determine message.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> GetReportTableColumnById(Request<int> request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableColumnWebServiceBL>().GetReportTableColumnById(request.Data);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>.Determine(result, "Could not get a ReportTableColumn Detail for the I3D");
        }
        /// <summary>
        /// Unfiltered column lookup; the non-generic request carries nothing that is read.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> GetAllReportTableColumns(Request request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableColumnWebServiceBL>().GetAllReportTableColumns();
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>.Determine(result, "Could not get a ReportTableColumn Detail");
        }

        /// <summary>
        /// Filters columns by group-table id, taken directly from request.Data.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> GetAllReportTableColumnByGroupTableId(Request<int> request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableColumnWebServiceBL>().GetAllReportTableColumnByGroupTableId(request.Data);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>.Determine(result, "Could not get a ReportTableColumn Detail");
        }
        /// <summary>
        /// Filters columns by data-type id; same shape as the group-table filter but calls a
        /// different BL method.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> GetAllReportTableColumnByDataTypeId(Request<int> request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableColumnWebServiceBL>().GetAllReportTableColumnByDataTypeId(request.Data);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>.Determine(result, "Could not get a ReportTableColumn Detail");
        }
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> GetAllReportTableColumnByGroupTableDataType(Request<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO> request)
        {
            // Combines both filters. Only GroupTableI3D and DataTypeI3D are read from the DTO, in
            // that order.
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableColumnWebServiceBL>().GetAllReportTableColumnByGroupTableDataType(request.Data.GroupTableI3D, request.Data.DataTypeI3D);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>.Determine(result, "Could not get a ReportTableColumn Detail");
        }


        /// <summary>
        /// Saves a column by passing the whole DTO, and wraps the result with FromBLResult.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> SaveReportTableColumn(Request<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO> request) => Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>.FromBLResult(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableColumnWebServiceBL>().SaveReportTableColumn(request.Data));

        /// <summary>
        /// Shape-coordinate lookup by id through the shape-coordinate BL, with the I3D message.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>> GetReportTableShapeCoordinateById(Request<int> request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableShapeCoordinateWebServiceBL>().GetReportTableShapeCoordinateById(request.Data);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>.Determine(result, "Could not get a ReportTableShapeCoordinate Detail for the I3D");
        }
        /// <summary>
        /// Unfiltered shape-coordinate lookup; the request body is ignored.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>> GetAllReportTableShapeCoordinates(Request request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableShapeCoordinateWebServiceBL>().GetAllReportTableShapeCoordinates();
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>.Determine(result, "Could not get a ReportTableShapeCoordinate Detail");
        }
        /// <summary>
        /// Filters shape coordinates by the group-table id in request.Data.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>> GetAllReportTableShapeCoordinateByGroupTableId(Request<int> request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableShapeCoordinateWebServiceBL>().GetAllReportTableShapeCoordinateByGroupTableId(request.Data);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>.Determine(result, "Could not get a ReportTableShapeCoordinate Detail");
        }
        /// <summary>
        /// Saves the posted shape-coordinate DTO and returns the BL result through FromBLResult.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>> SaveReportTableShapeCoordinate(Request<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO> request) => Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>.FromBLResult(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableShapeCoordinateWebServiceBL>().SaveReportTableShapeCoordinate(request.Data));

        /// <summary>
        /// Query-parameter lookup by id, with the I3D-specific message.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>> GetReportCategoryQueryParameterById(Request<int> request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportCategoryQueryParameterWebServiceBL>().GetReportCategoryQueryParameterById(request.Data);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>.Determine(result, "Could not get a ReportCategoryQueryParameter Detail for the I3D");
        }
        /// <summary>
        /// Unfiltered query-parameter lookup; the BL call takes no arguments.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>> GetAllReportCategoryQueryParameters(Request request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportCategoryQueryParameterWebServiceBL>().GetAllReportCategoryQueryParameters();
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>.Determine(result, "Could not get a ReportCategoryQueryParameter Detail");
        }
        /// <summary>
        /// Filters query parameters by the column id passed as request.Data.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>> GetAllReportCategoryQueryParameterByColumnId(Request<int> request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportCategoryQueryParameterWebServiceBL>().GetAllReportCategoryQueryParameterByColumnId(request.Data);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>.Determine(result, "Could not get a ReportCategoryQueryParameter Detail");
        }
        /// <summary>
        /// Saves a query parameter from the full DTO; no message is attached on this path.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>> SaveReportCategoryQueryParameter(Request<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO> request) => Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>.FromBLResult(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportCategoryQueryParameterWebServiceBL>().SaveReportCategoryQueryParameter(request.Data));

        /// <summary>
        /// Table-by-group lookup by id through its own BL class, using the I3D message.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableByGroupDTO>> GetReportTableByGroupById(Request<int> request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableByGroupWebServiceBL>().GetReportTableByGroupById(request.Data);
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableByGroupDTO>.Determine(result, "Could not get a ReportTableByGroup Detail for the I3D");
        }
        /// <summary>
        /// Unfiltered table-by-group lookup; like the other get-all methods, it reads nothing from
        /// the request.
        /// </summary>
        public async Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableByGroupDTO>> GetAllReportTableByGroups(Request request)
        {
            var result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ReportTableByGroupWebServiceBL>().GetAllReportTableByGroups();
            return Response<Bradefen.Data.Webservices.ReportEngine.ReportTableByGroupDTO>.Determine(result, "Could not get a ReportTableByGroup Detail");
        }
    }
}
