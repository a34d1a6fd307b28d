/*
 * Carries formatting values for a text element: bold, size, line break, visibility, alignment,
 * another size and a color. All members are virtual, so subclasses can override them.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.MasterData
{
    [DataContract]
    public class TextFormattingDTO : BaseDTO
    {
        [DataMember]
            public virtual Nullable<int> Bold
        {
            get;
            set;
        }

        [DataMember]
            public virtual Nullable<int> Size
        {
            get;
            set;
        }

        [DataMember]
            public virtual Nullable<int> LineBreak
        {
            get;
            set;
        }

        [DataMember]
            public virtual Nullable<int> Visible
        {
            get;
            set;
        }

        [DataMember]
            public virtual Nullable<int> Allignment
        {
            get;
            set;
        }

        [DataMember]
            public virtual Nullable<int> OtherSize
        {
            get;
            set;
        }

        /// <summary>
        /// Color is the only non-nullable member, so an unset color is sent as 0, while the other
        /// fields can be null.
        /// </summary>
        [DataMember]
            public virtual int Color
        {
            get;
            set;
        }
    }
}
