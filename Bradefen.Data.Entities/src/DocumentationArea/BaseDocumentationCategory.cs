/*
 * A serializable data-contract base for categories that adds only a Caption to DBEntity.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.DocumentationArea
{    
    [Serializable]
    [DataContract]
    public class BaseDocumentationCategory : DBEntity
    {
        [DataMember]
        public virtual string Caption { get; set; }

    }
}
