namespace Bradefen.Data.Entities.ChecklistArea
{
    /// <summary>
    /// One step of a checklist template; a checklist created from the template gets one
    /// <see cref="ChecklistDetail"/> per step.
    /// </summary>
    public class ChecklistDetailTemplate : BaseEntity
    {
        public virtual int ChecklistTemplateHeadI3D { get; set; }
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual int SortOrder { get; set; }
        public virtual int ExpectedDurationInMinutes { get; set; }

        public virtual ChecklistDetail CreateChecklistDetail()
        {
            return new ChecklistDetail
            {
                Name = Name,
                Description = Description,
                SortOrder = SortOrder,
                DurationInMinutes = ExpectedDurationInMinutes
            };
        }
    }
}
