/*
 * Pairs a string key with a DateTime value and marks the type Serializable.
 */
using System;

namespace Bradefen.Interfaces.ReportEngine.DocuBoardReportEngine;

[Serializable]
public class ParameterDateTimeValuePairSerializable
{
    public string Key { get; set; }

    public DateTime Value { get; set; }
}
