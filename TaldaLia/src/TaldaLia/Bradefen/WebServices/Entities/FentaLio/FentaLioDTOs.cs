/*
 * Shapes the result of a check for one device. A response lists CVE findings per installed
 * software, vulnerability script results, an optional customer score, breach entries and an
 * overall status. The password breach and account breach classes share one shape: a count with a
 * creation time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.FentaLio
{
    [DataContract]
    public class FentaLioCheckResponseDTO
    {
        [DataMember]
        public string DeviceId { get; set; }
        [DataMember]
        public List<FentaLioCveResultDTO> CveResults { get; set; }
        [DataMember]
        public List<FentaLioScriptResultDTO> VulnerabilityResults { get; set; }
        /// <summary>
        /// Nullable, so a response can leave out the score instead of sending zero.
        /// </summary>
        [DataMember]
        public int? CustomerScore { get; set; }
        /// <summary>
        /// FentaLioAdBreachDTO is not declared in this file; the password and account breach
        /// types below are not referenced by this response.
        /// </summary>
        [DataMember]
        public List<FentaLioAdBreachDTO> AdBreaches { get; set; }
        /// <summary>
        /// Nullable, so an unset status (null) stays distinct from NotDefined.
        /// </summary>
        [DataMember]
        public FentaLioCheckResult? CheckStatus { get; set; }
    }

    [DataContract]
    public class FentaLioCveResultDTO
    {
        [DataMember]
        public string SoftwareName { get; set; }
        [DataMember]
        public string Publisher { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public string HighestCveId { get; set; }
        /// <summary>
        /// The score is a double and the severity an int, and the two are carried side by side, not
        /// derived from each other.
        /// </summary>
        [DataMember]
        public double HighestCveScore { get; set; }
        [DataMember]
        public int HighestSeverity { get; set; }
        [DataMember]
        public int CveCount { get; set; }
    }

    [DataContract]
    public class FentaLioScriptResultDTO
    {
        [DataMember]
        public int ScriptId { get; set; }
        [DataMember]
        public string ScriptName { get; set; }
        [DataMember]
        public int Severity { get; set; }
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public string Output { get; set; }
        [DataMember]
        public DateTime ExecutedAt { get; set; }
    }

    [DataContract]
    public class FentaLioPasswordBreachDTO
    {
        [DataMember]
        public int BreachAmount { get; set; }
        [DataMember]
        public DateTime CreatedAt { get; set; }
    }

    [DataContract]
    public class FentaLioAccountBreachDTO
    {
        [DataMember]
        public int BreachAmount { get; set; }
        [DataMember]
        public DateTime CreatedAt { get; set; }
    }

    /// <summary>
    /// Not marked as a data contract. Its int values follow declaration order, from Success = 0 to
    /// NotDefined = 3, so inserting a member shifts the values of those after it.
    /// </summary>
    public enum FentaLioCheckResult
    {
        Success,
        Error,
        Warning,
        NotDefined
    }
}
