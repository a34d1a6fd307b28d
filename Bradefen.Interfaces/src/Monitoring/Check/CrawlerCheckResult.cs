/*
 * Carries a check status and a message, and a generic subclass adds a typed Data payload; the
 * Message setter trims overly long text.
 */
namespace Bradefen.Interfaces.Monitoring.Check
{
    public class CrawlerCheckResult
    {
        private string _message;

        public CheckStatusIndicatorEnum CheckState { get; set; }

        public string Message
        {
            get
            {
                return this._message;
            }

            set
            {
                this._message = value;

                // Only text longer than 4000 characters is cut, to its first 3990, so 4000
                // characters stay whole and 5000 become 3990; null passes through unchanged.
                if (this._message != null && this._message.Length > 4000)
                {
                    this._message = this._message.Substring(0, 3990);
                }
            }
        }
    }

    public class CrawlerCheckResult<T> : CrawlerCheckResult
    {
        public T Data { get; set; }
    }
}
