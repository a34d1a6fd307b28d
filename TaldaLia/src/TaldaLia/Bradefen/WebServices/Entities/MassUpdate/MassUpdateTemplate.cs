/*
 * Defines a mass-update template and its item rows. A template carries a caption, audit stamps, an
 * optional scheduled update time, execution state, an active flag, its items and one
 * PriceUpdateSettingsDTO. Each item targets one object by ObjectI3D and ObjectKind. It carries
 * optional new prices and its own execution result.
 */
using Bradefen.Interfaces;

using TaldaLia.Bradefen.WebServices.Entities.MassUpdate.Settings;

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MassUpdate
{
    [DataContract()]
    public class MassUpdateTemplateDTO : BaseDTO
    {
        [DataMember()]
        public String Caption { get; set; }

        [DataMember()]
        public String Description { get; set; }

        [DataMember()]
        public DateTime CreatedAt { get; set; }

        [DataMember()]
        public DateTime ChangedAt { get; set; }

        [DataMember()]
        public Int32 CreatedByI3D { get; set; }

        [DataMember()]
        public Int32 ChangedByI3D { get; set; }

        [DataMember()]
        public DateTime? AutoUpdateAt { get; set; }

        [DataMember()]
        public DateTime? UpdateExecutedAt { get; set; }

        [DataMember()]
        public Int32? ExecutedByI3D { get; set; }

        /// <summary>
        /// Nullable here, unlike the per-item IsExecuted, so a template can report no execution
        /// state at all.
        /// </summary>
        [DataMember()]
        public Boolean? IsExecuted { get; set; }

        [DataMember()]
        public Boolean IsActive { get; set; }

        [DataMember()]
        public List<MassUpdateTemplateItemsDTO> MassUpdateTemplateItems { get; set; }

        [DataMember()]
        public PriceUpdateSettingsDTO PriceUpdateSettings { get; set; }
    }

    [DataContract()]
    public class MassUpdateTemplateItemsDTO : BaseDTO
    {
        [DataMember()]
        public Int32 ObjectI3D { get; set; }

        [DataMember()]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember()]
        public Int32? AdditionalObjectI3D { get; set; }

        /// <summary>
        /// The five new prices are each nullable and independent, so one item may carry any subset
        /// of them.
        /// </summary>
        [DataMember()]
        public Decimal? NewPurchasePrice { get; set; }

        [DataMember()]
        public Decimal? NewBasePrice { get; set; }

        [DataMember()]
        public Decimal? NewPrice1 { get; set; }

        [DataMember()]
        public Decimal? NewPrice2 { get; set; }

        [DataMember()]
        public Decimal? NewPrice3 { get; set; }

        [DataMember()]
        public Decimal? NewPrice4 { get; set; }

        /// <summary>
        /// Each item keeps its own execution flag, time, executor and failure message, separate
        /// from the template-level values.
        /// </summary>
        [DataMember()]
        public Boolean IsExecuted { get; set; }

        [DataMember()]
        public DateTime? ExecutedAt { get; set; }

        [DataMember()]
        public Int32? ExecutedByI3D { get; set; }

        [DataMember()]
        public String FailureMessage { get; set; }
    }
}
