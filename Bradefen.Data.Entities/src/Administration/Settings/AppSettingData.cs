/*
 * Stores a binary blob together with a description.
 */
namespace Bradefen.Data.Entities.Administration.Settings
{
    public class AppSettingData : BaseEntity
    {
        public virtual byte[] Data { get; set; }
        public virtual string Description { get; set; }
    }
}
