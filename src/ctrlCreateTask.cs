using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using melvinix;
using MelvinixDataLib;
using static MelvinixDataLib.Users;
using static MelvinixDataLib.TasksDL;
using System.Linq.Expressions;



namespace FenroTra
{
    public partial class ctrlCreateTask : DevExpress.XtraEditors.XtraUserControl
    {

        

        /// <summary>
        /// InitializeComponent must run before the handler is attached, because it creates
        /// bsResponseNotes; the hook makes edits to the current response note show picAddNoteEdit.
        /// </summary>
        public ctrlCreateTask()
        {
            InitializeComponent();
            this.bsResponseNotes.CurrencyManager.ItemChanged += new ItemChangedEventHandler(CurrencyManager_ItemChanged);
            
        }
        /// <summary>
        /// Scratch value that the group loop overwrites with each member name; the complete and
        /// save paths also assign it.
        /// </summary>
        public string GroupUserName = "";
        /// <summary>
        /// Read once when the control is constructed, so a later change to PubClass.PUserName is
        /// not seen here. leGroup_EditValueChanged reads PUserName directly.
        /// </summary>
        public string ThisUser = melvinix.PubClass.PUserName;
        

        /// <summary>
        /// Update_Record does nothing unless IsNewTask or IsExisting is true, so a caller must set
        /// one of them before saving, completing or closing.
        /// </summary>
        public bool IsExisting = false;
        public bool IsNewTask = false;
        public bool IsOpenComms = false;
        /// <summary>
        /// Set by the recipient and group pickers. It gates the per-recipient row inserts in Save
        /// and Reply to All, and the recipient and link-key updates in Update_Record.
        /// </summary>
        public bool RecipientsAdded = false;
        /// <summary>
        /// Reply to All only inserts added recipients and writes response notes when this is true.
        /// </summary>
        public bool IsSaved = false;
        /// <summary>
        /// Set by Close and, for the sender, by Complete. While true, Update_Record marks the
        /// linked rows closed and completed and shows "Task Closed". No handler in this control
        /// sets it back to false.
        /// </summary>
        public bool IsClosing = false;
        

        private List<UserList> UserNamesList = new List<UserList>();
        private List<UserGroupList> GroupList = new List<UserGroupList>();
        private List<DistinctPrioritiesList> PriorityList = new List<DistinctPrioritiesList>();
        /// <summary>
        /// Members of the group picked in leGroup, as returned by TasksDL.GetUsersInGroup.
        /// </summary>
        private List<UsersInGroupList> UserGroupList = new List<UsersInGroupList>();

        /// <summary>
        /// Reply to All checks its count to skip recipients that already have a row under the
        /// current link key.
        /// </summary>
        private List<ExistingIDKeyList> ExistIDList = new List<ExistingIDKeyList>();
        /// <summary>
        /// Update_Record checks its count to decide whether a notes row must be inserted for the
        /// link key before the notes are written.
        /// </summary>
        private List<ToDoNoteLinkList> ToDoNoteList = new List<ToDoNoteLinkList>();


        /// <summary>
        /// Ensures OriginalList is captured from the memo only on the first additional-recipient
        /// pick, not on each one.
        /// </summary>
        public bool OriginalListCreated = false;
        public bool IsUpdated = false;
        /// <summary>
        /// Set from the radio group (index 1 means group). It is passed as 0 or 1 to the row
        /// inserts, and when true it triggers UpdateSenderGroup in Update_Record.
        /// </summary>
        public bool IsGroup = false;
        public bool PersonalReply = false;
        /// <summary>
        /// True when the reply had no added note. It selects the closing updates in
        /// btnReplyAndClose_Click.
        /// </summary>
        public bool ReplyClose = false;
        public bool IsSender = false;
        public bool IsClosedAndCompl = false;

        /// <summary>
        /// Semicolon-separated names that already had rows. During Save and Reply to All, a name
        /// found here only resolves the link key; any other name gets a new row.
        /// </summary>
        public string OriginalList = "";
        public string Recipient = "";
        public string GroupName = "";
        public string Sender = "";

        /// <summary>
        /// When non-empty, this name plus ";" is appended to the recipients memo on every recipient
        /// pick.
        /// </summary>
        public string AdditionalRecipient = "";

        public int iIDKey = 0;
        public int NotesLength = 0;
        /// <summary>
        /// Starts at 0 and becomes 1 after the reply updates run once, so later reply clicks on the
        /// same control skip them.
        /// </summary>
        public int IsSavedToSender = 0;

        /// <summary>
        /// Copied into the Type, Number and Name boxes only when both IsFromMainForm and
        /// IsFromSupplier are true.
        /// </summary>
        public string Type = "";
        public string TypeNumber = "";
        public string TypeName = "";

        public int TaskType = 0;

        /// <summary>
        /// One context for the control's lifetime. bsTasks binds to an entity this context tracks,
        /// so SubmitChanges writes the edits made in the bound editors.
        /// </summary>
        public MelvinixDataContext db = new MelvinixDataContext();

        /// <summary>
        /// The pickers write RecName, Recipients and Group into this object. LoadTaskInformation
        /// replaces it with the bound row so those writes land on the displayed task.
        /// </summary>
        public ToDoTable NewTask = new ToDoTable();

        /// <summary>
        /// Its Count becomes TaskCount in the main-form branch of LoadTasks.
        /// </summary>
        public List<NewTasksList> ThisTaskList = new List<NewTasksList>();

