/*
 * Drives the main task window and its create-task panel as different users, checking the counters,
 * list entries, saved rows and message box texts. Each test starts from empty task tables. The
 * tests expect SendTask to save a task from SAM with subject, priority High and notes, and to
 * return the texts of the boxes it showed. A saved task forms a thread: a link row plus one row
 * per name in the recipients box, linked through LinkIdKey.
 */
using System.Windows.Forms;
using Xunit;
using static FenroTra.Tests.Screens;

namespace FenroTra.Tests
{
    [Collection("Database")]
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            Database.Clear();
        }

        [Fact]
        public void StartShowsTheUsersCountsAndTheTasksToOpen()
        {
            SendTask("BOB", "Quote");

            using (frmMainTasks form = Start("BOB"))
            {
                // The panel must know that the main window hosts it.
                Assert.True(form.TaskPanel.IsFromMainForm);
                Assert.Equal("New: 1", form.lblNewCount.Text);
                Assert.Equal("Open: 0", form.lblOpenCount.Text);
                Assert.Equal("Closed and completed: 0", form.lblClosedCount.Text);
                // List items are Tuple<string, int, int>, and Item1 holds the displayed caption.
                // Assert.Single fails unless exactly one task is listed.
                Assert.Equal("New: SAM - Quote", ((System.Tuple<string, int, int>)Assert.Single(form.lstTasks.Items)).Item1);
            }
        }

        [Fact]
        public void NewTaskSavesARowForEachNameInTheRecipientsBox()
        {
            string[] said = SendTask("BOB", "Quote");

            Assert.Equal(new[] { "Task Saved!" }, said);
            Assert.Equal(0, Database.Count("ToDoTable WHERE LinkIdKey = 900090009"));
            // Taking the smallest IdKey as the link row holds because the table is emptied first
            // and the link row is inserted before the recipient rows.
            int link = System.Convert.ToInt32(Database.Scalar("SELECT MIN(IdKey) FROM ToDoTable"));
            Assert.Equal("SAM;BOB;", Database.Scalar("SELECT Recipients FROM ToDoTable WHERE IdKey = " + link));
            // The sender gets a recipient row of their own, apart from the link row.
            Assert.Equal(1, Database.Count("ToDoTable WHERE RecName = 'SAM' AND LinkIdKey = " + link + " AND IdKey <> " + link));
            Assert.Equal(1, Database.Count("ToDoTable WHERE RecName = 'BOB' AND LinkIdKey = " + link + " AND IdKey <> " + link + " AND Subject = 'Quote' AND Priority = 'High' AND New = 1"));
            Assert.Equal(1, Database.Count("ToDoNotes WHERE LinkIdKey = " + link));
            // A plain task must leave the Notice flag unset on every row.
            Assert.Equal(0, Database.Count("ToDoTable WHERE Notice = 1"));
        }

        [Fact]
        public void NewTaskToAGroupSavesARowForEachMember()
        {
            SendTask("SALES", "Stock count", toGroup: true);

            // Each group member gets a row marked IsGroup, with the group name in the bracketed
            // Group column.
            Assert.Equal(1, Database.Count("ToDoTable WHERE RecName = 'BOB' AND IsGroup = 1 AND [Group] = 'SALES'"));
            Assert.Equal(1, Database.Count("ToDoTable WHERE RecName = 'ANN' AND IsGroup = 1"));
        }

        [Fact]
        public void AGroupPickTakesThePlaceOfAnEarlierRecipientWhoseLookupWasCleared()
        {
            using (frmMainTasks form = Start("SAM"))
            {
                ctrlCreateTask panel = NewTask(form, "High", "Count the stock.");
                Choose(panel.rGroupRecOrGroup, 0);
                Pick(panel.leRecipient, "BOB");
                panel.leRecipient.EditValue = null;
                Choose(panel.rGroupRecOrGroup, 1);
                Pick(panel.leGroup, "SALES");
                // The recipients box already shows the group's members merged with the sender
                // before saving, and BOB is listed only once.
                Assert.Equal("SAM;BOB;ANN;", panel.meRecipients.Text);

                Assert.Equal(new[] { "Task Saved!" }, Database.Answering(DialogResult.OK, () => panel.btnSave.PerformClick()));
            }
            Assert.Equal(1, Database.Count("ToDoTable WHERE RecName = 'BOB' AND IdKey <> LinkIdKey"));
        }

        [Fact]
        public void SaveOfATaskChangedMeanwhileSaysWhyAndSendsNothing()
        {
            using (frmMainTasks form = Start("SAM"))
            {
                ctrlCreateTask panel = NewTask(form, "High", "Please call.");
                Choose(panel.rGroupRecOrGroup, 0);
                Pick(panel.leRecipient, "BOB");
                // This changes the row that opening the new task already wrote, behind the panel's
                // back. The save must then report the change and write no recipient rows.
                Database.Execute("UPDATE ToDoTable SET Subject = 'Changed'");

                Assert.Equal(new[] { "Row not found or changed." }, Database.Answering(DialogResult.OK, () => panel.btnSave.PerformClick()));
            }
            Assert.Equal(0, Database.Count("ToDoTable WHERE IdKey <> LinkIdKey"));
        }

        [Fact]
        public void ClearListLeavesOnlyTheSenderInTheRecipientsBox()
        {
            using (frmMainTasks form = Start("SAM"))
            {
                ctrlCreateTask panel = NewTask(form, "Low", "Count the stock.");
                Choose(panel.rGroupRecOrGroup, 0);
                Pick(panel.leRecipient, "BOB");
                Assert.Equal("SAM;BOB;", panel.meRecipients.Text);

                // Clear List drops the picked recipients. After the save, the box holds only the
                // sender followed by "; ".
                panel.btnClearList.PerformClick();
                Database.Answering(DialogResult.OK, () => panel.btnSave.PerformClick());

                Assert.Equal("SAM; ", panel.meRecipients.Text);
                Assert.Equal(0, Database.Count("ToDoTable WHERE RecName = 'BOB' AND IdKey <> LinkIdKey"));
                Assert.Equal(1, Database.Count("ToDoTable WHERE RecName = 'SAM' AND IdKey <> LinkIdKey"));
            }
        }

        [Fact]
        public void SaveWithoutPriorityOrNotesSaysSoAndWritesNothing()
        {
            using (frmMainTasks form = Start("SAM"))
            {
                form.btnNewTask.PerformClick();
                ctrlCreateTask panel = form.TaskPanel;
                Choose(panel.rGroupRecOrGroup, 0);
                Pick(panel.leRecipient, "BOB");
                Type(panel.meOwnerNotes, "Please call.");

                // The checks run in order: a missing priority is reported first, and only after a
                // priority is picked is the empty text reported.
                Assert.Equal(new[] { "Please select a task type!" }, Database.Answering(DialogResult.OK, () => panel.btnSave.PerformClick()));

                Pick(panel.leTask, "High");
                Type(panel.meOwnerNotes, "");
                Assert.StartsWith("Task has no text.", Assert.Single(Database.Answering(DialogResult.OK, () => panel.btnSave.PerformClick())));

                // The one row is the one written when the new task was opened. Neither failed save
                // adds rows or notes.
                Assert.Equal(1, Database.Count("ToDoTable"));
                Assert.Equal(0, Database.Count("ToDoNotes"));
            }
        }

        [Fact]
        public void OpenTaskLetsTheSenderButNotARecipientCompleteOrClose()
        {
            SendTask("BOB", "Quote");

            using (frmMainTasks form = Start("BOB"))
            {
                ctrlCreateTask panel = Open(form, "New: SAM - Quote");
                Assert.Equal("Quote", panel.txtSubject.Text);
                Assert.Equal("Please call the client.", panel.meOwnerNotes.Text);
                // A recipient may neither complete nor close a task, and the close button is
                // hidden from them. The sender gets both.
                Assert.False(panel.btnCompleteTask.Enabled);
                Assert.False(panel.btnCloseTask.Visible);
            }
            using (frmMainTasks form = Start("SAM"))
            {
                ctrlCreateTask panel = Open(form, "New: SAM - Quote");
                Assert.True(panel.btnCompleteTask.Enabled);
                Assert.True(panel.btnCloseTask.Visible);
            }
        }
    }
}
