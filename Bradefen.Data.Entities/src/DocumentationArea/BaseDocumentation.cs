/*
 * A serializable data-contract base that adds Caption and Version to DBEntity.
 * DataContractSerializer writes only the members marked DataMember.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.DocumentationArea
{
    [Serializable]
    [DataContract]
    public class BaseDocumentation : DBEntity
    {
        [DataMember]
        public virtual string Caption { get; set; }
        [DataMember]
        public virtual int Version { get; set; }
    }
}
