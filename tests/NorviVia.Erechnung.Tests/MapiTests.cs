/*
 * Checks mail sending through Main. Attachments queued with AddMapiAttachment go out with the next
 * SendMapiMail. Each message is written as a text file to ModuleFixture.Outbox, which the
 * constructor empties so every test sees only its own mails.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace NorviVia.Erechnung.Tests
{
    [Collection("Module")]
    public class MapiTests
    {
        private readonly Main _module;

        public MapiTests(ModuleFixture fixture)
        {
            _module = fixture.Module;
            // Clears mail left from earlier tests before each test.
            foreach (var mail in Directory.GetFiles(ModuleFixture.Outbox))
            {
                File.Delete(mail);
            }
        }

        [Fact]
        public void SendMapiMailHandsSubjectRecipientAndPendingAttachmentsToMapi()
        {
            var invoice = Path.GetFullPath("sample-invoice.pdf");
            var xml = Path.GetFullPath("sample-invoice.xml");

            Assert.True(_module.AddMapiAttachment(invoice));
            Assert.True(_module.AddMapiAttachment(xml));
            Assert.True(_module.SendMapiMail("Rechnung 20240017", "kunde@example.com"), _module.ErrorMessage);
            // The second mail has no attachment lines, so pending attachments must be cleared once
            // a mail is sent.
            Assert.True(_module.SendMapiMail("Erinnerung", "kunde@example.com"), _module.ErrorMessage);

            // Ordering by file name assumes the names sort in sending order.
            var mails = Directory.GetFiles(ModuleFixture.Outbox).OrderBy(f => f).Select(File.ReadAllText).ToArray();
            Assert.Equal(2, mails.Length);
            Assert.Equal($"To: kunde@example.com\nSubject: Rechnung 20240017\nAttachment: {invoice}\nAttachment: {xml}\n", mails[0]);
            Assert.Equal("To: kunde@example.com\nSubject: Erinnerung\n", mails[1]);
        }

        [Fact]
        public void EmptyRecipientEndsInErrorMessage()
        {
            Assert.False(_module.SendMapiMail("Rechnung 20240017", ""));

            // An empty recipient fails with error code 25, and no message file is written.
            Assert.Contains("Fehlercode 25", _module.ErrorMessage);
            Assert.Empty(Directory.GetFiles(ModuleFixture.Outbox));
        }
    }
}
