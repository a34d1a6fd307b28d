/*
 * Reduces a monitoring device record to its id, model, user name, short name and device class for
 * the connection service. All four strings stay null until set.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class RiverConnectionDeviceDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public string Model
        {
            get;
            set;
        }

        [DataMember]
        public string UserName
        {
            get;
            set;
        }

        [DataMember]
        public string ShortName
        {
            get;
            set;
        }

        [DataMember]
        public string DeviceClass
        {
            get;
            set;
        }
        #endregion


        #region Methods
        /// <summary>
        /// Returns null for a null device rather than throwing, so a null in a mapped list yields a
        /// null result. Otherwise it builds a new object with I3D from BaseDTO and the four strings
        /// copied as they are.
        /// </summary>
        public static RiverConnectionDeviceDTO Create(AssetManagementDeviceDTO device)
        {
            if(device == null)
            {
                return null;
            }
            return new RiverConnectionDeviceDTO
            {
                I3D = device.I3D,
                Model = device.Model,
                UserName = device.UserName,
                ShortName = device.ShortName,
                DeviceClass = device.DeviceClass,
            };
        }
        #endregion
    }
}
