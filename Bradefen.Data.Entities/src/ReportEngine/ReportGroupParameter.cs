/*
 * A report group parameter whose converting constructor copies only Name, ShortName and Value from
 * the base object and throws on null.
 */
using Bradefen.Data.Entities.Base.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportGroupParameter : ReportGroupParameterBase
{
    public ReportGroupParameter()
    {
    }

    public ReportGroupParameter(ReportGroupParameterBase paraBase)
    {
        Name = paraBase.Name;
        ShortName = paraBase.ShortName;
        Value = paraBase.Value;
    }
}
