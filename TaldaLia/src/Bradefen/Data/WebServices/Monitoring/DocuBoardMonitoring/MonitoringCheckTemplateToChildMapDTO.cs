/*
 * Child entry of a check template map that holds one key value and points back to its parent
 * through CheckTemplateMapI3D.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;
using TaldaLia.Bradefen.WebServices.Entities;

[DataContract]
public partial class MonitoringCheckTemplateToChildMapDTO : BaseDTO
{
    [DataMember]
    public int CheckTemplateMapI3D { get; set; }

    [DataMember]
    public string ChildKeyValue { get; set; }
}
