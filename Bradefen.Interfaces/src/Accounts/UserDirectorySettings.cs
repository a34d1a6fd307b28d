/*
 * A data contract of directory and document permission flags. Each flag is a plain bool with
 * DataMember, so a flag left unassigned is false and is sent as false. The flags are independent;
 * nothing here derives one flag from another.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts
{
    [DataContract]
    public class UserDirectorySettings
    {
        [DataMember]
        public bool HasManageDocumentsRight { get; set; }

		[DataMember]
        public bool HasDeleteDocumentsRight { get; set; }

		[DataMember]
        public bool HasChangeDocumentsRight { get; set; }

		[DataMember]
        public bool HasReadDocumentsRight { get; set; }

		[DataMember]
        public bool HasAddDocumentsRight { get; set; }

		[DataMember]
        public bool HasAddDirectoryRight { get; set; }

		[DataMember]
        public bool HasDeleteDirectoryRight { get; set; }

		[DataMember]
        public bool HasMoveDirectoryRight { get; set; }

		[DataMember]
        public bool HasRenameDirectoryRight { get; set; }
    }
}
