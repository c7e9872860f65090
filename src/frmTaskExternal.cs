using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using melvinix;
using MelvinixDataLib;
using System.Data.SqlClient;

namespace FenroTra
{
    public partial class frmTaskExternal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These lists back the lookup editors through their binding sources. LoadLists replaces
        /// all three on each load.
        /// </summary>
        List<Users.UserList> UserNamesList = new List<Users.UserList>();
        List<Users.UserGroupList> GroupList = new List<Users.UserGroupList>();
        List<TasksDL.DistinctPrioritiesList> PriorityList = new List<TasksDL.DistinctPrioritiesList>();
        /// <summary>
        /// Refilled by leGroup_EditValueChanged each time a group is picked.
        /// </summary>
        List<TasksDL.UsersInGroupList> UserGroupList = new List<TasksDL.UsersInGroupList>();

        public int TaskType;
        public int IDKEY;
        private int LinkIDKey;
        string tTask;
        public int ID;
        public int iIDKey = 0;
        /// <summary>
        /// Chooses the path in Load and the control states in SetControls. Only New creates and
        /// binds a row.
        /// </summary>
        public clsTasks.TaskTransactionType TType = clsTasks.TaskTransactionType.New;

        public int NotesLength = 0;
        public int IsSavedToSender = 0;

        public string TransNumber = "";
        public string TransName = "";
        public string CustSupNum = "";
        /// <summary>
        /// NewTask writes this as its enum name into Task.Type, for example "NONE" for the default.
        /// </summary>
        public clsTasks.TaskFromDoc Type = clsTasks.TaskFromDoc.NONE;

        public bool RecipientsAdded;
        public bool OriginalListCreated;
        public bool IsUpdated;
        public bool IsGroup;
        public bool PersonalReply;
        public bool ReplyClose;
        public bool IsSender;

        public string OriginalList;
        public string Recipient;
        public string GroupName;
        public string GroupUserName = "";
        public string Sender;
        int SelectedRow = 0;
        /// <summary>
        /// Read once when the form is built. leGroup_EditValueChanged starts the group list with
        /// it, while NewTask reads PubClass.PUserName again.
        /// </summary>
        public string ThisUser = PubClass.PUserName;
        public string AdditionalRecipient = "";

        /// <summary>
        /// Replaced in NewTask by the item bsTasks adds. For any other TType it stays this unbound
        /// instance, and SetControls reads Closed and CompleteFlag from it.
        /// </summary>
        ToDoTable Task = new ToDoTable();

        /// <summary>
        /// NewTask replaces this context, and btnSave_Click inserts Task into that replacement
        /// before submitting.
        /// </summary>
        MelvinixDataContext FDB = new MelvinixDataContext();

        public frmTaskExternal()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes only when the user answers Yes. Any other answer leaves it open with
            // its edits.
            DialogResult result = XtraMessageBox.Show("Are you sure you want to close FenroTra?", "Close", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Dispose();
                Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Task is the row that the editors are bound to, and FDB was made fresh for it.
            Validate();
            // Validate commits the focused editor and EndEdit pushes pending bound edits into
            // Task. Without them, the last typed value could be missing from the inserted row.
            bsTasks.EndEdit();
            FDB.ToDoTables.InsertOnSubmit(Task);
            FDB.SubmitChanges();

            // As the panel's Save/Send does: the new row's own IdKey becomes the link key of the
            // thread, which gets its notes row and a row for each name in the recipients list.
            LinkIDKey = Task.IdKey;
            TasksDL.UpdateToDoTableLinkIDKey(LinkIDKey, Task.IdKey);
            TasksDL.InsertToDoNotes(LinkIDKey);
            // The loop stops one short because the list ends in ';'. For example, "ME;BOB;" splits
            // into "ME", "BOB" and "", so rows go to ME and BOB only. The sender is always first,
            // since NewTask seeds the list with the sender's name.
            string[] strList = Task.Recipients.Trim().Split(';');
            for (int i = 0; i < strList.Length - 1; i++)
            {
                // The bool flags IsGroup and ResponseRequired go through Convert.ToInt32, so they
                // are passed as 1 or 0.
                TasksDL.InsertToDoTableRec(Task.SenderName, Task.Priority, strList[i].Trim(), Task.Notes, Task.Type, Task.TransNumber, Task.Name, Task.Subject, Task.Recipients, 1, 0, Convert.ToInt32(Task.IsGroup), Task.Group, 0, 0, LinkIDKey, Convert.ToInt32(Task.ResponseRequired));
            }
            Close();
        }

