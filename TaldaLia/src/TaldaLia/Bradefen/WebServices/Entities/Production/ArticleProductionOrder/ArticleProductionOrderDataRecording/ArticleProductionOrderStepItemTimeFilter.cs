/*
 * Query criteria for recorded step item times: optional lists of ids and employee ids, an optional
 * start and end time, and a flag for entries without an end time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production.ArticleProductionOrder.ArticleProductionOrderDataRecording;

[DataContract]
public class ArticleProductionOrderStepItemTimeFilter
{
    #region Properties

    [DataMember]
    public List<int>? I3Ds { get; set; }

    [DataMember]
    public List<int>? EmployeeI3Ds { get; set; }

    [DataMember]
    public DateTime? StartTime { get; set; }

    [DataMember]
    public DateTime? EndTime { get; set; }

    [DataMember]
    public bool OnlyWithOutEndTime { get; set; }

    #endregion
}
