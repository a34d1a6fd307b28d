/*
 * Pairs a Comet client reference with its secret key for transfer as a data contract, on top of
 * what BaseDTO provides.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Comet
{
    [DataContract]
    public class CometBackupUserAccountSecretKeyDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int CometClientI3D { get; set; }

        [DataMember]
        public string SecretKey { get; set; }

        #endregion
    }
}
