/*
 * Holds four nullable flags and four optional id lists for selecting guidelines. Because each flag
 * is a nullable bool, an unset flag stays distinguishable from an explicit false after
 * serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.PasswordManager;

[DataContract]
public class PasswordManagerGuidelineFilter
{
    [DataMember]
    public bool? AccessDataVisible { get; set; }

    [DataMember]
    public bool? AccessDataEditable { get; set; }

    [DataMember]
    public bool? SealingAllowed { get; set; }

    [DataMember]
    public bool? SealBreak { get; set; }

    [DataMember]
    public IList<int>? DepartmentI3Ds { get; set; }

    [DataMember]
    public IList<int>? EmployeeI3Ds { get; set; }

    [DataMember]
    public IList<int>? CustomerI3Ds { get; set; }

    [DataMember]
    public IList<int>? GuidelineCategoryI3Ds { get; set; }
}
