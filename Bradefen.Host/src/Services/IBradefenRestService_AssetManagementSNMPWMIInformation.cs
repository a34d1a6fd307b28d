/*
 * Declares two read-only routes for SNMP WMI information: one unfiltered and one keyed by an SNMP
 * detail id. No save or delete is offered.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// This plain Request carries no filter, so nothing in the body narrows the read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSNMPWMIInformations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSNMPWMIInformationDTO>> GetAllAssetManagementSNMPWMIInformations(Request request);

    /// <summary>
    /// The integer payload is an SNMP detail id, the same key the OID class read uses.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSNMPWMIInformationBySNMPDetailId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSNMPWMIInformationDTO>> GetAllAssetManagementSNMPWMIInformationBySNMPDetailId(Request<int> request);
}
