/*
 * Checks the task data layer's rules end to end, and the constructor's Database.Clear gives each
 * test a fresh database state. NewThread builds the shape of a new thread: it adds a placeholder
 * row for the sender, finds it with GetNewTaskIdKey, then links it to itself. The tests use that
 * IdKey as the thread's link.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using MelvinixDataLib;
using Xunit;

namespace FenroTra.Tests
{
    /// <summary>The data layer's rules, through TasksDL and MelvinixDataContext on the stand-in.</summary>
    [Collection("Database")]
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            Database.Clear();
        }

        private static int NewThread(string sender)
        {
            TasksDL.InsertToDoTable(sender);
            int IdKey = TasksDL.GetNewTaskIdKey(sender);
            TasksDL.UpdateToDoTableLinkIDKey(IdKey, IdKey);
            return IdKey;
        }

        [Fact]
        public void ThePlaceholderRowIsFoundUntilItIsLinkedToItself()
        {
            TasksDL.InsertToDoTable("SAM");
            int IdKey = TasksDL.GetNewTaskIdKey("SAM");

            Assert.NotEqual(0, IdKey);
            // GetNewTaskIdKey gives 0 when the sender has no unlinked row, and linking the row to
            // itself takes it out of that lookup.
            Assert.Equal(0, TasksDL.GetNewTaskIdKey("BOB"));
            TasksDL.UpdateToDoTableLinkIDKey(IdKey, IdKey);
            Assert.Equal(0, TasksDL.GetNewTaskIdKey("SAM"));
            Assert.Equal("SAM", TasksDL.GetSenderName(IdKey));
        }

        [Fact]
        public void NamesCompareWithoutCase()
        {
            TasksDL.InsertToDoTable("SAM");

            // Each lookup uses a different case from the stored name, so it passes only if text
            // comparison ignores case.
            Assert.NotEqual(0, TasksDL.GetNewTaskIdKey("sam"));
            Assert.Equal(new[] { "BOB", "ANN" }, TasksDL.GetUsersInGroup("sales").Select(u => u.UserNames));
            Assert.Single(new MelvinixDataContext().ToDoTables.Where(T => T.SenderName == "Sam"));
        }

        [Fact]
        public void ThreadUpdatesReachEveryRowOfTheThreadAndRowUpdatesOneRow()
        {
            int link = NewThread("SAM");
            TasksDL.InsertToDoTableRec("SAM", "High", "BOB", "Notes", "", "", "", "Quote", "SAM;BOB;", 1, 0, 0, "", 0, 0, link, 1);
            int other = NewThread("ANN");
            int bob = TasksDL.GetExistingIDKey("BOB", link).Single().IdKey;

            TasksDL.UpdateToDoTableClosedIDKey(1, bob);
            Assert.Equal(1, Database.Count("ToDoTable WHERE Closed = 1"));

            TasksDL.UpdateToDoTableClosedANDCompleted(link);
            // Two rows carry the link, the thread's own row and the one InsertToDoTableRec added,
            // while the other thread's row must stay open.
            Assert.Equal(2, Database.Count("ToDoTable WHERE Closed = 1 AND CompleteFlag = 1 AND LinkIdKey = " + link));
            Assert.Equal(0, Database.Count("ToDoTable WHERE Closed = 1 AND IdKey = " + other));
        }

        [Fact]
        public void ARowReadByLinqCanBeUpdatedTwiceWithItsDates()
        {
            int IdKey = NewThread("SAM");
            MelvinixDataContext db = new MelvinixDataContext();
            ToDoTable row = db.ToDoTables.Where(T => T.IdKey == IdKey).First();

            row.Subject = "Quote";
            row.TargetDate = new DateTime(2027, 1, 2, 3, 4, 5, 678);
            db.SubmitChanges();
            row.Notes = new string('n', 5000);
            db.SubmitChanges();

            ToDoTable read = new MelvinixDataContext().ToDoTables.Single(T => T.IdKey == IdKey);
            Assert.Equal(("Quote", 5000), (read.Subject, read.Notes.Length));
            // A datetime holds whole 1/300 s. 678 ms is 203.4 units, which is stored as 203, about
            // 676.67 ms, so the written 678 does not come back. The test expects 677 once the
            // ticks below a millisecond are dropped.
            Assert.Equal(new DateTime(2027, 1, 2, 3, 4, 5, 677), read.TargetDate.AddTicks(-(read.TargetDate.Ticks % TimeSpan.TicksPerMillisecond)));
        }

        [Fact]
        public void AFailedInsertReachesItsCallerAndAFailedLookupFindsNothing()
        {
            int link = NewThread("SAM");
            // Renaming both tables makes every statement on them fail. The inserts must then throw
            // SqlException and the lookup must return an empty result, and the finally block
            // restores the names even if an assertion fails.
            Database.Execute("ALTER TABLE ToDoNotes RENAME TO ToDoNotesAway");
            Database.Execute("ALTER TABLE ToDoTable RENAME TO ToDoTableAway");
            try
            {
                Assert.Throws<SqlException>(() => TasksDL.InsertToDoNotes(link));
                Assert.Empty(TasksDL.CheckIfLinkIdRecordExist(link));
                Assert.Throws<SqlException>(() => TasksDL.InsertToDoTable("SAM"));
                Assert.Throws<SqlException>(() => TasksDL.InsertToDoTableRec("SAM", "High", "BOB", "Notes", "", "", "", "Quote", "SAM;BOB;", 1, 0, 0, "", 0, 0, link, 1));
            }
            finally
            {
                Database.Execute("ALTER TABLE ToDoNotesAway RENAME TO ToDoNotes");
                Database.Execute("ALTER TABLE ToDoTableAway RENAME TO ToDoTable");
            }
            // The failed notes insert must leave no row behind once the table is back.
            Assert.Equal(0, Database.Count("ToDoNotes"));
        }
    }
}