        /// <summary>
        /// Filled only in the main-form branch; their combined count becomes OpenCount.
        /// </summary>
        public List<ToDoTable> List1 = new List<ToDoTable>();
        public List<ToDoTable> List2 = new List<ToDoTable>();
        public List<ToDoTable> List3 = new List<ToDoTable>();
        public List<ToDoTable> List4 = new List<ToDoTable>();

        public List<ToDoTable> AdditionalList2 = new List<ToDoTable>();
        public List<ToDoTable> AdditionalList = new List<ToDoTable>();
        public List<ToDoTable> BothLists = new List<ToDoTable>();

        public List<ToDoTable> ListNew1 = new List<ToDoTable>();
        public List<ToDoTable> ListNew2 = new List<ToDoTable>();
        public List<ToDoTable> BothNewLists = new List<ToDoTable>();

        /// <summary>
        /// Filled only in the main-form branch; their combined count becomes ClosedAndComplCount.
        /// </summary>
        public List<ToDoTable> ListClosed1 = new List<ToDoTable>();
        public List<ToDoTable> ListClosed2 = new List<ToDoTable>();
        public List<ToDoTable> ListClosed3 = new List<ToDoTable>();
        public List<ToDoTable> AdditionalClosedList = new List<ToDoTable>();
        public List<ToDoTable> BothClosedList = new List<ToDoTable>();

        /// <summary>
        /// Public results that are computed only when IsFromMainForm is set; otherwise they stay 0.
        /// </summary>
        public int TaskCount = 0;
        public int OpenCount = 0;
        public int ClosedAndComplCount = 0;

        /// <summary>
        /// Also called with null arguments by the save, reply, complete and close handlers to
        /// refresh the control after their writes.
        /// </summary>
        private void ctrlCreateTask_Load(object sender, EventArgs e)
        {
            LoadTasks();
        }

        //Chk if adding or replying
        public bool IsFromCustomer = false;
        /// <summary>
        /// IsFromMainForm and IsExternal choose the LoadTasks branches. IsFromSupplier is only read
        /// inside the main-form branch.
        /// </summary>
        public bool IsFromInvoice = false;
        public bool IsFromMainForm = false;
        public bool IsFromSupplier = false;
        public bool IsExternal = false;
        

