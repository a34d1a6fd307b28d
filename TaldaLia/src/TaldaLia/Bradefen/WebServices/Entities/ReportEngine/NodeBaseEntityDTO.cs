/*
 * Holds a named node with a state and an optional parent reference. New instances start with an
 * empty Name and State 1.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class NodeBaseEntityDTO : BaseDTO
    {
        [DataMember]
        public string Name
        {
            get;
            set;
        }

        [DataMember]
        public int State
        {
            get;
            set;
        }

        [DataMember]
        public Nullable<int> ParentI3D
        {
            get;
            set;
        }
       

        public NodeBaseEntityDTO() : base()
        {
            Name = string.Empty;
            State = 0x01;
            
        }

        /// <summary>
        /// Runs the default constructor first, then copies only Name and State, so ParentI3D stays
        /// null; a null argument throws NullReferenceException.
        /// </summary>
        public NodeBaseEntityDTO(NodeBaseEntityDTO dataBase) : this()
        {
           
            Name = dataBase.Name;
            State = dataBase.State;
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
