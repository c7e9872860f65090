using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using melvinix;
using MelvinixDataLib;

namespace FenroTra
{
    /// <summary>
    /// The start window: the current user's task counts and task list beside the task panel.
    /// </summary>
    public partial class frmMainTasks : DevExpress.XtraEditors.XtraForm
    {
        public ctrlCreateTask TaskPanel;

        public frmMainTasks()
        {
            InitializeComponent();
            ShowPanel(new ctrlCreateTask());
        }

        // Each task gets a panel of its own, since the panel keeps state for one load (IsSaved,
        // IsSavedToSender). The panel recounts on Load and after each of its actions.
        private void ShowPanel(ctrlCreateTask Panel)
        {
            Panel.IsFromMainForm = true;
            Panel.Dock = DockStyle.Fill;
            Panel.Load += (s, e) => ShowTaskList();
            foreach (SimpleButton Action in new[] { Panel.btnSave, Panel.btnReplyAndClose, Panel.btnReplytoAll, Panel.btnCompleteTask, Panel.btnCloseTask })
            {
                Action.Click += (s, e) => ShowTaskList();
            }
            TaskPanel?.Dispose();
            TaskPanel = Panel;
            pnlTask.Controls.Add(Panel);
        }

        private void ShowTaskList()
        {
            lblNewCount.Text = "New: " + TaskPanel.TaskCount;
            lblOpenCount.Text = "Open: " + TaskPanel.OpenCount;
            lblClosedCount.Text = "Closed and completed: " + TaskPanel.ClosedAndComplCount;

            lstTasks.DisplayMember = "Item1";
            lstTasks.DataSource = TaskPanel.ThisTaskList.Select(T => Tuple.Create("New: " + T.SenderName + " - " + T.Subject, T.IdKey, T.LinkIDKey))
                .Concat(TaskPanel.BothLists.Select(T => Tuple.Create("Open: " + T.SenderName + " - " + T.Subject, T.IdKey, T.LinkIDKey)))
                .Concat(TaskPanel.BothClosedList.Select(T => Tuple.Create("Closed: " + T.SenderName + " - " + T.Subject, T.IdKey, T.LinkIDKey)))
                .ToList();
        }

        private void btnNewTask_Click(object sender, EventArgs e)
        {
            // The placeholder row carries LinkIDKey 900090009 until it is linked to itself.
            TasksDL.InsertToDoTable(PubClass.PUserName);
            int IdKey = TasksDL.GetNewTaskIdKey(PubClass.PUserName);
            TasksDL.UpdateToDoTableLinkIDKey(IdKey, IdKey);
            OpenTask(IdKey, IdKey, true);
        }

        private void lstTasks_DoubleClick(object sender, EventArgs e)
        {
            Tuple<string, int, int> Item = lstTasks.SelectedItem as Tuple<string, int, int>;
            if (Item != null)
            {
                OpenTask(Item.Item2, Item.Item3, false);
            }
        }

        public void OpenTask(int IdKey, int LinkIDKey, bool IsNew)
        {
            // An existing task has been saved, which Reply to all waits for.
            ShowPanel(new ctrlCreateTask { IsNewTask = IsNew, IsExisting = !IsNew, IsSaved = !IsNew });
            TaskPanel.LoadTaskInformation(IdKey);
            TaskPanel.LoadTaskResponse(LinkIDKey);

            // LoadTasks leaves every notes header and action off; turn on what applies here.
            TaskPanel.HeaderOwnerNotes.Enabled = true;
            if (IsNew)
            {
                TaskPanel.meOwnerNotes.ReadOnly = false;
                TaskPanel.rGroupRecOrGroup.Visible = true;
                TaskPanel.btnSave.Visible = true;
            }
            else
            {
                TaskPanel.HeaderResponseNotes.Enabled = true;
                TaskPanel.HeaderPersonalNotes.Enabled = true;
                TaskPanel.HeaderAddNotes.Enabled = true;
                TaskPanel.HeaderAddNotes.Expanded = true;
            }
        }
    }
}
