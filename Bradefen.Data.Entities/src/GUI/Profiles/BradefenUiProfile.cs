/*
 * Describes a UI profile with its caption, type, and default, global and active flags, plus
 * creation and change audit fields as part of implementing IChangeTrackingProperties.
 */
using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.UI;

#nullable enable

namespace Bradefen.Data.Entities.GUI.Profiles
{
    public class BradefenUiProfile : BaseEntity, IChangeTrackingProperties
    {
        public string? Caption { get; set; }
        public bool IsDefault { get; set; }
        public bool IsGlobal { get; set; }
        public bool IsActive { get; set; }
        public int CreatedByI3D { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The version strings are nullable, while the audit dates are not.
        /// </summary>
        public string? CreatedVersion { get; set; }
        public int ChangedByI3D { get; set; }
        public DateTime ChangedDate { get; set; }
        public string? ChangedVersion { get; set; }

        public UiProfileType UiProfileType { get; set; }
    }
}
