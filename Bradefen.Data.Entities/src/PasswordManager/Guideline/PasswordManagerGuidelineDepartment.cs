/*
 * Records a department I3D together with the creator's I3D and the creation time.
 */
namespace Bradefen.Data.Entities.PasswordManager.Guideline;

public class PasswordManagerGuidelineDepartment : BaseEntity
{
    public int DepartmentI3D { get; set; }
    public int CreatedByI3D { get; set; }
    public DateTime CreatedDate { get; set; }
}
