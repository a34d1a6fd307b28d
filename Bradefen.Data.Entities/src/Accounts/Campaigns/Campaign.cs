/*
 * Holds a campaign's start and end dates, caption, description, state, potential revenue and
 * participant list, plus the creator's and last changer's ids, dates and version strings.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts.Campaigns;

namespace Bradefen.Data.Entities.Accounts.Campaigns
{
    public class Campaign : BaseEntity, IChangeTrackingProperties
    {
        public Campaign()
        {
            // Starts with an empty list, so participants can be added to a newly built campaign
            // without a null check.
            Participants = new List<CampaignParticipant>();
        }

        public virtual int CreatedByI3D { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual string CreatedVersion { get; set; }
        public virtual int ChangedByI3D { get; set; }
        public virtual DateTime ChangedDate { get; set; }
        public virtual string ChangedVersion { get; set; }
        public virtual DateTime StartDate { get; set; }
        public virtual DateTime EndDate { get; set; }
        public virtual string Caption { get; set; }
        public virtual string Description { get; set; }
        public virtual IList<CampaignParticipant> Participants { get; set; }
        public virtual CampaignStateKind State { get; set; }
        /// <summary>
        /// Kept as a decimal, so revenue amounts hold exact fractional values.
        /// </summary>
        public virtual decimal PotentialRevenue { get; set; }
    }
}
