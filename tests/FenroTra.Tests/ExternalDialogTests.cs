/*
 * Drives the task dialog opened from an external invoice document against the shared database,
 * then checks the rows it writes. xUnit builds a new instance for each test, so the constructor
 * empties the task tables every time. A saved thread is expected to have one link row, whose IdKey
 * equals its LinkIDKey, plus one row per recipient pointing to it, with the sender counted as a
 * recipient. After saving, the tests log in as each recipient to confirm the task shows up in
 * their list.
 */
using System.Windows.Forms;
using melvinix;
using Xunit;
using static FenroTra.Tests.Screens;

namespace FenroTra.Tests
{
    [Collection("Database")]
    public class ExternalDialogTests
    {
        public ExternalDialogTests()
        {
            Database.Clear();
        }

        /// <summary>
        /// PUserName is global static state. It is set before the dialog is built so that the rows
        /// it saves carry SAM as the sender.
        /// </summary>
        private static frmTaskExternal OpenForInvoice()
        {
            PubClass.PUserName = "SAM";
            frmTaskExternal dialog = new frmTaskExternal
            {
                TType = clsTasks.TaskTransactionType.New,
                Type = clsTasks.TaskFromDoc.INVOICE,
                TransNumber = "INV-1001",
                TransName = "ACME Ltd",
                CustSupNum = "C001",
            };
            dialog.Show();
            // Processes pending window messages after Show, so the dialog's startup handling has
            // run before the test touches its controls.
            Application.DoEvents();
            return dialog;
        }

        [Fact]
        public void SaveSendStoresTheTaskForTheDocumentAsAThreadReachingEachRecipient()
        {
            frmTaskExternal dialog = OpenForInvoice();
            Pick(dialog.leTask, "Normal");
            Type(dialog.txtSubject, "Overdue");
            Type(dialog.meOwnerNotes, "Call about the invoice.");
            // Option 0 is the mode for picking single recipients. The group test switches to
            // option 1 before picking a group.
            Choose(dialog.rGroupRecOrGroup, 0);
            Pick(dialog.leRecipient, "BOB");
            Pick(dialog.leRecipient, "ANN");

            dialog.btnSave.PerformClick();

            Assert.True(dialog.IsDisposed);
            // If no link row matches, Scalar returns null and the unboxing cast throws, which
            // fails the test.
            int link = (int)Database.Scalar("SELECT IdKey FROM ToDoTable WHERE IdKey = LinkIDKey AND Type = 'INVOICE' AND TransNumber = 'INV-1001' AND Name = 'ACME Ltd' AND CustSupNum = 'C001'");
            Assert.Equal(1, Database.Count("ToDoNotes WHERE LinkIdKey = " + link));
            foreach (string name in new[] { "SAM", "BOB", "ANN" })
            {
                // The recipient list holds the sender first and then each pick in order, each name
                // followed by ";". The sender gets a row of their own.
                Assert.Equal(1, Database.Count("ToDoTable WHERE IdKey <> LinkIDKey AND LinkIDKey = " + link + " AND SenderName = 'SAM' AND RecName = '" + name + "' AND Recipients = 'SAM;BOB;ANN;' AND Type = 'INVOICE' AND TransNumber = 'INV-1001' AND Name = 'ACME Ltd' AND Priority = 'Normal' AND Subject = 'Overdue' AND Notes = 'Call about the invoice.' AND New = 1"));
            }
            foreach (string name in new[] { "BOB", "ANN" })
            {
                // Each recipient, logged in, must see the thread listed under the sender and
                // subject with the invoice type.
                using (frmMainTasks form = Start(name))
                {
                    Assert.Equal("INVOICE", Open(form, "New: SAM - Overdue").txtType.Text);
                }
            }
        }

        [Fact]
        public void SaveSendAfterAGroupPickReachesTheGroupInPlaceOfAnEarlierRecipientWhoseLookupWasCleared()
        {
            frmTaskExternal dialog = OpenForInvoice();
            Pick(dialog.leTask, "Normal");
            Type(dialog.meOwnerNotes, "Call about the invoice.");
            Choose(dialog.rGroupRecOrGroup, 0);
            Pick(dialog.leRecipient, "BOB");
            // Clearing the lookup and then picking a group must replace the earlier pick. BOB, who
            // is also a member of SALES, appears only once in the list.
            dialog.leRecipient.EditValue = null;
            Choose(dialog.rGroupRecOrGroup, 1);
            Pick(dialog.leGroup, "SALES");

            dialog.btnSave.PerformClick();

            foreach (string name in new[] { "SAM", "BOB", "ANN" })
            {
                Assert.Equal(1, Database.Count("ToDoTable WHERE IdKey <> LinkIDKey AND RecName = '" + name + "' AND Recipients = 'SAM;BOB;ANN;' AND [Group] = 'SALES'"));
            }
        }

        [Fact]
        public void CloseAsksFirst()
        {
            frmTaskExternal dialog = OpenForInvoice();

            // Answering No yields exactly one box and leaves the dialog open. Answering Yes closes
            // it without writing any task rows.
            Assert.Single(Database.Answering(DialogResult.No, () => dialog.btnClose.PerformClick()));
            Assert.False(dialog.IsDisposed);
            Database.Answering(DialogResult.Yes, () => dialog.btnClose.PerformClick());
            Assert.True(dialog.IsDisposed);
            Assert.Equal(0, Database.Count("ToDoTable"));
        }
    }
}
