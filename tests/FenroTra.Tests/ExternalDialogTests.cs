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
            Application.DoEvents();
            return dialog;
        }

        [Fact]
        public void SaveSendStoresTheTaskForTheDocumentAndCloses()
        {
            frmTaskExternal dialog = OpenForInvoice();
            Pick(dialog.leTask, "Normal");
            Type(dialog.txtSubject, "Overdue");
            Type(dialog.meOwnerNotes, "Call about the invoice.");
            Choose(dialog.rGroupRecOrGroup, 0);
            Pick(dialog.leRecipient, "BOB");

            dialog.btnSave.PerformClick();

            Assert.True(dialog.IsDisposed);
            Assert.Equal(1, Database.Count("ToDoTable WHERE SenderName = 'SAM' AND RecName = 'BOB' AND Recipients = 'SAM;BOB;' AND Type = 'INVOICE' AND TransNumber = 'INV-1001' AND Name = 'ACME Ltd' AND CustSupNum = 'C001' AND Priority = 'Normal' AND Subject = 'Overdue' AND Notes = 'Call about the invoice.'"));
            using (frmMainTasks form = Start("BOB"))
            {
                Assert.Equal("INVOICE", Open(form, "New: SAM - Overdue").txtType.Text);
            }
        }

        [Fact]
        public void CloseAsksFirst()
        {
            frmTaskExternal dialog = OpenForInvoice();

            Assert.Single(Database.Answering(DialogResult.No, () => dialog.btnClose.PerformClick()));
            Assert.False(dialog.IsDisposed);
            Database.Answering(DialogResult.Yes, () => dialog.btnClose.PerformClick());
            Assert.True(dialog.IsDisposed);
            Assert.Equal(0, Database.Count("ToDoTable"));
        }
    }
}
