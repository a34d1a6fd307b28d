using System.Runtime.Serialization;
using CylaTia.Shared.Enums.Customer;

namespace CylaTia.Shared.DTO.Administration.Customer
{
    /// <summary>
    /// DTO for a single security score deduction reason
    /// </summary>
    [DataContract]
    public class ScoreDeductionDTO
    {
        /// <summary>
        /// Points deducted with this issue
        /// </summary>
        [DataMember]
        public double PointsDeducted { get; set; }

        /// <summary>
        /// Category of the issue (Device, User, Website)
        /// </summary>
        [DataMember]
        public string Category { get; set; } = string.Empty;

        /// <summary>
        /// Severity level of the issue (Critical, High, Medium, Low)
        /// </summary>
        [DataMember]
        public ScoreDeductionSeverity Severity { get; set; }

        /// <summary>
        /// Description of the reason for the deduction
        /// </summary>
        [DataMember]
        public string Reason { get; set; } = string.Empty;

        /// <summary>
        /// Additional details about the issue
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Details { get; set; } = new();
    }

    /// <summary>
    /// DTO for a complete security score component
    /// </summary>
    [DataContract]
    public class ComponentScoreDTO
    {
        /// <summary>
        /// The component score
        /// </summary>
        [DataMember]
        public double Score { get; set; }

        /// <summary>
        /// The weight of this component in the overall score
        /// </summary>
        [DataMember]
        public double Weight { get; set; }

        /// <summary>
        /// Maximum possible score for this component
        /// </summary>
        [DataMember]
        public double MaxPossibleScore { get; set; }

        /// <summary>
        /// Total points deducted in this component
        /// </summary>
        [DataMember]
        public double TotalPointsDeducted { get; set; }

        /// <summary>
        /// List of deductions that affected the score
        /// </summary>
        [DataMember]
        public List<ScoreDeductionDTO> ScoreDeductions { get; set; } = new();

        /// <summary>
        /// Summary of the component score
        /// </summary>
        [DataMember]
        public string DetailedDescription { get; set; } = string.Empty;

        /// <summary>
        /// The category of this component (Device, User, Website)
        /// </summary>
        [DataMember]
        public string Category { get; set; } = string.Empty;
    }

    /// <summary>
    /// DTO for the complete security score breakdown of a customer
    /// </summary>
    [DataContract]
    public class SecurityScoreBreakdownDTO
    {     
        /// <summary>
        /// The device component score details
        /// </summary>
        [DataMember]
        public ComponentScoreDTO DeviceScore { get; set; }

        /// <summary>
        /// The user component score details
        /// </summary>
        [DataMember]
        public ComponentScoreDTO UserScore { get; set; }

        /// <summary>
        /// The website component score details
        /// </summary>
        [DataMember]
        public ComponentScoreDTO WebsiteScore { get; set; }

        /// <summary>
        /// Timestamp when this security score was calculated
        /// </summary>
        [DataMember]
        public DateTime CalculatedAt { get; set; }
    }
}
