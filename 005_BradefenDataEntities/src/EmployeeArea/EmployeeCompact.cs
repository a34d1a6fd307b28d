using System;

namespace Bradefen.Data.Entities.EmployeeArea
{
    /// <summary>
    /// An employee with only the common columns, for references (created by, changed by, editor, ...).
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EmployeeCompact : EmployeeBase
    {
    }
}
