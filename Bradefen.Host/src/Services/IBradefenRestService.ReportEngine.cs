/*
 * Declares the report engine operations of the IBradefenRestService contract. They cover saving
 * settings, queries and parameters, creating and executing reports, and reading or saving the
 * metadata rows for category tables, table relations, columns, shape coordinates, query parameters
 * and table-by-group links. Every member is a POST whose UriTemplate repeats its name; each also
 * resolves serializer known types through KnownTypes.GetKnownTypes and carries the Authenticate
 * attribute. The metadata entities follow a repeating pattern: get by an int id, get all with a
 * plain Request, get by a narrowing key, and save with a DTO in and the same DTO type out. DTO
 * types are written with their full namespaces because Bradefen.Data.Webservices.ReportEngine is
 * not imported in this file.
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
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Returns an int rather than echoing the saved settings; ReportEngineSaveQuery has the same
    /// int-returning shape.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ReportEngineSaveSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> ReportEngineSaveSettings(Request<ReportEngineSaveSettingsRequest> request);

    /// <summary>
    /// Lookup that answers with a single int. It takes a dedicated request type rather than a bare
    /// Request&lt;int&gt;, so it can carry more than one input.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportToGroupID")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> GetReportToGroupID(Request<ReportEngineGetReportToGroupIDRequest> request);

    /// <summary>
    /// Write operation with no typed result, whose inputs all sit in
    /// ReportEngineSaveDefaultReportsToGroupRequest.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveDefaultReportsToGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveDefaultReportsToGroup(Request<ReportEngineSaveDefaultReportsToGroupRequest> request);

    /// <summary>
    /// This is the only operation in this file that uses the TaldaLia ReportEngine
    /// ReportDataParameterDTO. It is fully qualified because that entity namespace is not imported
    /// here.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportDataParameters")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ReportDataParameterDTO>> GetReportDataParameters(Request<ReportEngineGetReportDataParametersRequest> request);

    /// <summary>
    /// Delete counterpart of ReportEngineSaveQuery; it declares no typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ReportEngineDeleteQuery")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ReportEngineDeleteQuery(Request<ReportEngineDeleteQueryRequest> request);

    /// <summary>
    /// Saving a query yields Response&lt;int&gt;, whereas executing one through
    /// ReportEngineExecuteQuery yields a string.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ReportEngineSaveQuery")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> ReportEngineSaveQuery(Request<ReportEngineSaveQueryRequest> request);

    /// <summary>
    /// Builds a report from ReportEngineCreateReportRequest and returns a
    /// Bradefen.Data.Webservices.ReportEngine ReportDataDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateReport")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportDataDTO>> CreateReport(Request<ReportEngineCreateReportRequest> request);

    /// <summary>
    /// The execution result is declared as a single string, not a DTO, so whatever the query
    /// produces reaches the caller as text.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ReportEngineExecuteQuery")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> ReportEngineExecuteQuery(Request<ReportEngineExecuteQueryRequest> request);

    /// <summary>
    /// Moves report data as described by its request object and declares no typed result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "MoveReportDataToGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> MoveReportDataToGroup(Request<ReportEngineMoveReportDataToGroupRequest> request);

    /// <summary>
    /// The route keeps the spelling ReportEngineSaveGroupExportDaten, so clients must post to
    /// exactly that name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ReportEngineSaveGroupExportDaten")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ReportEngineSaveGroupExportDaten(Request<ReportEngineSaveGroupExportDatenRequest> request);

    /// <summary>
    /// Parameter save with no typed result. It is separate from SaveReportCategoryQueryParameter,
    /// which works with its own DTO and returns it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ReportEngineSaveParameters")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ReportEngineSaveParameters(Request<ReportEngineSaveParametersRequest> request);

    /// <summary>
    /// First operation of the category-table group: it fetches one ReportCategoryTableDTO by int
    /// id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportCategoryTableById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>> GetReportCategoryTableById(Request<int> request);

    /// <summary>
    /// Uses the plain Request with no filter, so it asks for every category table at once.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportCategoryTables")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>> GetAllReportCategoryTables(Request request);

    /// <summary>
    /// Narrows category tables by an int group id, which is the only input.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportCategoryTableByGroupId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>> GetAllReportCategoryTableByGroupId(Request<int> request);

    /// <summary>
    /// Save takes and returns ReportCategoryTableDTO, so the caller receives a DTO of the same type
    /// it sent.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveReportCategoryTable")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO>> SaveReportCategoryTable(Request<Bradefen.Data.Webservices.ReportEngine.ReportCategoryTableDTO> request);

    /// <summary>
    /// First operation of the table-relation group: it fetches one relation by int id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportTableRelationById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>> GetReportTableRelationById(Request<int> request);

    /// <summary>
    /// Returns all relations with no input beyond the plain Request.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportTableRelations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>> GetAllReportTableRelations(Request request);

    /// <summary>
    /// Takes a whole ReportTableRelationDTO as the search argument, not an int, so the lookup keys
    /// travel inside that DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportTableRelationByTables")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>> GetAllReportTableRelationByTables(Request<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO> request);

    /// <summary>
    /// Relation save with the same DTO type in and out.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveReportTableRelation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO>> SaveReportTableRelation(Request<Bradefen.Data.Webservices.ReportEngine.ReportTableRelationDTO> request);

    /// <summary>
    /// First operation of the column group: it fetches one ReportTableColumnDTO by int id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportTableColumnById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> GetReportTableColumnById(Request<int> request);

    /// <summary>
    /// Returns all columns with no typed input.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportTableColumns")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> GetAllReportTableColumns(Request request);

    /// <summary>
    /// Returns the columns for one group table, keyed by a single int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportTableColumnByGroupTableId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> GetAllReportTableColumnByGroupTableId(Request<int> request);

    /// <summary>
    /// Also keyed by a single int, but here it is a data type id. Both this lookup and the group
    /// table lookup take Request&lt;int&gt;, so calling the wrong one compiles yet queries the
    /// wrong key.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportTableColumnByDataTypeId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> GetAllReportTableColumnByDataTypeId(Request<int> request);

    /// <summary>
    /// This lookup needs two keys, and a Request&lt;T&gt; carries one typed value as the single
    /// bare body parameter. A ReportTableColumnDTO therefore serves as the argument instead of two
    /// ints.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportTableColumnByGroupTableDataType")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> GetAllReportTableColumnByGroupTableDataType(Request<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO> request);

    /// <summary>
    /// Column save, with the DTO in and the same type out.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveReportTableColumn")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO>> SaveReportTableColumn(Request<Bradefen.Data.Webservices.ReportEngine.ReportTableColumnDTO> request);

    /// <summary>
    /// First operation of the shape-coordinate group: it fetches one ReportTableShapeCoordinateDTO
    /// by int id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportTableShapeCoordinateById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>> GetReportTableShapeCoordinateById(Request<int> request);

    /// <summary>
    /// Returns all shape coordinates with no typed input.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportTableShapeCoordinates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>> GetAllReportTableShapeCoordinates(Request request);

    /// <summary>
    /// Returns the shape coordinates for one group table id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportTableShapeCoordinateByGroupTableId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>> GetAllReportTableShapeCoordinateByGroupTableId(Request<int> request);

    /// <summary>
    /// Shape-coordinate save that returns the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveReportTableShapeCoordinate")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO>> SaveReportTableShapeCoordinate(Request<Bradefen.Data.Webservices.ReportEngine.ReportTableShapeCoordinateDTO> request);

    /// <summary>
    /// First operation of the query-parameter group: it fetches one ReportCategoryQueryParameterDTO
    /// by int id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportCategoryQueryParameterById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>> GetReportCategoryQueryParameterById(Request<int> request);

    /// <summary>
    /// Returns all query parameters with no typed input.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportCategoryQueryParameters")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>> GetAllReportCategoryQueryParameters(Request request);

    /// <summary>
    /// Returns the query parameters narrowed by an int column id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportCategoryQueryParameterByColumnId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>> GetAllReportCategoryQueryParameterByColumnId(Request<int> request);

    /// <summary>
    /// Category query-parameter save that returns its DTO, unlike ReportEngineSaveParameters above,
    /// which returns nothing typed.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveReportCategoryQueryParameter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO>> SaveReportCategoryQueryParameter(Request<Bradefen.Data.Webservices.ReportEngine.ReportCategoryQueryParameterDTO> request);

    /// <summary>
    /// The table-by-group entity has only lookups in this file, starting with one
    /// ReportTableByGroupDTO by int id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportTableByGroupById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableByGroupDTO>> GetReportTableByGroupById(Request<int> request);

    /// <summary>
    /// Returns all table-by-group rows. No save operation for ReportTableByGroupDTO is declared
    /// here.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportTableByGroups")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Webservices.ReportEngine.ReportTableByGroupDTO>> GetAllReportTableByGroups(Request request);
}
