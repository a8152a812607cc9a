// Stand-in for the device side of Xamarin.Essentials: only the members GarneLia calls. The e-mail
// composer has no mail app to open, so it leaves the message in an outbox folder instead.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(Activity activity, Bundle bundle) { }
    }

    public class EmailAttachment
    {
        public EmailAttachment(string fullPath) { FullPath = fullPath; }
        public string FullPath { get; }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public List<string> To { get; set; } = new List<string>();
        public List<EmailAttachment> Attachments { get; set; } = new List<EmailAttachment>();
    }

    public static class Email
    {
        /// <summary>
        /// Writes the message, and a copy of each attachment, into a new folder under
        /// Personal/Outbox, and prints where.
        /// </summary>
        public static Task ComposeAsync(EmailMessage message)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Outbox", DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
            Directory.CreateDirectory(folder);
            var text = new List<string> { "To: " + string.Join(", ", message.To), "Subject: " + message.Subject };
            foreach (EmailAttachment attachment in message.Attachments)
            {
                File.Copy(attachment.FullPath, Path.Combine(folder, Path.GetFileName(attachment.FullPath)));
                text.Add("Attachment: " + Path.GetFileName(attachment.FullPath));
            }
            text.Add("");
            text.Add(message.Body);
            File.WriteAllLines(Path.Combine(folder, "message.txt"), text);
            Console.WriteLine("e-mail: " + folder);
            return Task.CompletedTask;
        }
    }
}
