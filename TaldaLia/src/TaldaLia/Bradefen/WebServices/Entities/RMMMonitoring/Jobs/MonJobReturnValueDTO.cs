/*
 * Holds one named value returned by a monitoring job for a device result, tied to a column, and
 * the value is kept as a string.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Jobs
{
    [DataContract]
    public class MonJobReturnValueDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public int MonJobDeviceResultI3D { get; set; }

        [DataMember]
        public int ColumnI3D { get; set; }

        [DataMember]
        public string Value { get; set; }
        #endregion
    }
}
