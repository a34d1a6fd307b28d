/*
 * Describes one web menu entry: its position, caption, target, image and group, whether it is a
 * standard module with an optional number, and two nullable bool flags.
 */
using Bradefen.Data.Entities.WebSuite.Administration.Settings;
using TaldaLia.Bradefen.WebServices.Entities;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.WebSuite.Administration.Settings
{

    [DataContract]
    public class WebMenuConfigDTO : BaseDTO
    {
        [DataMember]
        public int Position { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public string Target { get; set; }

        [DataMember]
        public string ImagePath { get; set; }

        /// <summary>
        /// Typed as WebMenuConfigGroup rather than string, despite the property name.
        /// </summary>
        [DataMember]
        public WebMenuConfigGroup GroupName { get; set; }

        [DataMember]
        public bool IsStandardModule { get; set; }

        [DataMember]
        public int? StandardNumber { get; set; }

        [DataMember]
        public bool? MShow { get; set; }

        [DataMember]
        public bool? BlockShow { get; set; }
    }
}
