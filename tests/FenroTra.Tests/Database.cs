/*
 * Starts a local SQL server process on a fresh temporary database file and gives tests shared
 * helpers to query it and to answer message boxes. xUnit creates one Database for the "Database"
 * collection, so its constructor runs once before the collection's tests and Dispose runs after
 * the last one. The server is launched under mono with the port taken from the App.config
 * connection string, the file path, and the schema and example scripts. The static helpers open a
 * new connection for every call, so they keep no connection state between tests.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenroTra.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on the port that App.config names, on a fresh database
    /// with the example users, group and priorities.
    /// </summary>
    public class Database : IDisposable
    {
        /// <summary>
        /// Read once from App.config. The constructor takes its port from this value, and every
        /// static helper connects with it.
        /// </summary>
        public static readonly string Connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;
        private readonly Process server;
        /// <summary>
        /// The GUID gives each fixture its own database file, so a file left by an earlier run is
        /// never reused. Dispose deletes it.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "fenrotra-tests-" + Guid.NewGuid() + ".db");

        public Database()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // DataSource must have the form "host,port". For "localhost,14330" this gives "14330".
            // Without a comma, index 1 throws.
            string port = new SqlConnectionStringBuilder(Connection).DataSource.Split(',')[1];
            string[] args = { Path.Combine(dir, "SqlServer.exe"), port, file, Path.Combine(dir, "db", "schema.sql"), Path.Combine(dir, "db", "example.sql") };
            // Each argument is wrapped in double quotes so a path containing spaces still reaches
            // the server as one argument.
            server = Process.Start(new ProcessStartInfo("mono", string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks until the server prints its first line, so no test connects before that. If
            // the process exits without printing, ReadLine returns null and the constructor
            // carries on.
            server.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // The wait after Kill lets the process end before the file is deleted.
            server.Kill();
            server.WaitForExit();
            File.Delete(file);
        }

        /// <summary>Empties the task tables, so each test starts with no tasks.</summary>
        public static void Clear()
        {
            Execute("DELETE FROM ToDoTable; DELETE FROM ToDoNotes");
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows.
        /// </summary>
        public static object Scalar(string sql)
        {
            using (SqlConnection con = new SqlConnection(Connection))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        public static int Count(string tableAndCondition)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + tableAndCondition));
        }

        public static void Execute(string sql)
        {
            using (SqlConnection con = new SqlConnection(Connection))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs an action that may show message boxes, answers each with the given result, and
        /// returns their texts.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            // This is a WinForms timer, so Tick runs on the UI thread. It fires only while the
            // action is pumping messages, for example inside a modal message box's loop.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Matches boxes by runtime type name. ToList takes a snapshot because closing
                    // a box changes OpenForms while the loop is still running.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // Reads the box's private msgbox_text field through reflection. If the
                        // field is absent, GetField returns null and this line throws.
                        texts.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                        // Setting DialogResult ends the modal box, so the MessageBox call inside
                        // the action returns this answer.
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                // Runs synchronously. The timer is disposed as soon as the action returns, so no
                // later box is answered.
                action();
            }
            return texts;
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<Database> { }
}
