namespace Bradefen.Interfaces
{
    /// <summary>
    /// Base interface of the repositories (the data access objects handed out by the session).
    /// </summary>
    public interface IBaseRepository
    {
    }
}
