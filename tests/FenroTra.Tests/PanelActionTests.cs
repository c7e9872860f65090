/*
 * Exercises reply, reply to all, complete and close on the task panel as the main window hosts it.
 * Before each test the tables are emptied and SendTask saves one thread from SAM to BOB, so there
 * is a link row, SAM's row and BOB's row. The tests check captions, counters and message texts,
 * then read the rows back. Dated notes are matched with DatedNote after string.Format fills in the
 * user and the text.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static FenroTra.Tests.Screens;

namespace FenroTra.Tests
{
    /// <summary>The task panel's actions as the main window hosts it, on SAM's task to BOB.</summary>
    [Collection("Database")]
    public class PanelActionTests
    {
        /// <summary>
        /// Formatted with ("BOB", "Will do") this becomes ^\d.*\d: BOB : Will do\r\n. The note text
        /// is not regex-escaped, so it must not contain regex metacharacters.
        /// </summary>
        private const string DatedNote = @"^\d.*\d: {0} : {1}\r\n";

        public PanelActionTests()
        {
            Database.Clear();
            SendTask("BOB", "Quote");
        }

        /// <summary>
        /// Reads a column from the user's own recipient row. IdKey &lt;&gt; LinkIdKey leaves out
        /// the link row.
        /// </summary>
        private static object Column(string column, string user)
        {
            return Database.Scalar("SELECT " + column + " FROM ToDoTable WHERE RecName = '" + user + "' AND IdKey <> LinkIdKey");
        }

        [Fact]
        public void ReplyPutsTheDatedNoteOnBothRowsAndLeavesTheNewTasks()
        {
            using (frmMainTasks form = Start("BOB"))
            {
                ctrlCreateTask panel = Open(form, "New: SAM - Quote");
                Type(panel.meAddNotes, "Will do");
                // With a note typed, the button offers a reply. The empty-note test expects "Reply
                // && Close", where && shows a single & in a WinForms caption.
                Assert.Equal("Reply to Sender", panel.btnReplyAndClose.Text);

                // A reply shows no message box, and it moves the task from the new count to the
                // open count.
                Assert.Empty(Database.Answering(DialogResult.OK, () => panel.btnReplyAndClose.PerformClick()));

                Assert.Equal("New: 0", form.lblNewCount.Text);
                Assert.Equal("Open: 1", form.lblOpenCount.Text);
            }
            Assert.Matches(string.Format(DatedNote, "BOB", "Will do"), (string)Column("PersonalNotes", "BOB"));
            // The same dated note is written to the link row as well as to BOB's row.
            Assert.Matches(string.Format(DatedNote, "BOB", "Will do"), (string)Database.Scalar("SELECT PersonalNotes FROM ToDoTable WHERE IdKey = LinkIdKey"));
            Assert.Equal(true, Column("RepliedByRec", "BOB"));
            Assert.Equal(false, Column("New", "BOB"));
            Assert.Equal(4, Column("Status", "BOB"));
        }

        [Fact]
        public void ReplyWithAnEmptyNoteClosesTheRecipientsRow()
        {
            using (frmMainTasks form = Start("BOB"))
            {
                ctrlCreateTask panel = Open(form, "New: SAM - Quote");
                // Typing text and then clearing it makes the box's change handling run with an
                // empty note, which switches the caption.
                Type(panel.meAddNotes, "x");
                Type(panel.meAddNotes, "");
                Assert.Equal("Reply && Close", panel.btnReplyAndClose.Text);

                Database.Answering(DialogResult.OK, () => panel.btnReplyAndClose.PerformClick());
            }
            // Only the replying recipient's row is closed. The sender's row stays open.
            Assert.StartsWith("REPLIED AND CLOSED\r\n", (string)Column("PersonalNotes", "BOB"));
            Assert.Equal(true, Column("Closed", "BOB"));
            Assert.Equal(true, Column("ClosedByRec", "BOB"));
            Assert.Equal(false, Column("Closed", "SAM"));
        }

        [Fact]
        public void ReplyToAllPutsTheDatedNoteOnTopOfTheThreadsResponseNotes()
        {
            // Each pass uses a new window, so the second note is added on top of the notes the
            // first pass saved.
            foreach (string note in new[] { "First", "Second" })
            {
                using (frmMainTasks form = Start("SAM"))
                {
                    ctrlCreateTask panel = Open(form, "SAM - Quote");
                    Type(panel.meAddNotes, note);

                    Assert.Empty(Database.Answering(DialogResult.OK, () => panel.btnReplytoAll.PerformClick()));

                    Assert.Matches(string.Format(DatedNote, "SAM", note), panel.meResponseNotes.Text);
                }
            }
            // The newest note comes first and the oldest ends the text, so "Second" sits above
            // "First".
            Assert.Matches(string.Format(DatedNote, "SAM", "Second") + @"\d.*: SAM : First\r\n$", (string)Database.Scalar("SELECT Notes FROM ToDoNotes"));
        }

        [Fact]
        public void ReplyToAllWithoutANoteSaysSoAndWritesNothing()
        {
            using (frmMainTasks form = Start("SAM"))
            {
                ctrlCreateTask panel = Open(form, "New: SAM - Quote");

                Assert.Equal(new[] { "Please add a note to send." }, Database.Answering(DialogResult.OK, () => panel.btnReplytoAll.PerformClick()));
            }
            // A refused reply leaves the thread's notes as an empty string and SAM's row still
            // new.
            Assert.Equal("", Database.Scalar("SELECT Notes FROM ToDoNotes"));
            Assert.Equal(1, Database.Count("ToDoTable WHERE New = 1 AND RecName = 'SAM' AND IdKey <> LinkIdKey"));
        }

        [Fact]
        public void CompleteClosesAndCompletesTheWholeThread()
        {
            using (frmMainTasks form = Start("SAM"))
            {
                ctrlCreateTask panel = Open(form, "New: SAM - Quote");

                // Yes answers both the confirmation and the "Task Closed" notice that follows.
                Assert.Equal(new[] { "Are you sure you want to Complete this Task?", "Task Closed" }, Database.Answering(DialogResult.Yes, () => panel.btnCompleteTask.PerformClick()));

                // Completing marks every row of the thread. SAM's window counts all three, while
                // BOB's window counts two.
                Assert.Equal("Closed and completed: 3", form.lblClosedCount.Text);
            }
            Assert.Equal(0, Database.Count("ToDoTable WHERE Closed = 0 OR CompleteFlag = 0"));
            using (frmMainTasks form = Start("BOB"))
            {
                Assert.Equal("New: 0", form.lblNewCount.Text);
                Assert.Equal("Closed and completed: 2", form.lblClosedCount.Text);
            }
        }

        [Fact]
        public void CloseAsksFirstThenSetsTheStatusAndClosedFlags()
        {
            using (frmMainTasks form = Start("SAM"))
            {
                ctrlCreateTask panel = Open(form, "New: SAM - Quote");
                // Answering No shows one box and closes nothing. The task is opened again before
                // the second attempt.
                Assert.Single(Database.Answering(DialogResult.No, () => panel.btnCloseTask.PerformClick()));
                Assert.Equal(0, Database.Count("ToDoTable WHERE Closed = 1"));

                panel = Open(form, "New: SAM - Quote");
                Assert.Equal(new[] { "Are you sure you want to CLOSE this Task?", "Task Closed" }, Database.Answering(DialogResult.Yes, () => panel.btnCloseTask.PerformClick()));
            }
            // All three rows end up closed, with Status 5 and RepliedBySender unset.
            Assert.Equal(3, Database.Count("ToDoTable WHERE Closed = 1 AND Status = 5 AND RepliedBySender = 0"));
        }
    }
}
