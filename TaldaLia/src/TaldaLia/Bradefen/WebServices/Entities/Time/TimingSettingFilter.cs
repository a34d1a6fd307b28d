/*
 * Holds filter criteria for timing settings: a list of I3D values, a Repeat flag and an
 * OnlyExpired flag, with no logic of its own.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Time
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class TimingSettingFilter
    {
        /// <summary>
        /// The list has no initializer, so it is null until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<int> I3Ds
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Repeat
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnlyExpired
        {
            get;
            set;
        }
    }
}
