/*
 * Links three records through non-nullable ints named for a CTRType, an employee and a
 * notification template; a value that is never set stays 0.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    public class CTRTypeEditor : BaseEntity
    {
        #region Properties

        public virtual int CTRTypeI3D { get; set; }

        public virtual int EmployeeI3D { get; set; }

        public virtual int NotificationTemplateI3D { get; set; }

        #endregion
    }
}
