namespace Bradefen.Core.ImprintParser
{
    public partial class PersonNameDictionary
    {
        /// <summary>
        /// Parameterless constructor that does no setup work of its own.
        /// </summary>
        public PersonNameDictionary()
        {
            
        }
    }
}