        /// <summary>
        /// The two ifs are independent, so both run when both flags are set. When neither flag is
        /// set nothing loads, and the lookups keep the designer's empty type sources.
        /// </summary>
        private void LoadTasks()
        {
           //For Main Form
            if (IsFromMainForm)
            {
                
                // TaskCount is the size of the list returned by GetTotalNewTasks.
                ThisTaskList = TasksDL.GetTotalNewTasks();
                TaskCount = ThisTaskList.Count;

                // Finds closed-and-completed rows that neither side has replied to, split by who
                // sent and who received. ListClosed1 holds rows sent by this user to others,
                // ListClosed2 rows sent to this user by others, and ListClosed3 rows this user
                // sent to themselves. The sender and recipient tests exclude each other, so no row
                // lands in two lists. For example, a completed, closed task sent to oneself counts
                // once, through ListClosed3.
                ListClosed1 = (from T in db.ToDoTables
                              where T.SenderName == ThisUser
                              where T.RecName != ThisUser
                              where T.CompleteFlag == true
                              where T.Closed == true
                              where T.RepliedByRec == false
                              where T.RepliedBySender == false
                              select T).ToList();

                ListClosed2 = (from T in db.ToDoTables
                              where T.SenderName != ThisUser
                              where T.RecName == ThisUser
                              where T.CompleteFlag == true
                              where T.Closed == true
                              where T.RepliedByRec == false
                              where T.RepliedBySender == false
                              select T).ToList();

                ListClosed3 = (from T in db.ToDoTables
                              where T.SenderName == ThisUser
                              where T.RecName == ThisUser
                              where T.CompleteFlag == true
                              where T.Closed == true
                              where T.RepliedByRec == false
                              where T.RepliedBySender == false
                              select T).ToList();

                // Concatenation keeps every row, so ClosedAndComplCount is the sum of the three
                // list counts.
                AdditionalClosedList = ListClosed1.Concat(ListClosed2).ToList();
                BothClosedList = AdditionalClosedList.Concat(ListClosed3).ToList();

                ClosedAndComplCount = BothClosedList.Count;

                //***

                List1 = (from T in db.ToDoTables
                              where T.RecName == ThisUser
                              where T.Closed == false
                              where T.CompleteFlag == false
                              where T.New == false
                              where T.Task == true
                              where T.ResponseRequired == true
                              where T.RepliedByRec == true
                              where T.SenderName != ThisUser
                              where T.RepliedBySender == false
                              select T).ToList();


                // The open-task queries all require Closed, CompleteFlag and New false, with Task
                // and ResponseRequired true, and exactly one of RepliedByRec or RepliedBySender
                // true. List1 (above) holds rows received from others that the recipient replied
                // to, and List2 holds rows sent to others that the sender replied to.
                List2 = (from A in db.ToDoTables
                             where A.RecName != ThisUser
                             where A.Closed == false
                             where A.CompleteFlag == false
                             where A.New == false
                             where A.Task == true
                             where A.ResponseRequired == true
                             where A.RepliedByRec == false
                             where A.RepliedBySender == true
                             where A.SenderName == ThisUser
                             select A).ToList();

                // List3 holds rows sent to others that the recipient replied to.
                List3 = (from B in db.ToDoTables
                             where B.RecName != ThisUser
                             where B.Closed == false
                             where B.CompleteFlag == false
                             where B.New == false
                             where B.Task == true
                             where B.ResponseRequired == true
                             where B.RepliedByRec == true
                             where B.SenderName == ThisUser
                             where B.RepliedBySender == false
                             select B).ToList();

                // List4 holds self-addressed rows that the sender replied to.
                List4 = (from T in db.ToDoTables
                             where T.RecName == ThisUser
                             where T.Closed == false
                             where T.CompleteFlag == false
                             where T.New == false
                             where T.Task == true
                             where T.ResponseRequired == true
                             where T.RepliedByRec == false
                             where T.SenderName == ThisUser
                             where T.RepliedBySender == true
                             select T).ToList();



                // OpenCount is the total of all four lists. For example, 2 rows in List1 and 1 in
                // List3 give an OpenCount of 3.
                AdditionalList = List1.Concat(List2).ToList();
                AdditionalList2 = List3.Concat(List4).ToList();
                BothLists = AdditionalList.Concat(AdditionalList2).ToList();

                OpenCount = BothLists.Count;



                //***

                if (IsFromSupplier == true)
                {
                    // Prefills the Type, Number and Name boxes, whose bindings push the values
                    // into the current bsTasks row.
                    txtType.Text = Type;
                    txtNumbr.Text = TypeNumber;
                    txtName.Text = TypeName;
                }

                //***

                GroupList = Users.GetUserGroups();
                // These assignments replace the designer's type-only data sources with live lists,
                // so the lookups have rows to pick from.
                bsGroups.DataSource = GroupList;

                UserNamesList = Users.GetUserList(true, false);
                bsUserList.DataSource = UserNamesList;

                PriorityList = TasksDL.GetPriorityList();
                bsPriorities.DataSource = PriorityList;
                
                // Only the Owner Notes pane starts open.
                HeaderOwnerNotes.Expanded = true;
                HeaderResponseNotes.Expanded = false;
                HeaderPersonalNotes.Expanded = false;
                HeaderAddNotes.Expanded = false;

                // All four note headers start disabled. btnReplyAndClose_Click later enables
                // Personal Notes.
                HeaderOwnerNotes.Enabled = false;
                HeaderResponseNotes.Enabled = false;
                HeaderPersonalNotes.Enabled = false;
                HeaderAddNotes.Enabled = false;

                // Starts in view mode: the completion date and owner notes are read-only, and the
                // group picker, send, complete, save, print and close actions are hidden or
                // disabled.
                txtCompleteDate.ReadOnly = true;
                rGroupRecOrGroup.Visible = false;
                btnSendSMS.Enabled = false;
                btnSendMail.Enabled = false;
                btnCompleteTask.Enabled = false;
                btnSave.Visible = false;
                btnPrintTask.Visible = false;
                btnCloseTask.Visible = false;
                meOwnerNotes.ReadOnly = true;

                // All status pictures are hidden; CurrencyManager_ItemChanged shows picAddNoteEdit
                // later.
                picAddNoteEdit.Visible = false;
                picCompleted.Visible = false;
                picCreateNew.Visible = false;
                picNew.Visible = false;
                picOpen.Visible = false;
                picOpenComms.Visible = false;
                picCompletedTask.Visible = false;

                //***

            }
            //For Invoice or ARPayments
            if (IsExternal == true)
            {

                // Same lookup and control setup as the main-form branch, but without the counts or
                // the supplier fields.
                GroupList = Users.GetUserGroups();
                bsGroups.DataSource = GroupList;

                UserNamesList = Users.GetUserList(true, false);
                bsUserList.DataSource = UserNamesList;

                PriorityList = TasksDL.GetPriorityList();
                bsPriorities.DataSource = PriorityList;

                HeaderOwnerNotes.Expanded = true;
                HeaderResponseNotes.Expanded = false;
                HeaderPersonalNotes.Expanded = false;
                HeaderAddNotes.Expanded = false;

                HeaderOwnerNotes.Enabled = false;
                HeaderResponseNotes.Enabled = false;
                HeaderPersonalNotes.Enabled = false;
                HeaderAddNotes.Enabled = false;

                txtCompleteDate.ReadOnly = true;
                rGroupRecOrGroup.Visible = false;
                btnSendSMS.Enabled = false;
                btnSendMail.Enabled = false;
                btnCompleteTask.Enabled = false;
                btnSave.Visible = false;
                btnPrintTask.Visible = false;
                btnCloseTask.Visible = false;
                meOwnerNotes.ReadOnly = true;

                picAddNoteEdit.Visible = false;
                picCompleted.Visible = false;
                picCreateNew.Visible = false;
                picNew.Visible = false;
                picOpen.Visible = false;
                picOpenComms.Visible = false;
                picCompletedTask.Visible = false;

            }

        }

        //Used to capture changes to the Response Notes.
        private void CurrencyManager_ItemChanged(object sender, ItemChangedEventArgs e)
        {
            // Only a change to the item at index 0 switches the indicators. picCompletedTask is
            // left as it is.
            if (e.Index == 0)
            {
                
                picAddNoteEdit.Visible = true;
                picCompleted.Visible = false;
                picCreateNew.Visible = false;
                picNew.Visible = false;
                picOpen.Visible = false;
                picOpenComms.Visible = false;

            }
        }

