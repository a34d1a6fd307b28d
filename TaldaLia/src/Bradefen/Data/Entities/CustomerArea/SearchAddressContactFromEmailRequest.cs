/*
 * Plain request object with an email address, three domain variants, name parts and a
 * workflow-settings flag. It carries no serialization attributes.
 */
namespace Bradefen.Data.Entities.CustomerArea
{
    public class SearchAddressContactFromEmailRequest
    {
        public string? Email { get; set; }
        public string? Domain { get; set; }
        public string? DomainWithWeb { get; set; }
        public string? DomainWithTopLevel { get; set; }
        public string? ForeName { get; set; }
        public string? SurName { get; set; }
        public bool ConsiderWorkflowSettings { get; set; }
    }
}
