/*
 * Describes one production step of an article: active flag, description, duration in minutes,
 * required amount and optional machine kind ids.
 */
namespace Bradefen.Data.Entities.Warehousing
{
    public class ArticleProductionStep : BaseEntity
    {
        public virtual int ProducedArticleI3D { get; set; }

        public virtual bool IsActive { get; set; }

        public virtual string Description { get; set; }

        public virtual int DurationInMinutes { get; set; }

        /// <summary>
        /// SortOrder is decimal, so a step can be placed between two others, for example 1.5
        /// between 1 and 2, without renumbering.
        /// </summary>
        public virtual decimal SortOrder { get; set; }

        public virtual int? MachineKindI3D { get; set; }

        public virtual int RequiredAmount { get; set; }

        public virtual int? ProductionMachineKindStepI3D { get; set; }
    }
}
