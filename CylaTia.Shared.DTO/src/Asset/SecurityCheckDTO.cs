using System.Runtime.Serialization;
using CylaTia.Shared.Enums.CVE;
using CylaTia.Shared.Enums.PSScript;

namespace CylaTia.Shared.DTO.Asset
{
    /// <summary>
    /// Version bounds for matching a CPE entry; VersionEndIncluding and VersionEndExcluding are
    /// separate fields so an inclusive and an exclusive upper bound can be told apart.
    /// </summary>
    [DataContract]
    public class CpeMatchDTO
    {
        /// <summary>
        /// Whether a product matching Criteria is marked vulnerable, as opposed to only being
        /// listed for context.
        /// </summary>
        [DataMember]
        public bool Vulnerable { get; set; }
        [DataMember]
        public string? Criteria { get; set; }
        [DataMember]
        public string? MatchCriteriaId { get; set; }
        /// <summary>
        /// Inclusive upper bound: a version equal to this value still matches.
        /// </summary>
        [DataMember]
        public string? VersionEndIncluding { get; set; }
        /// <summary>
        /// Exclusive upper bound: a version equal to this value no longer matches.
        /// </summary>
        [DataMember]
        public string? VersionEndExcluding { get; set; }
    }

    /// <summary>
    /// Request to start a security check
    /// </summary>
    [DataContract]
    public class SecurityCheckRequestDTO
    {
        /// <summary>
        /// ID of the device to check
        /// </summary>
        [DataMember]
        public Guid? DeviceId { get; set; }
        
        /// <summary>
        /// Configuration for the security checks
        /// </summary>
        [DataMember]
        public SecurityCheckConfigDTO? Checks { get; set; }
    }

    /// <summary>
    /// Configuration for the security checks
    /// </summary>
    [DataContract]
    public class SecurityCheckConfigDTO
    {
        /// <summary>
        /// CVE-Check with minimum severity, null if disabled
        /// </summary>
        [DataMember]
        public SeverityBasedCheckConfigDTO? CveCheck { get; set; }
        
        /// <summary>
        /// Vulnerability-Check with minimum severity, null if disabled
        /// </summary>
        [DataMember]
        public SeverityBasedCheckConfigDTO? VulnerabilityCheck { get; set; }
        
        /// <summary>
        /// Whether the Customer-Score-Check is enabled
        /// </summary>
        [DataMember]
        public bool CustomerScoreCheck { get; set; }
        
        /// <summary>
        /// AD-Breach-Check, null if disabled
        /// </summary>
        [DataMember]
        public AdBreachCheckConfigDTO? AdBreachCheck { get; set; }
    }

    /// <summary>
    /// Configuration for a severity-based check
    /// </summary>
    [DataContract]
    public class SeverityBasedCheckConfigDTO
    {
        /// <summary>
        /// Whether the check is enabled
        /// </summary>
        [DataMember]
        public bool Enabled { get; set; }
        
        /// <summary>
        /// Minimum severity level to report
        /// </summary>
        [DataMember]
        public CVESeverity MinimumSeverity { get; set; }
    }

    /// <summary>
    /// Configuration for the AD-Breach-Check
    /// </summary>
    [DataContract]
    public class AdBreachCheckConfigDTO
    {
        /// <summary>
        /// Whether the check is enabled
        /// </summary>
        [DataMember]
        public bool Enabled { get; set; }
        
        /// <summary>
        /// Whether to include password breaches
        /// </summary>
        [DataMember]
        public bool IncludePasswordBreaches { get; set; }
        
        /// <summary>
        /// Whether to include account breaches
        /// </summary>
        [DataMember]
        public bool IncludeAccountBreaches { get; set; }
    }

    /// <summary>
    /// Response with security check results
    /// </summary>
    [DataContract]
    public class SecurityCheckResponseDTO
    {
        /// <summary>
        /// ID of the device that was checked
        /// </summary>
        [DataMember]
        public Guid? DeviceId { get; set; }
        
