using System;

namespace Bradefen.Data.Entities.ProjectArea
{
    /// <summary>
    /// BaseTask ist die Oberklasse der sonstigen Tasks
    /// </summary>
    [Serializable]
    public abstract class BaseTask : PersistedEntity
    {
        /// <summary>
        /// akzeptiert Aufgabe oder nicht
        /// </summary>
        public enum AdviceEnum
        {
            /// <summary>
            ///     Stichwert für akzeptiert
            /// </summary>
            Advice = 1,

            /// <summary>
            ///     Stichwort für nicht akzeptiert
            /// </summary>
            NonAdvice = 0
        }

        /// <summary>
        /// Shows whether an involved person is a contact person or an employee.
        /// </summary>
        public enum PersonalTypeEnum
        {
            ContactPerson = 0,
            Employee = 1
        }

        /// <summary>
        /// Kind of a task; no caller names a member.
        /// </summary>
        public enum Types
        {
        }

        /// <summary>
        /// Protected so only derived task types can be created.
        /// </summary>
        protected BaseTask()
        {
        }
    }
}
