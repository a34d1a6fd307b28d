/*
 * Pairs a string key with a string value; both start null on a new instance.
 */
using System;

namespace Bradefen.Interfaces.ReportEngine.DocuBoardReportEngine
{
    [Serializable]
    public class ParameterValuePairSerializable
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
