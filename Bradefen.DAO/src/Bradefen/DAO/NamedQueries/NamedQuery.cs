namespace Bradefen.DAO.NamedQueries
{
    /// <summary>
    /// The text of a named query and whether it is SQL or HQL.
    /// </summary>
    public class NamedQuery
    {
        public enum QueryTypes
        {
            SQL,
            HQL
        }

        public string Query { get; set; }
        public QueryTypes QueryType { get; set; }
    }
}
