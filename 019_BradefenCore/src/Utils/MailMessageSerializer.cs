using System;
using System.IO;
using System.Net.Mail;
using System.Reflection;

namespace Bradefen.Core.Utils
{
    /// <summary>
    /// Writes a MailMessage as raw message bytes by calling the framework's internal mail writer
    /// through reflection.
    /// </summary>
    public static class MailMessageSerializer
    {
        /// <summary>
        /// Serializes the <paramref name="message"/> into a store.
        /// </summary>
        /// <param name="message">The message to serialize.</param>
        /// <returns>A buffer containing the serialized messege (the RFC822 raw data).</returns>
        public static byte[] Serialize(MailMessage message)
        {
            var sendMethod = typeof(MailMessage).GetMethod("Send", BindingFlags.Instance | BindingFlags.NonPublic);
            if (sendMethod == null)
            {
                // This framework's MailMessage has no internal Send: SmtpClient writes the message into a pickup directory.
                var directory = Directory.CreateTempSubdirectory().FullName;
                try
                {
                    using var client = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = directory };
                    client.Send(message);
                    return File.ReadAllBytes(Directory.GetFiles(directory)[0]);
                }
                finally
                {
                    Directory.Delete(directory, true);
                }
            }

            using (var stream = new MemoryStream())
            {
                var mailWriter = CreateMailWriter(stream);
                // The two true arguments are passed to the internal Send method, which writes into
                // the memory stream instead of sending.
                sendMethod.Invoke(message, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { mailWriter, true, true }, null);

                // The writer is closed before reading the stream so that buffered content is
                // written out.
                var closeMethod = mailWriter.GetType().GetMethod("Close", BindingFlags.Instance | BindingFlags.NonPublic);
                closeMethod.Invoke(mailWriter, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { }, null);

                return stream.ToArray();
            }
        }

        /// <summary>
        /// The internal MailWriter constructor signature differs between framework versions, so
        /// both known forms are tried.
        /// </summary>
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
