namespace Bradefen.Interfaces.EDI
{
    /// <summary>
    ///     Represents the response data that are returned after uploading an edi document
    /// </summary>
    public class EDIDocumentUploadResult
    {
        /// <summary>Initializes a new instance of the <see cref="EDIDocumentUploadResult" /> class.</summary>
        public EDIDocumentUploadResult()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="EDIDocumentUploadResult" /> class.</summary>
        /// <param name="message">The message that will be displayed to the user.</param>
        /// <param name="successful">The boolean informing whether the request succeeded or failed.</param>
        public EDIDocumentUploadResult (string message, bool successful)
        {
            // Getter-only auto-properties can be assigned only in a constructor, so the values are
            // fixed once the object is built.
            Message = message;
            Successful = successful;
        }

        /// <summary>Gets the message to display to the user.</summary>
        /// <value>The message.</value>
        public string Message
        {
            // The parameterless constructor leaves Message null and Successful false.
            get;
        }

        /// <summary>Gets a value indicating whether the request Successful.</summary>
        /// <value><c>true</c> if successful; otherwise, <c>false</c>.</value>
        public bool Successful
        {
            get;
        }
    }
}
