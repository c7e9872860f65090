using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using melvinix;

namespace FenroTra.Tests
{
    /// <summary>Drives the screens as a user does: through the editors' own controls.</summary>
    public static class Screens
    {
        public static frmMainTasks Start(string user)
        {
            PubClass.PUserName = user;
            frmMainTasks form = new frmMainTasks();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Type(BaseEdit editor, string text)
        {
            editor.Controls[0].Text = text;
        }

        public static void Pick(LookUpEdit editor, string item)
        {
            ComboBox box = (ComboBox)editor.Controls[0];
            box.SelectedIndex = box.Items.IndexOf(item);
        }

        public static void Choose(RadioGroup editor, int index)
        {
            ((RadioButton)editor.Controls[0].Controls[index]).Checked = true;
        }

        /// <summary>Double-clicks the first task in the main window's list whose text holds this.</summary>
        public static ctrlCreateTask Open(frmMainTasks form, string text)
        {
            form.lstTasks.SelectedItem = form.lstTasks.Items.Cast<Tuple<string, int, int>>().First(t => t.Item1.Contains(text));
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.lstTasks, new object[] { EventArgs.Empty });
            return form.TaskPanel;
        }

        /// <summary>Creates a task in the main window and gives it a priority and owner notes.</summary>
        public static ctrlCreateTask NewTask(frmMainTasks form, string priority, string notes)
        {
            form.btnNewTask.PerformClick();
            ctrlCreateTask panel = form.TaskPanel;
            Pick(panel.leTask, priority);
            Type(panel.meOwnerNotes, notes);
            return panel;
        }

        /// <summary>As SAM, creates a task in the main window, sends it and returns what it said.</summary>
        public static string[] SendTask(string recipient, string subject, bool toGroup = false)
        {
            using (frmMainTasks form = Start("SAM"))
            {
                ctrlCreateTask panel = NewTask(form, "High", "Please call the client.");
                Type(panel.txtSubject, subject);
                Choose(panel.rGroupRecOrGroup, toGroup ? 1 : 0);
                Pick(toGroup ? panel.leGroup : panel.leRecipient, recipient);
                return Database.Answering(DialogResult.OK, () => panel.btnSave.PerformClick()).ToArray();
            }
        }
    }
}