        //Load Selected Task Information
        private int IDKEY = 0;

        /// <summary>
        /// Binds bsTasks to the single row with this IdKey. First throws InvalidOperationException
        /// when no row matches. Clearing first drops any previously bound row.
        /// </summary>
        public void LoadTaskInformation(int _IDKEY)
        {
            IDKEY = _IDKEY;
            bsTasks.Clear();
            bsTasks.DataSource = db.ToDoTables.Where(T => T.IdKey == IDKEY).First();
            bsTasks.MoveFirst();
            // The editors' pickers write to NewTask, so it must be the row that they show.
            NewTask = (ToDoTable)bsTasks.Current;

           

            // Sender is compared with ThisUser case-insensitively. Only the sender gets the
            // Complete button enabled and the Close button shown.
            Sender = TasksDL.GetSenderName(IDKEY);

            if (Sender.ToUpper() == ThisUser.ToUpper())
            {
                IsSender = true;
            }
            else
            { IsSender = false; }

            if (IsSender == true)
            {
                btnCompleteTask.Enabled = true;
                btnCloseTask.Visible = true;
            }
            else 
            {
                btnCompleteTask.Enabled = false;
                btnCloseTask.Visible = false;
            }


        }

        //Load Selected Task Response

        private int LinkIDKey = 0;

        /// <summary>
        /// Binds every note whose LinkIdKey matches. The query is not run until the binding source
        /// enumerates it, and MoveFirst makes the first note the one shown in meResponseNotes.
        /// </summary>
        public void LoadTaskResponse(int _LinkIDKey)
        {
            LinkIDKey = _LinkIDKey;
            bsResponseNotes.Clear();
            bsResponseNotes.DataSource = db.ToDoNotes.Where(T => T.LinkIdKey == LinkIDKey);
            bsResponseNotes.MoveFirst();

        }

        //Recipient and Group selection
        private void rGroupRecOrGroup_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Index 0 shows the recipient lookup and 1 shows the group lookup; both sit at the
            // same position, so only one is visible at a time. Any other index, such as -1,
            // changes nothing.
            RadioGroup p = sender as RadioGroup;
            if (p != null)
            {

                switch (p.SelectedIndex)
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


        }

        private void leRecipient_EditValueChanged(object sender, EventArgs e)
        {
            
            // EditValue is the Username value member. It is null when the lookup is cleared, and
            // then there is no recipient to add.
            if (leRecipient.EditValue == null)
            {
                return;
            }
            // Each pick appends the upper-cased name. For example, picking "abc" when Recipients
            // is "ME;" gives "ME;ABC;". RecName keeps only the last pick, and picking the same
            // user twice appends the name twice.
            Recipient = leRecipient.EditValue.ToString();
            NewTask.RecName = Recipient;
            NewTask.Recipients = (NewTask.Recipients + Recipient.ToUpper() + ";");
            RecipientsAdded = true;
            // On the first pick with an additional recipient, the memo text is saved as
            // OriginalList before the extra name is appended.
            if (AdditionalRecipient != "")
            {
                if (OriginalListCreated == false)
                {
                    OriginalList = meRecipients.Text;
                    OriginalListCreated = true;
                }
                meRecipients.Text = meRecipients.Text + AdditionalRecipient + ";";
                RecipientsAdded = true;
            }






        }

        private void leGroup_EditValueChanged(object sender, EventArgs e)
        {
            // The list is rebuilt from scratch on each group pick, always starting with the
            // current user. A cleared lookup leaves it as it is.
            if (leGroup.EditValue == null)
            {
                return;
            }
            // The current user is excluded by comparing against PubClass.PUserName, and member
            // names are trimmed and upper-cased. For a group of ME, A and B, Recipients becomes
            // "ME;A;B;". If the group has no other members, the memo keeps "ME; ".
            meRecipients.Text = "";
            meRecipients.Text = ThisUser + "; ";
            NewTask.Recipients = ThisUser + ";";
            GroupName = leGroup.EditValue.ToString();
            UserGroupList = TasksDL.GetUsersInGroup(GroupName);
            foreach (UsersInGroupList u in UserGroupList)
            {
                GroupUserName = u.UserNames.Trim();
                NewTask.Group = GroupName;
                if (GroupUserName.ToUpper() != melvinix.PubClass.PUserName.ToUpper())
                {
                    NewTask.Recipients = (NewTask.Recipients + GroupUserName.ToUpper() + ";");
                    meRecipients.Text = NewTask.Recipients;


                }
            }

            RecipientsAdded = true;
        }

        /// <summary>
        /// Resets only the memo text to the current user. NewTask.Recipients and RecipientsAdded
        /// keep their values.
        /// </summary>
        private void btnClearList_Click(object sender, EventArgs e)
        {
            meRecipients.Text = ThisUser + "; ";
        }

        /// <summary>
        /// Holds the row's IdKey during a reply.
        /// </summary>
        public int ID = 0;



