/*
 * A Documentation subclass that carries a HeadDocumentation reference to another Documentation
 * object.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.DocumentationArea
{    
    [Serializable]
    [DataContract]
    public class DocumentationVersion : Documentation
    {
        [DataMember]
        public virtual Documentation HeadDocumentation { get; set; }
    }
} 
