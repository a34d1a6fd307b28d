/*
 * Produces the raw MIME bytes of a MailMessage without sending it. The message writes itself into
 * a memory stream through the framework's internal mail writer, which is reached by reflection.
 * CreateMailWriter tries the writer's one-argument constructor, then the two-argument one.
 * Serialize calls the internal Send, or runs SendAsync synchronously when Send is absent, then
 * closes the writer and copies the stream out. Because it depends on non-public framework members,
 * a runtime without them fails with a reflection error or InvalidOperationException.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Bradefen.Core.Utils
{
    public static class MailMessageSerializer
    {
        /// <summary>
        /// Serializes the <paramref name="message"/> into a store.
        /// </summary>
        /// <param name="message">The message to serialize.</param>
        /// <returns>A buffer containing the serialized messege (the RFC822 raw data).</returns>
        public static byte[] Serialize(MailMessage message)
        {
            using (var stream = new MemoryStream())
            {
                var mailWriter = CreateMailWriter(stream);
                var sendMethod = typeof(MailMessage).GetMethod("Send", BindingFlags.Instance | BindingFlags.NonPublic);
                if (sendMethod != null)
                {
                    sendMethod.Invoke(message, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { mailWriter, true, true }, null);
                }
                else
                {
                    // .NET 8 and later only have SendAsync<TIOAdapter>: run it with the synchronous adapter.
                    var sendAsyncMethod = typeof(MailMessage).GetMethod("SendAsync", BindingFlags.Instance | BindingFlags.NonPublic)
                        .MakeGenericMethod(typeof(SmtpClient).Assembly.GetType("System.Net.SyncReadWriteAdapter"));
                    ((Task)sendAsyncMethod.Invoke(message, new object[] { mailWriter, true, true, CancellationToken.None })).GetAwaiter().GetResult();
                }

                // Both public and non-public Close methods are searched, and the writer is closed
                // before the stream is read.
                var closeMethod = mailWriter.GetType().GetMethod("Close", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                closeMethod.Invoke(mailWriter, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { }, null);

                // MemoryStream.ToArray works even on a closed stream, so this holds whether or not
                // the writer's Close closed it.
                return stream.ToArray();
            }
        }

        private static object CreateMailWriter(Stream stream)
        {
            var assembly = typeof(SmtpClient).Assembly;
            var mailWriterType = assembly.GetType("System.Net.Mail.MailWriter");

            // .Net 4.5 doesn't need the additional argument
            var mailWriterContructor = mailWriterType.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(Stream) }, null);

            if (mailWriterContructor != null)
            {
                return mailWriterContructor.Invoke(new object[] { stream });
            }

            // In .Net 4.0 we need the additional argument 
            var mailWriterContructor40 = mailWriterType.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(Stream), typeof(bool) }, null);

            if (mailWriterContructor40 != null)
            {
                return mailWriterContructor40.Invoke(new object[] { stream, false });
            }

            throw new InvalidOperationException("Serializing a MailMessage is not supported on this runtime.");
        }
    }
}
