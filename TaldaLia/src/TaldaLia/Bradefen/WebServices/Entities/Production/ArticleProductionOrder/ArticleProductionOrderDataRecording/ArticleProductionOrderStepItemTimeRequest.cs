/*
 * Request body that names production step items by id together with an RFID token string. It also
 * carries two flags, one to set the items to finished and one to only stop.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production.ArticleProductionOrder.ArticleProductionOrderDataRecording;

[DataContract]
public class ArticleProductionOrderStepItemTimeRequest
{
    #region Properties

    [DataMember]
    public string RfidToken { get; set; }

    [DataMember]
    public List<int> ArticleProductionOrderStepItemI3Ds { get; set; }

    [DataMember]
    public bool ShouldSetToFinished { get; set; }

    [DataMember]
    public bool OnlyStop { get; set; }

    #endregion
}
