/*
 * Root of a documentation wizard: a name, address and customer keys, and one nested DTO for each
 * section, from Active Directory through network structure. Each section is a separate reference
 * that is null unless set, so a wizard can carry any subset of sections.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea
{
    [DataContract]
    public class WizardDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// AddressI3D and CustomerI3D are non-nullable ints, so an unset key is 0.
        /// </summary>
        [DataMember]
        public int AddressI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public ActiveDirectoryDTO ActiveDirectory { get; set; }

        [DataMember]
        public BackupAndRestoreDTO BackupAndRestore { get; set; }

        [DataMember]
        public CustomerInformationDTO CustomerInformation { get; set; }

        [DataMember]
        public MachineDTO Machine { get; set; }

        [DataMember]
        public MailServerDTO MailServer { get; set; }

        [DataMember]
        public NetworkComponentDTO NetworkComponent { get; set; }

        [DataMember]
        public NetworkStructureDTO NetworkStructure { get; set; }

    }

}