        /// <summary>
        /// Requires a priority and then owner-notes text, in that order. Update_Record runs before
        /// the recipients are processed, so the bound row is submitted first.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //Save new ToDos
            try
            {
                if (leTask.Text == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select a task type!", "Tasks", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (meOwnerNotes.Text == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Task has no text. Please write at least a single sentence...Yes?! Remember the full stop at the end of your sentence. ", "Tasks", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Update_Record();
                    string CheckExistIDKey = txtIDKey.Text.Trim();



                    if (RecipientsAdded == true)
                    {
                        if (CheckExistIDKey == "" || RecipientsAdded == true)
                        {
                            // Only entries before the last ";" are read. For example, "ME; A; B;"
                            // splits into "ME", " A", " B" and "", so TotPrincipals is 3 and the
                            // empty tail is skipped. A name after the final ";" is skipped too.
                            string[] strList = meRecipients.Text.Trim().Split(';');
                            int TotPrincipals = strList.Length - 1;
                            string RecName = "";

                            for (int i = 0; i < TotPrincipals; i++)
                            {
                                RecName = strList[i].Trim();
                                // A name already in OriginalList only fixes the link key. When the
                                // link box is "0", this row's own IdKey becomes the link key and
                                // is written back, making this row the root. An empty IdKey makes
                                // Convert throw, and the outer catch reports it.
                                if (OriginalList.Split(';').Select(n => n.Trim()).Contains(RecName))
                                {
                                    if (txtLinkIDKey.Text == "0")
                                    {
                                        LinkIDKey = Convert.ToInt32(CheckExistIDKey);
                                        txtLinkIDKey.Text = LinkIDKey.ToString();
                                    }
                                    else
                                    { LinkIDKey = Convert.ToInt32(txtLinkIDKey.Text); }

                                }
                                else
                                {                                
                                    // Each new name gets its own row tied to the root by
                                    // LinkIDKey, and then the full recipient text is written to
                                    // every row under that key. When OriginalList is empty, every
                                    // listed name gets a row.
                                    TasksDL.InsertToDoTableRec(lblSenderName.Text.Trim(), leTask.Text, RecName, meOwnerNotes.Text, txtType.Text, txtNumbr.Text, txtName.Text, txtSubject.Text, meRecipients.Text, 1, 0, Convert.ToInt32(IsGroup), leGroup.Text, 0, 0, LinkIDKey, Convert.ToInt32(chkResponseReq.Checked));
                                    TasksDL.UpdateToDoTableRecipients(meRecipients.Text, LinkIDKey);

                                }

                            }



                            // Validate commits the focused editor, and EndEdit pushes the values
                            // into the row before SubmitChanges writes them.
                            Validate();
                            bsTasks.EndEdit();
                            db.SubmitChanges();
                            db.GetChangeSet();

                            Update_Record();
                            IsSaved = true;

                        }
                        else
                        {

                            GroupUserName = leRecipient.Text.Trim();

                            IsSaved = true;


                        }

                        // For a new task, the notice flag under the link key is set to 0.
                        if (IsNewTask == true)
                        {

                            TasksDL.UpdateToDoTableNotice(0, LinkIDKey);

                        }

                    }
                    else
                    {
                        //If no recipients are added...you need to be warned!!!
                        TasksDL.UpdateToDoTableNotice(1, LinkIDKey);
                    }

                    IsSaved = true;
                    btnSave.Visible = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Task Saved!", "Tasks", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Reruns the load so the counts and control states reflect the save.
                    ctrlCreateTask_Load(null, null);

                }


            }
            catch (Exception ex)
            {
                // Any exception from validation, conversion or the data calls ends up here as a
                // message box.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Tasks", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Shared by Save, Complete and Close. Nothing happens unless IsNewTask or IsExisting is
        /// set. An empty subject is stored as "None", and link text that is not numeric makes
        /// Convert throw to the caller.
        /// </summary>
        public void Update_Record()
        {

            if (IsNewTask == true || IsExisting == true)
            {
                if (txtSubject.Text == "")
                {
                    txtSubject.Text = "None";
                }

                LinkIDKey = Convert.ToInt32(txtLinkIDKey.Text);

                try
                {
                    // Bound editor values are submitted before the TasksDL updates below, which
                    // all key on the link key and the IdKey.
                    Validate();
                    bsTasks.EndEdit();
                    db.SubmitChanges();
                    db.GetChangeSet();


                }
                catch (Exception)
                {
                    throw;
                }

                // With a link key, a notes row is inserted when none exists yet, so
                // UpdateToDoNotesNotes always has a row to write the response notes into.
                if (txtLinkIDKey.Text != "0")
                {
                    LinkIDKey = Convert.ToInt32(txtLinkIDKey.Text);
                    ToDoNoteList = TasksDL.CheckIfLinkIdRecordExist(LinkIDKey);

                    int ExistCount = ToDoNoteList.Count;

                    if (ExistCount == 0)
                    {
                        TasksDL.InsertToDoNotes(LinkIDKey);
                    }

                    TasksDL.UpdateToDoNotesNotes(meResponseNotes.Text, LinkIDKey);

                    // When recipients changed, the link key, recipient text, priority, subject and
                    // owner notes are rewritten, and the group flag is set only for group sends.
                    if (RecipientsAdded == true)
                    {
                        TasksDL.UpdateToDoTableLinkIDKey(LinkIDKey, Convert.ToInt32(txtIDKey.Text));
                        TasksDL.UpdateToDoTableRecipients(meRecipients.Text, LinkIDKey);
                        TasksDL.UpdateToDoTablePriority(leTask.Text, LinkIDKey);
                        TasksDL.UpdateSenderNotesAndSubject(Convert.ToInt32(txtIDKey.Text), txtSubject.Text, meOwnerNotes.Text);

                        if (IsGroup == true)
                        {
                            TasksDL.UpdateSenderGroup(IsGroup, Convert.ToInt32(txtIDKey.Text));
                        }
                    }

                    if (IsClosing == true)
                    {
                        TasksDL.UpdateToDoTableClosedANDCompleted(LinkIDKey);
                    }
                }
                else
                {
                    // With no link key yet, only the recipients and link key of this row are
                    // written together.
                    if (RecipientsAdded == true)
                    {
                        TasksDL.UpdateToDoTableRecipientsANDLinkIDKey(meRecipients.Text.Trim(), LinkIDKey, Convert.ToInt32(txtIDKey.Text));
                    }
                }


                // The sender updates the reply markers both under the link key and on its own row;
                // a recipient updates only its own row. The arguments are passed as given.
                if (lblSenderName.Text.ToUpper() == ThisUser.ToUpper())
                {
                    TasksDL.UpdateToDoTableRepliesByLinkIdKey(1, 5, 0, 0, LinkIDKey);
                    TasksDL.UpdateToDoTableRepliesByIdKey(1, 5, 0, 0, Convert.ToInt32(txtIDKey.Text));

                }
                else if (leRecipient.Text.ToUpper() == ThisUser.ToUpper())
                {
                    TasksDL.UpdateToDoTableRepliesByIdKey(0, 4, 1, 0, Convert.ToInt32(txtIDKey.Text));
                }

                // When closing, the replies are updated again under the link key and the close is
                // announced.
                if (IsClosing == true)
                {
                    TasksDL.UpdateToDoTableRepliesByLinkIdKey(0, 5, 0, 1, LinkIDKey);

                    DevExpress.XtraEditors.XtraMessageBox.Show("Task Closed", "Task", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Each run ends by passing 0 and 0 for the closed-by fields under the link key.
                TasksDL.UpdateToDoTableClosedBy(0, 0, LinkIDKey);

            }
        }

        /// <summary>
        /// The sender always sees "Reply to Recipient". A recipient sees "Reply to Sender" while
        /// there is text, and the close wording when the box is empty. "&amp;&amp;" shows one
        /// literal ampersand, because a single "&amp;" marks a mnemonic.
        /// </summary>
        private void meAddNotes_TextChanged(object sender, EventArgs e)
        {

            if (lblSenderName.Text.ToUpper() == ThisUser.ToUpper())
            {
                btnReplyAndClose.Text = "Reply to Recipient";
            }
            else
            {
                if (meAddNotes.Text.Length > 0)
                {
                    btnReplyAndClose.Text = "Reply to Sender";
                }
                else
                {
                    btnReplyAndClose.Text = "Reply && Close";
                }
            }

        }

        private void btnCompleteTask_Click(object sender, EventArgs e)
        {

            // Nothing changes unless the user answers Yes.
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to Complete this Task?", "Confirm Complete Task", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dr == DialogResult.Yes)
            {


                // Only the sender also closes the task, and setting IsClosing makes Update_Record
                // repeat the close and show "Task Closed".
                if (lblSenderName.Text.ToUpper() == ThisUser.ToUpper())
                {
                    chkClosed.Checked = true;
                    IsClosing = true;

                }
                chkCompleteflag.Checked = true;

                GroupUserName = leRecipient.Text.ToUpper();

                // The link text must be numeric; Convert throws here, and this handler has no
                // catch.
                LinkIDKey = Convert.ToInt32(txtLinkIDKey.Text.Trim());
                TasksDL.UpdateToDoTableClosedANDCompleted(LinkIDKey);

                // IsUpdated and IsExisting are set after this call, so Update_Record still needs
                // one of its flags set beforehand in order to run.
                Update_Record();

                IsUpdated = true;
                IsExisting = true;


                ctrlCreateTask_Load(null, null);


            }

        }

        private void btnCloseTask_Click(object sender, EventArgs e)
        {
            
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to CLOSE this Task?", "Confirm Close Task", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                // IsClosing is set before Update_Record so that it marks the linked rows closed.
                IsClosing = true;
                Update_Record();
                IsUpdated = true;

                string txtIDKeyS = txtIDKey.Text.Trim();
                string txtSendName = lblSenderName.Text.Trim();
                string txtRecName = leRecipient.Text.Trim();

                // The status value depends on role and on Response Required. A sender gets 5 only
                // when no response is required; a recipient gets 4 when one is required and 5
                // otherwise. A sender with a required response gets no status change.
                if (txtIDKeyS != string.Empty)
                {

                    if (txtSendName.ToUpper() == ThisUser.ToUpper())
                    {
                        if (chkResponseReq.Checked)
                        {

                        }
                        else
                        {
                            TasksDL.UpdateToDoTableStatusIdKey(5, Convert.ToInt32(txtIDKeyS));
                        }
                    }
                    else if (txtRecName.ToUpper() == ThisUser.ToUpper())
                    {
                        if (chkResponseReq.Checked)
                        {
                            TasksDL.UpdateToDoTableStatusIdKey(4, Convert.ToInt32(txtIDKeyS));
                        }
                        else
                        {
                            TasksDL.UpdateToDoTableStatusIdKey(5, Convert.ToInt32(txtIDKeyS));
                        }
                    }


                }
                else

                {
                    ctrlCreateTask_Load(null, null);
                }


            }

            // Runs whatever the user answered, so the control also reloads after No.
            ctrlCreateTask_Load(null, null); 
        }

        //This is the reply function
        private void btnReplyAndClose_Click(object sender, EventArgs e)
        {

            // A note is stamped as "time: user : text"; for example, "done" becomes "<now>: ME :
            // done". An empty box sends the fixed closing text and sets ReplyClose.
            PersonalReply = true;
            //This is the reply notes
            string ReplyNotes = "";

            if (meAddNotes.Text != string.Empty)
            {
                ReplyNotes = System.DateTime.Now.ToString() + ": " + ThisUser + " : " + meAddNotes.Text;
                ReplyClose = false;
            }
            else
            {
                ReplyNotes = "REPLIED AND CLOSED";
                ReplyClose = true;
            }


            // Both keys are converted before any validation, so a non-numeric box throws here
            // before any message is shown.
            int LinkIDKeyInt = Convert.ToInt32(txtLinkIDKey.Text);
            int IDKeyInt = Convert.ToInt32(txtIDKey.Text);

            //Update personal notes
            string SenPersonalNotes = TasksDL.GetSenderPersonalNotes(LinkIDKeyInt);
            string RecPersonalNotes = TasksDL.GetRecPersonalNotes(IDKeyInt);




            // The new reply is put above each side's existing personal notes, so the newest entry
            // comes first.
            string SenderReplyNotes = ReplyNotes + "\r\n" + SenPersonalNotes;
            string RecipientReplyNotes = ReplyNotes + "\r\n" + RecPersonalNotes;

            //Open Personal Notes Accordion
            HeaderAddNotes.Expanded = false;
            // Switches the view from Add Notes to Personal Notes and hides Save.
            HeaderPersonalNotes.Enabled = true;
            HeaderPersonalNotes.Expanded = true;
            btnSave.Visible = false;
            //Show Close Button
            if ((lblSenderName.Text.ToUpper() == ThisUser.ToUpper()) || chkResponseReq.Checked == false)
            {
                btnCloseTask.Visible = true;
            }
            // A task still marked New never shows the Close button, even for the sender.
            if (chkNew.Checked)
            {
                btnCloseTask.Visible = false;
            }

            if (leTask.Text == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a Task priority!", "Tasks", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (meRecipients.Text == ThisUser.ToUpper())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a recipient or a group!", "Tasks", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                // The reply updates run once per control; IsSavedToSender is then set to 1.
                if (IsSavedToSender == 0)
                {
                    ID = Convert.ToInt32(txtIDKey.Text);
                    // A closing reply on a linked row marks it closed by the recipient.
                    if (txtLinkIDKey.Text != "0")
                    {
                        if (ReplyClose == true)
                        {
                            TasksDL.UpdateToDoTableClosedByRecIdKey(1, ID);

                        }


                    }

                    // The sender updates its reply markers only. A recipient's closing reply also
                    // sets the closed-by and closed fields, and the last argument of the replies
                    // update becomes 1.
                    if (lblSenderName.Text.ToUpper() == ThisUser.ToUpper())
                    {
                        TasksDL.UpdateToDoTableRepliesByIdKey(1, 5, 0, 0, ID);
                    }
                    else
                    {
                        if (ReplyClose == true)
                        {
                            TasksDL.UpdateToDoTableClosedByIdKey(1, 0, ID);
                            TasksDL.UpdateToDoTableClosedIDKey(1, ID);
                            TasksDL.UpdateToDoTableRepliesByIdKey(0, 4, 1, 1, ID);
                        }
                        else
                        {
                            TasksDL.UpdateToDoTableRepliesByIdKey(0, 4, 1, 0, ID);
                        }

                    }


                    // The sender's notes go to the row keyed by the link key and the recipient's
                    // notes to this row's own IdKey.
                    TasksDL.UpdateToDoTablePersonalNotesIDKey(SenderReplyNotes, LinkIDKeyInt);
                    TasksDL.UpdateToDoTablePersonalNotesIDKey(RecipientReplyNotes, IDKeyInt);
                    IsSavedToSender = 1;



                }
            }

            //Removing sender and ToDoNote from NEW list.
            TasksDL.UpdateToDoTableNew(0, LinkIDKeyInt);
            // Both rows leave the New state even when a validation message was shown above.
            TasksDL.UpdateToDoTableNew(0, IDKeyInt);

            IsSaved = true;
            btnReplyAndClose.Enabled = false;
            ctrlCreateTask_Load(null, null);



        }


        //This is the reply all function
        private void btnReplytoAll_Click(object sender, EventArgs e)
        {

            // OriginalList is taken from the current memo text when the button is clicked.
            PersonalReply = false;

            OriginalList = meRecipients.Text;


            if (meAddNotes.Text != string.Empty)
            {

                string OwnerResponseNotes = meResponseNotes.Text;
                string OwnerAdditionalNotes = meAddNotes.Text;
                // The stamped note is put above the existing response notes; for example, "ok"
                // becomes "<now>: ME : ok" followed by the older text.
                OwnerAdditionalNotes = System.DateTime.Now.ToString() + ": " + ThisUser.ToUpper() + " : " + OwnerAdditionalNotes;
                OwnerAdditionalNotes = OwnerAdditionalNotes + "\r\n" + OwnerResponseNotes;

                meResponseNotes.Text = OwnerAdditionalNotes;

                btnSave.Visible = false;
                if (lblSenderName.Text.ToUpper() == ThisUser.ToUpper())
                {
                    btnCloseTask.Visible = true;
                }
                // Sending a reply to all clears the New check on this row.
                if (chkNew.Checked)
                {
                    chkNew.Checked = false;
                }

                if (leTask.Text == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select a Task Priority!", "Tasks", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {

                    // Recipient rows and response notes are only written after a save or an
                    // earlier reply has set IsSaved.
                    if (IsSaved)
                    {
                        string CheckExistIDKey = txtIDKey.Text.Trim();

                        if (RecipientsAdded == true)
                        {
                            string[] strList = meRecipients.Text.Trim().Split(';');
                            int TotPrincipals = strList.Length - 1;
                            string RecName = "";

                            for (int i = 0; i < TotPrincipals; i++)
                            {
                                if (RecipientsAdded == true)
                                {

                                    RecName = strList[i].Trim();

                                    if (OriginalList.Split(';').Select(n => n.Trim()).Contains(RecName))
                                    {
                                        if (txtLinkIDKey.Text == "0")
                                        {
                                            LinkIDKey = Convert.ToInt32(CheckExistIDKey);
                                            txtLinkIDKey.Text = LinkIDKey.ToString();
                                        }
                                        else
                                        { LinkIDKey = Convert.ToInt32(txtLinkIDKey.Text); }

                                    }
                                    else
                                    {
                                        // A name that already has a row under this link key is
                                        // skipped. Otherwise a row is inserted with an upper-cased
                                        // sender name, and a stamped "Recipient Added" line is
                                        // appended to the owner notes and written to the notes
                                        // row.
                                        ExistIDList = TasksDL.GetExistingIDKey(RecName, Convert.ToInt32(txtLinkIDKey.Text));

                                        int ExistCount = ExistIDList.Count;

                                        if (ExistCount > 0)
                                        {
                                        }
                                        else
                                        {
                                            TasksDL.InsertToDoTableRec(lblSenderName.Text.Trim().ToUpper(), leTask.Text, RecName, meOwnerNotes.Text, txtType.Text, txtNumbr.Text, txtName.Text, txtSubject.Text, meRecipients.Text, 1, 0, Convert.ToInt32(IsGroup), leGroup.Text, 0, 0, LinkIDKey, Convert.ToInt32(chkResponseReq.Checked));
                                            TasksDL.UpdateToDoTableRecipients(meRecipients.Text, LinkIDKey);

                                            string OwnerNotes = meOwnerNotes.Text;
                                            string RecipientAddedNotes = "Recipient Added: " + RecName;
                                            RecipientAddedNotes = System.DateTime.Now.ToString() + ": " + ThisUser.ToUpper() + " : " + RecipientAddedNotes;
                                            RecipientAddedNotes = OwnerNotes + "\r\n" + RecipientAddedNotes;

                                            meOwnerNotes.Text = RecipientAddedNotes;

                                            TasksDL.UpdateToDoNotesNotes(RecipientAddedNotes, Convert.ToInt32(txtLinkIDKey.Text));

                                        }

                                    }
                                }
                            }
                        }



                        // The response notes are written to the notes row under the link key; the
                        // task-row copy is written only when the link box is "0".
                        TasksDL.UpdateToDoNotesResponseNotes(OwnerAdditionalNotes, Convert.ToInt32(txtLinkIDKey.Text));
                        if (txtLinkIDKey.Text != "0")
                        {
                        }
                        else
                        {
                            TasksDL.UpdateToDoTableResponseNotes(OwnerAdditionalNotes, Convert.ToInt32(txtLinkIDKey.Text));
                        }

                        // The reply markers are set on this row, with different values for the
                        // sender and for a recipient.
                        if (lblSenderName.Text.ToUpper() == ThisUser.ToUpper())
                        {
                            TasksDL.UpdateToDoTableRepliesByIdKey(1, 5, 0, 0, Convert.ToInt32(CheckExistIDKey));
                        }
                        else
                        {
                            TasksDL.UpdateToDoTableRepliesByIdKey(0, 4, 1, 0, Convert.ToInt32(CheckExistIDKey));
                        }

                        // The Add Notes box is emptied so the same note is not sent twice.
                        meAddNotes.Text = "";
                        IsSaved = true;

                    }

                }

                //Removing sender and ToDoNote from NEW list.
                IDKEY = Convert.ToInt32(txtIDKey.Text);
                // Whenever a note was given, both this row and the linked row leave the New state,
                // even when the priority check failed.
                TasksDL.UpdateToDoTableNew(0, IDKEY);
                LinkIDKey = Convert.ToInt32(txtLinkIDKey.Text);
                TasksDL.UpdateToDoTableNew(0, LinkIDKey);



                IsSaved = true;






            }
            else { DevExpress.XtraEditors.XtraMessageBox.Show("Please add a note to send.", "Tasks", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }

            // Reloads the control after every click, including the one that only asked for a note.
            ctrlCreateTask_Load(null, null);
        }




        /// <summary>
        /// Wired to leTask by the designer; the priority reaches the row through the EditValue
        /// binding to Priority.
        /// </summary>
        private void leTask_EditValueChanged(object sender, EventArgs e)
        {

        }



    }
}
