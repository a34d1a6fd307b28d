/*
 * Pairs a production step item with one recorded time interval as a single serializable record. It
 * also defines a filter over record ids, step item ids and time ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production.ArticleProductionOrder.ArticleProductionOrderDataRecording;

[DataContract]
public class ArticleProductionOrderStepItemTimeDataRecordingDTO : BaseDTO
{
    #region Properties

    [DataMember]
    public ArticleProductionOrderStepItemDTO ArticleProductionOrderStepItem { get; set; }

    [DataMember]
    public ArticleProductionOrderStepItemTimeDTO ArticleProductionOrderTime { get; set;}

    #endregion
}

[DataContract]
public class ArticleProductionOrderStepItemTimeDataRecordingFilter
{
    #region Properties

    /// <summary>
    /// Every criterion is a nullable list, so a caller can send any subset of them.
    /// </summary>
    [DataMember]
    public List<int>? I3Ds { get; set; }

    [DataMember]
    public List<int>? ArticleProductionOrderStepItemI3Ds { get; set; }

    [DataMember]
    public List<int>? ArticleProductionOrderTimeI3Ds { get; set; }

    #endregion
}
