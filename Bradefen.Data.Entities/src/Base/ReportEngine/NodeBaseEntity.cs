/*
 * Named report-engine node with an integer state that starts Active. The copy constructor takes
 * the name and state from another node, and ToString shows the name.
 */
namespace Bradefen.Data.Entities.Base.ReportEngine
{
    public class NodeBaseEntity : Bradefen.Data.Entities.ReportEngine.Base.ReportBase
    {
        public enum NodeStates
        {
            Inactive = 0,
            Active = 1,
        }

        public virtual string Name { get; set; }

        public virtual int State { get; set; }

        public NodeBaseEntity()
        {
            Name = string.Empty;
            State = (int)NodeStates.Active;
        }

        /// <summary>
        /// A null dataBase throws NullReferenceException.
        /// </summary>
        public NodeBaseEntity(NodeBaseEntity dataBase)
        {
            Name = dataBase.Name;
            State = dataBase.State;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
