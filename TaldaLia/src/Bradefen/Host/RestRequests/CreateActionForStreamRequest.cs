/*
 * Adds an action holding Text to the stream identified by StreamI3D.
 */
namespace Bradefen.Host.RestRequests
{
    public class CreateActionForStreamRequest
    {
        public int StreamI3D { get; set; }
        public string Text { get; set; }
    }
}
