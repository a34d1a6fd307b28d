/*
 * Stores one control's saved configuration bytes for a UI profile, keyed by parent type and
 * control name.
 */
namespace Bradefen.Data.Entities.GUI.Profiles
{
    public class BradefenUiProfileSettings : BaseEntity
    {
        public int BradefenUiProfileI3D { get; set; }
        public string? ParentType { get; set; }
        public string? ControlName { get; set; }
        public byte[]? Configuration { get; set; }
    }
}
