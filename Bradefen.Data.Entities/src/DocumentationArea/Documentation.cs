/*
 * Documentation text attached to an object identified by ObjectI3D and ObjectKind. It is split
 * into public and internal parts and filed under a DocumentationCategory.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.DocumentationArea
{
    [Serializable]
    [DataContract]
    public class Documentation : BaseDocumentation
    {
        [DataMember]
        public virtual DocumentationCategory Category { get; set; }
        [DataMember]
        public virtual int ObjectI3D { get; set; }
        [DataMember]
        public virtual int ObjectKind { get; set; }
        [DataMember]
        public virtual string PublicDocumentation { get; set; }
        [DataMember]
        public virtual string InternalDocumentation { get; set; }
        /// <summary>
        /// Has no DataMember attribute, so DataContractSerializer leaves DirectoryI3D out.
        /// </summary>
        public virtual Nullable<int> DirectoryI3D { get; set; }
    }
}
