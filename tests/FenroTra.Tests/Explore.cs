using System;
using System.Linq;
using System.Windows.Forms;
using melvinix;
using MelvinixDataLib;
using Xunit;
using Xunit.Abstractions;

namespace FenroTra.Tests
{
    [Collection("Database")]
    public class Explore
    {
        private readonly ITestOutputHelper output;
        public Explore(ITestOutputHelper output) { this.output = output; }

        static void Pick(DevExpress.XtraEditors.LookUpEdit e, string item) { var b = (ComboBox)e.Controls[0]; b.SelectedIndex = b.Items.IndexOf(item); }
        [Fact]
        public void NewTask()
        {
            Database.Clear();
            PubClass.PUserName = "SAM";
            using (frmMainTasks form = new frmMainTasks())
            {
                form.Show();
                Application.DoEvents();
                form.btnNewTask.PerformClick();
                ctrlCreateTask panel = form.TaskPanel;
                output.WriteLine("recips=" + panel.meRecipients.Text + " task=" + panel.leTask.Text + " link=" + panel.txtLinkIDKey.Text + " added=" + panel.RecipientsAdded);
                Pick(panel.leTask, "High");
                panel.txtSubject.Controls[0].Text = "Quote";
                panel.meOwnerNotes.Controls[0].Text = "Please call.";
                ((RadioButton)panel.rGroupRecOrGroup.Controls[0].Controls[0]).Checked = true;
                Pick(panel.leRecipient, "BOB");
                output.WriteLine("recips=" + panel.meRecipients.Text + " newtask.prio=" + panel.NewTask.Priority + " notes=" + panel.NewTask.Notes);
                var texts = Database.Answering(DialogResult.OK, () => panel.btnSave.PerformClick());
                output.WriteLine("texts=" + string.Join("|", texts));
                using (var con = new System.Data.SqlClient.SqlConnection(Database.Connection))
                {
                    con.Open();
                    var r = new System.Data.SqlClient.SqlCommand("SELECT IdKey, LinkIdKey, SenderName, RecName, Priority, Subject, Notes, Recipients, New, Notice, Status FROM ToDoTable", con).ExecuteReader();
                    while (r.Read()) { object[] v = new object[r.FieldCount]; r.GetValues(v); output.WriteLine(string.Join(" | ", v)); }
                }
                output.WriteLine("counts " + panel.TaskCount + " " + panel.OpenCount + " list=" + form.lstTasks.Items.Count + " " + form.lblNewCount.Text);
            }
        }
    }
}
