/*
 * Carries seven string fields of contact data (title, name, first name, phone, mail, department,
 * description), all null until set.
 */
namespace Bradefen.Data.Entities.Monitoring.Notify
{
    public class NotifyUserData
    {
        #region Properties

        public string Title { get; set; }

        public string Name { get; set; }

        public string FirstName { get; set; }

        public string Phone { get; set; }

        public string Mail { get; set; }

        public string Department { get; set; }

        public string Description { get; set; }

        #endregion End Properties
    }
}
