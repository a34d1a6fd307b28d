namespace Bradefen.Data.Entities
{
    /// <summary>
    /// Names the database table a temporary entity class stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EntityAttribute : Attribute
    {
        public string TableName { get; set; }
    }
}
