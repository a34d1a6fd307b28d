using Bradefen.Interfaces.EDI;

namespace Bradefen.Data.Entities.Administration.FileManagement
{
    /// <summary>
    /// Result for saving an EDI Document
    /// </summary>
    public class EDISaveResult
    {
        #region Public Properties

        /// <summary>
        /// Filename of the uploaded EDI Document
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Message for result
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Result of saving
        /// </summary>
        public int State { get; set; }
        #endregion
    }
}
