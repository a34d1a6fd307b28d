/*
 * One recorded time interval on a production step item, with a start, a nullable end and an
 * employee id, which is serialized as a public field.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production.ArticleProductionOrder.ArticleProductionOrderDataRecording;

[DataContract]
public class ArticleProductionOrderStepItemTimeDTO : BaseDTO
{

    #region Properties

    [DataMember]
    public DateTime StartTime { get; set; }

    [DataMember]
    public DateTime? EndTime { get; set; }

    [DataMember]
    public int EmployeeI3D;

    #endregion
}
