/*
 * Sample entity that mixes text, nullable date, nullable decimal and bool properties and has no
 * logic of its own; its name matches the dummy-table timings in PerformanceTestResult.
 */
namespace Bradefen.Data.Entities.Administration.PerformanceTests
{
    using System;

    public class PerformanceTestDummy : BaseEntity
    {
        #region Public Properties

        public virtual string Name { get; set; }

        public virtual DateTime? StartTime { get; set; }

        public virtual DateTime? EndTime { get; set; }

        public virtual string Description { get; set; }

        public virtual decimal? SellPrice { get; set; }

        public virtual decimal? PurchasePrice { get; set; }

        public virtual bool IsActive { get; set; }

        #endregion Public Properties
    }
}
