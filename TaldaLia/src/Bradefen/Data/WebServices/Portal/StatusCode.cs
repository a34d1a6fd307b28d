/*
 * Portal call outcome; Success is 0 and Failed is 1.
 */
namespace Bradefen.Data.WebServices.Portal
{
    public enum StatusCode
    {
        Success,
        Failed
    }
}