        private void frmTaskExternal_Load(object sender, EventArgs e)
        {
            // The lookups get their data before the new row is bound, so the bound values can show
            // against those lists.
            LoadLists();

            switch (this.TType)
            {
                case clsTasks.TaskTransactionType.New:
                    NewTask();
                    break;

                // No row is created on this path, so the editors stay unbound and Task keeps its
                // field value.
                case clsTasks.TaskTransactionType.Current:

                    break;
            }

            SetControls();
        }

        private void LoadLists()
        {
            GroupList = Users.GetUserGroups();
            bsGroups.DataSource = GroupList;

            UserNamesList = Users.GetUserList(true, false);
            bsUserList.DataSource = UserNamesList;

            PriorityList = TasksDL.GetPriorityList();
            bsPriorities.DataSource = PriorityList;
        }

        private void NewTask()
        {
            FDB = new MelvinixDataContext();

            Task = new ToDoTable();
            bsTasks.AddNew();
            Task = (ToDoTable)bsTasks.Current;

            Task.IdKey = 0;
            Task.SenderName = PubClass.PUserName;
            Task.DateTime = DateTime.Now;
            Task.Priority = "";
            Task.RecName = "";
            // TargetDate, CompletedDate, LastReminded, both reminder dates and ReplyDate all
            // default to one day from now.
            Task.TargetDate = DateTime.Now.AddDays(1);
            Task.Notes = "";
            Task.CompletedDate = DateTime.Now.AddDays(1);
            Task.CompletedNotes = "";
            Task.Type = Type.ToString();
            Task.TransNumber = TransNumber;
            Task.Name = TransName;
            Task.CompleteFlag = false;
            Task.Closed = false;
            Task.New = true;
            Task.Subject = "";
            // Seeding with the sender and ';' keeps the ';'-terminated format that the split in
            // btnSave_Click depends on.
            Task.Recipients = PubClass.PUserName + ";";
            Task.Task = true;
            Task.Notice = false;
            Task.IsGroup = false;
            Task.Group = "";
            Task.Reminder = false;
            Task.ReminderInterval = 0;
            Task.LastReminded = DateTime.Now.AddDays(1);
            Task.LinkIDKey = 0;
            Task.PersonalNotes = "";
            Task.ReminderStopped = true;
            Task.ReminderDateStart = DateTime.Now.AddDays(1);
            Task.ReminderDateEnd = DateTime.Now.AddDays(1);
            Task.Replied = false;
            Task.RepliedByRec = false;
            Task.RepliedBySender = false;
            Task.ReplyDate = DateTime.Now.AddDays(1);
            Task.ClosedByRec = false;
            Task.ClosedBySender = false;
            Task.Status = 1;
            Task.ResponseRequired = true;
            Task.CustSupNum = CustSupNum;
        }

