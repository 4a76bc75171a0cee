/*
 * Sends mail through ncUtilsLib.SendEmail to a local SMTP listener and reads the delivered message
 * back from the mail directory. A random subject lets each test find its own message among files
 * left by earlier runs.
 */
using System;
using System.IO;
using System.Linq;
using QUAVOVEX.Common;
using Xunit;

namespace QUAVOVEX.ALDETIX.Tests
{
    /// <summary>
    /// SendEmail against the SMTP stand-in that stubs/start.sh runs on 127.0.0.1:25, which keeps
    /// each message in the maildir $ALDETIX_DB_DIR/mail.
    /// </summary>
    public class EmailTests
    {
        private static string Received(string aSubject)
        {
            // A default directory is used when the variable is unset. Single throws if no file, or
            // more than one file, has the subject.
            string lDir = Path.Combine(Environment.GetEnvironmentVariable("ALDETIX_DB_DIR") ?? "/tmp/aldetix-db", "mail", "new");
            return Directory.GetFiles(lDir).Select(File.ReadAllText).Single(r => r.Contains("Subject: " + aSubject));
        }

        [Fact]
        public void SendEmail_DeliversToEveryAddressWithAttachment()
        {
            string lSubject = "Purchase order " + Guid.NewGuid().ToString("N");
            byte[] lPdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 test order");
            // Recipient lists are split on semicolons, with empty entries skipped. The body's
            // CRLFs become <br>, and the bytes are attached as PO.pdf.
            Assert.True(ncUtilsLib.SendEmail("127.0.0.1", false, "", "", "", "buyer@fabrikam.test",
                "vendor@contoso.test;;sales@contoso.test", "cc@fabrikam.test;", "", lSubject,
                "Line one\r\nLine two", lPdf, true, out string lError), lError);

            string lMessage = Received(lSubject);
            Assert.Contains("vendor@contoso.test", lMessage);
            Assert.Contains("sales@contoso.test", lMessage);
            Assert.Contains("cc@fabrikam.test", lMessage);
            Assert.Contains("Line one<br>Line two", lMessage);
            Assert.Contains("PO.pdf", lMessage);
            Assert.Contains("application/pdf", lMessage);
            // Line breaks are stripped before the search because the base64 attachment is wrapped
            // over several lines in the message.
            Assert.Contains(Convert.ToBase64String(lPdf), lMessage.Replace("\r\n", "").Replace("\n", ""));
        }

        [Fact]
        public void SendEmail_UnreachableServerGivesOneLineMessage()
        {
            // Sending to this address fails. The test expects a fixed prefix and an error message
            // on one line with no apostrophes.
            Assert.False(ncUtilsLib.SendEmail("127.0.0.2", false, "", "", "", "buyer@fabrikam.test",
                "vendor@contoso.test", "", "", "Unsent", "Body", null, true, out string lError));
            Assert.StartsWith("Failed to send eMail, Error=", lError);
            Assert.DoesNotContain("\n", lError);
            Assert.DoesNotContain("'", lError);
        }
    }
}