        /// <summary>
        /// Result of the CVE-Check  (null if not performed)
        /// </summary>
        [DataMember]
        public List<SecurityCheckCveResultDTO>? CveResults { get; set; }
        
        /// <summary>
        /// Result of the Vulnerability-Check (null if not performed)
        /// </summary>
        [DataMember]
        public List<SecurityCheckPSScriptGroupDTO>? VulnerabilityResults { get; set; }
        
        /// <summary>
        /// Result of the Customer-Score-Check (null if not performed)
        /// </summary>
        [DataMember]
        public int? CustomerScore { get; set; }
        
        /// <summary>
        /// Result of the AD-Breach-Check (null if not performed)
        /// </summary>
        [DataMember]
        public List<SecurityCheckAdBreachResultDTO>? AdBreaches { get; set; }
    }

    /// <summary>
    /// CVE-Check result for a single software
    /// </summary>
    [DataContract]
    public class SecurityCheckCveResultDTO
    {
        /// <summary>
        /// The software name
        /// </summary>
        [DataMember]
        public string SoftwareName { get; set; }
        
        /// <summary>
        /// The publisher of the software
        /// </summary>
        [DataMember]
        public string? Publisher { get; set; }
        
        /// <summary>
        /// Version of the software
        /// </summary>
        [DataMember]
        public string? Version { get; set; }
        
        /// <summary>
        /// The ID of the highest CVE
        /// </summary>
        [DataMember]
        public string HighestCveId { get; set; }
        
        /// <summary>
        /// The score of the highest CVE
        /// </summary>
        [DataMember]
        public double HighestCveScore { get; set; }
        
        /// <summary>
        /// Severity of the check result
        /// </summary>
        [DataMember]
        public CVESeverity HighestSeverity { get; set; }
        
        /// <summary>
        /// Number of CVEs found
        /// </summary>
        [DataMember]
        public int CveCount { get; set; }
    }
    
    /// <summary>
    /// A group of PowerShell scripts with a status and severity
    /// </summary>
    [DataContract]
    public class SecurityCheckPSScriptGroupDTO
    {
        /// <summary>
        /// Severity of the scripts in this group
        /// </summary>
        [DataMember]
        public PSScriptSeverity Severity { get; set; }
        
        /// <summary>
        /// The scripts in this group
        /// </summary>
        [DataMember]
        public List<SecurityCheckPSScriptResultDTO> Scripts { get; set; } = new();
    }
    
    /// <summary>
    /// PowerShell script result
    /// </summary>
    [DataContract]
    public class SecurityCheckPSScriptResultDTO
    {
        /// <summary>
        /// ID of the script
        /// </summary>
        [DataMember]
        public long ScriptId { get; set; }
        
        /// <summary>
        /// Name of the script
        /// </summary>
        [DataMember]
        public string ScriptName { get; set; }
        
        /// <summary>
        /// Severity of the script
        /// </summary>
        [DataMember]
        public PSScriptSeverity Severity { get; set; }
        
        /// <summary>
        /// Status of the script execution
        /// </summary>
        [DataMember]
        public ScriptStatus Status { get; set; }
        
        /// <summary>
        /// Output of the script
        /// </summary>
        [DataMember]
        public string? Output { get; set; }
        
        /// <summary>
        /// When the script was executed
        /// </summary>
        [DataMember]
        public DateTime ExecutedAt { get; set; }
    }
    
    /// <summary>
    /// An entry of a password breach
    /// </summary>
    [DataContract]
    public class SecurityCheckPasswordBreachDTO
    {
        /// <summary>
        /// The amount of times this password has been breached
        /// </summary>
        [DataMember]
        public int BreachAmount { get; set; }
        
        /// <summary>
        /// The date this breach was created
        /// </summary>
        [DataMember]
        public DateTime CreatedAt { get; set; }
    }
}
