/*
 * Flat like view listing the employee id and name and the liked item with its kind and caption.
 */
namespace Bradefen.Interfaces.SocialMedia
{
    public interface ISocialMediaLikeOverview : IBaseEntity
    {
        int EmployeeI3D { get; set; }
        string EmployeeName { get; set; }
        int SocialMediaI3D { get; set; }
        SocialMediaKind SocialMediaKind { get; set; }
        string Caption { get; set; }
    }
}