        private void SetControls()
        {
            HeaderOwnerNotes.Expanded = true;
            HeaderResponseNotes.Expanded = false;
            HeaderPersonalNotes.Expanded = false;
            HeaderAddNotes.Expanded = false;

            // disable the notes headers, this is an external task
            HeaderOwnerNotes.Enabled = false;
            HeaderResponseNotes.Enabled = false;
            HeaderPersonalNotes.Enabled = false;
            HeaderAddNotes.Enabled = false;

            // The transaction panel and owner-notes editing depend only on TType, so a New task
            // shows Save and editable owner notes but no transaction panel.
            pnlTransaction.Visible = TType != clsTasks.TaskTransactionType.New;

            txtCompleteDate.ReadOnly = true;

            // The Recipient/Group switch is hidden for a closed task. This uses the Task chosen at
            // load.
            rGroupRecOrGroup.Visible = !Task.Closed;

            btnSendSMS.Visible = false;
            btnSendMail.Visible = false;
            btnCompleteTask.Visible = false;
            btnSave.Visible = TType == clsTasks.TaskTransactionType.New;
            btnPrintTask.Visible = false;
            btnCloseTask.Visible = false;

            meOwnerNotes.ReadOnly = TType != clsTasks.TaskTransactionType.New;

            picAddNoteEdit.Visible = true;
            picCompleted.Visible = Task.CompleteFlag;
            picCreateNew.Visible = false;
            picNew.Visible = TType == clsTasks.TaskTransactionType.New;
            picOpen.Visible = false;
            picOpenComms.Visible = false;
            picCompletedTask.Visible = true;
        }

        private void rGroupRecOrGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rad = sender as RadioGroup;

            if (rad != null)
            {
                // Index 0 shows the recipient lookup and 1 shows the group lookup. Both sit at the
                // same spot, so only one is visible at a time. Any other index leaves IsGroup as
                // it was.
                switch (rad.SelectedIndex)
                {
                    case 0:
                        leRecipient.Visible = true;
                        leGroup.Visible = false;
                        lblRecipient.Visible = true;
                        lblGroup.Visible = false;
                        IsGroup = false;

                        break;

                    case 1:
                        leRecipient.Visible = false;
                        leGroup.Visible = true;
                        lblRecipient.Visible = false;
                        lblGroup.Visible = true;
                        IsGroup = true;

                        break;
                }
            }
            // Runs even when no case matched, so Task.IsGroup always follows the form's IsGroup
            // field.
            Task.IsGroup = IsGroup;
        }

        private void leRecipient_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup adds no recipient. Each pick appends to Task.Recipients, so earlier
            // picks stay in the list.
            if (leRecipient.EditValue == null)
            {
                return;
            }
            Recipient = leRecipient.EditValue.ToString();
            Task.RecName = Recipient;
            // The name is uppercased here, but RecName keeps the original case. For example,
            // picking "Bob" turns "ME;" into "ME;BOB;".
            Task.Recipients = Task.Recipients + Recipient.ToUpper() + ";";
            RecipientsAdded = true;
            // When AdditionalRecipient is set, the memo text is saved to OriginalList the first
            // time only. After that each pick appends AdditionalRecipient to the memo text, not
            // directly to Task.Recipients.
            if (AdditionalRecipient != "")
            {
                if (OriginalListCreated == false)
                {
                    OriginalList = meRecipients.Text;
                    OriginalListCreated = true;
                }
                meRecipients.Text += AdditionalRecipient + ";";
                RecipientsAdded = true;
            }
        }
        private void leRecipient_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
        }

        private void leGroup_EditValueChanged(object sender, EventArgs e)
        {
            // The memo and Task.Recipients are reset to the current user, so earlier picks and
            // groups are dropped. A cleared lookup leaves them as they are.
            if (leGroup.EditValue == null)
            {
                return;
            }
            meRecipients.Text = "";
            meRecipients.Text = ThisUser + "; ";
            Task.Recipients = ThisUser + ";";

            GroupName = leGroup.EditValue.ToString();
            UserGroupList = TasksDL.GetUsersInGroup(GroupName);
            foreach (TasksDL.UsersInGroupList UserName in UserGroupList)
            {
                GroupUserName = UserName.UserNames.Trim();
                // Task.Group is set only inside the loop, so a group with no members leaves
                // Task.Group unchanged.
                Task.Group = GroupName;

                // The sender is skipped whatever its case, so it is not listed twice. If the group
                // holds only the sender, the list holds only the sender.
                if (GroupUserName.ToUpper() != PubClass.PUserName.ToUpper())
                {
                    Task.Recipients = Task.Recipients + GroupUserName.ToUpper() + ";";
                    meRecipients.Text = Task.Recipients;
                }
            }

            // Set even when every member was skipped and the list holds only the sender.
            RecipientsAdded = true;
        }
    }
}
