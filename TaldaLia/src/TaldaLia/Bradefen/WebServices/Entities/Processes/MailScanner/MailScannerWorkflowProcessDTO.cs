/*
 * Data-contract process DTO for mail scanner workflows; it adds nothing to ProcessDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
    [DataContract]
    public class MailScannerWorkflowProcessDTO : ProcessDTO
    {
    }
}
