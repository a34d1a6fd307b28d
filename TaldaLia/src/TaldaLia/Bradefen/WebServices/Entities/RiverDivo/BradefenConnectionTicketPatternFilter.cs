/*
 * Maps a client-side ticket pattern filter onto the TicketPatternFilter of the SelfCare interface
 * layer. Callers fill the nullable flags and id lists, then call ToBradefenDto to get the target
 * filter. No state is kept between calls.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    /// <summary>
    /// Client-facing filter for ticket patterns. ToBradefenDto turns it into the filter type of the
    /// Bradefen.Interfaces.SelfCare layer.
    /// </summary>
    [DataContract]
    public class BradefenConnectionTicketPatternFilter
    {
        #region Properties

        /// <summary>
        /// Nullable so that null stays distinct from true and false; the value is passed on
        /// unchanged.
        /// </summary>
        [DataMember]
        public bool? IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// The id lists are handed on by reference, not copied, so changes to a list after
        /// ToBradefenDto also show in the returned filter.
        /// </summary>
        [DataMember]
        public List<int> TicketPatternI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> ArticleI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> MaterialGroupI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> SecondaryMaterialGroupI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> CustomerI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> AccountCustomFilterI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public bool? WithOutSelfCareFormFields
        {
            get;
            set;
        }

        /// <summary>
        /// The enum is converted by cast, so its numeric values must match TicketPatternType in
        /// Bradefen.Interfaces.SelfCare.
        /// </summary>
        [DataMember]
        public BradefenConnectionTicketPatternType? TicketPatternType
        {
            get;
            set;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds a new TicketPatternFilter from the current values on every call. A null
        /// TicketPatternType stays null; any other value is cast by its number. The cast does not
        /// check that the number names a defined member: a value numbered 3 becomes the target
        /// member numbered 3, or an unnamed value if there is none.
        /// </summary>
        public TicketPatternFilter ToBradefenDto()
        {
            var bradefenFilter = new TicketPatternFilter
            {
                IsActive = IsActive,
                TicketPatternI3Ds = TicketPatternI3Ds,
                ArticleI3Ds = ArticleI3Ds,
                MaterialGroupI3Ds = MaterialGroupI3Ds,
                SecondaryMaterialGroupI3Ds = SecondaryMaterialGroupI3Ds,
                CustomerI3Ds = CustomerI3Ds,
                AccountCustomFilterI3Ds = AccountCustomFilterI3Ds,
                WithOutSelfCareFormFields = WithOutSelfCareFormFields,
                TicketPatternType = TicketPatternType == null ? (global::Bradefen.Interfaces.SelfCare.TicketPatternType?)null : (global::Bradefen.Interfaces.SelfCare.TicketPatternType)TicketPatternType,
            };
            return bradefenFilter;
        }
        #endregion
    }
}
