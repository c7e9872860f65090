namespace FenroTra
{
    partial class frmTaskExternal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaskExternal));
            this.bsResponseNotes = new System.Windows.Forms.BindingSource(this.components);
            this.bsTasks = new System.Windows.Forms.BindingSource(this.components);
            this.bsUserList = new System.Windows.Forms.BindingSource(this.components);
            this.bsGroups = new System.Windows.Forms.BindingSource(this.components);
            this.bsPriorities = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.chkResponseReq = new DevExpress.XtraEditors.CheckEdit();
            this.meRecipients = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnClearList = new DevExpress.XtraEditors.SimpleButton();
            this.txtSubject = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dtpTargetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.leTask = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblRecipient = new DevExpress.XtraEditors.LabelControl();
            this.rGroupRecOrGroup = new DevExpress.XtraEditors.RadioGroup();
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();
            this.chkClosed = new DevExpress.XtraEditors.CheckEdit();
            this.chkCompleteflag = new DevExpress.XtraEditors.CheckEdit();
            this.chkNew = new DevExpress.XtraEditors.CheckEdit();
            this.txtIDKey = new DevExpress.XtraEditors.TextEdit();
            this.txtLinkIDKey = new DevExpress.XtraEditors.TextEdit();
            this.leRecipient = new DevExpress.XtraEditors.LookUpEdit();
            this.leGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblDateTime = new DevExpress.XtraEditors.LabelControl();
            this.lblSenderName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.picCompleted = new DevExpress.XtraEditors.PictureEdit();
            this.picOpen = new DevExpress.XtraEditors.PictureEdit();
            this.picAddNoteEdit = new DevExpress.XtraEditors.PictureEdit();
            this.picCompletedTask = new DevExpress.XtraEditors.PictureEdit();
            this.picNew = new DevExpress.XtraEditors.PictureEdit();
            this.picCreateNew = new DevExpress.XtraEditors.PictureEdit();
            this.picOpenComms = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnCompleteTask = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintTask = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTransaction = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectType = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtType = new DevExpress.XtraEditors.TextEdit();
            this.btnSendSMS = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendMail = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackorder = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustSupNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.meOwnerNotes = new DevExpress.XtraEditors.MemoEdit();
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.meResponseNotes = new DevExpress.XtraEditors.MemoEdit();
            this.accordionContentContainer3 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.mePersonalNotes = new DevExpress.XtraEditors.MemoEdit();
            this.accordionContentContainer4 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.meAddNotes = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.btnReplytoAll = new DevExpress.XtraEditors.SimpleButton();
            this.txtCompleteDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnReplyAndClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseTask = new DevExpress.XtraEditors.SimpleButton();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.HeaderOwnerNotes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.HeaderResponseNotes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.HeaderPersonalNotes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.HeaderAddNotes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)(this.bsResponseNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPriorities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkResponseReq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRecipients.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTargetDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTargetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leTask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGroupRecOrGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompleteflag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkIDKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCompleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddNoteEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompletedTask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCreateNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpenComms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTransaction)).BeginInit();
            this.pnlTransaction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustSupNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meOwnerNotes.Properties)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meResponseNotes.Properties)).BeginInit();
            this.accordionContentContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mePersonalNotes.Properties)).BeginInit();
            this.accordionContentContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meAddNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompleteDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsResponseNotes
            // 
            this.bsResponseNotes.DataSource = typeof(MelvinixDataLib.ToDoNote);
            // 
            // bsTasks
            // 
            this.bsTasks.DataSource = typeof(MelvinixDataLib.ToDoTable);
            // 
            // bsUserList
            // 
            this.bsUserList.DataSource = typeof(MelvinixDataLib.Users.UserList);
            // 
            // bsGroups
            // 
            this.bsGroups.DataSource = typeof(MelvinixDataLib.Users.UserGroupList);
            // 
            // bsPriorities
            // 
            this.bsPriorities.DataSource = typeof(MelvinixDataLib.TasksDL.DistinctPrioritiesList);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Size = new System.Drawing.Size(918, 165);
            this.panelControl2.TabIndex = 2;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.chkResponseReq);
            this.panelControl4.Controls.Add(this.meRecipients);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Controls.Add(this.btnClearList);
            this.panelControl4.Controls.Add(this.txtSubject);
            this.panelControl4.Controls.Add(this.labelControl6);
            this.panelControl4.Controls.Add(this.dtpTargetDate);
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Controls.Add(this.leTask);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.lblRecipient);
            this.panelControl4.Controls.Add(this.rGroupRecOrGroup);
            this.panelControl4.Controls.Add(this.lblGroup);
            this.panelControl4.Controls.Add(this.chkClosed);
            this.panelControl4.Controls.Add(this.chkCompleteflag);
            this.panelControl4.Controls.Add(this.chkNew);
            this.panelControl4.Controls.Add(this.txtIDKey);
            this.panelControl4.Controls.Add(this.txtLinkIDKey);
            this.panelControl4.Controls.Add(this.leRecipient);
            this.panelControl4.Controls.Add(this.leGroup);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl4.Location = new System.Drawing.Point(188, 6);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(725, 153);
            this.panelControl4.TabIndex = 2;
            // 
            // chkResponseReq
            // 
            this.chkResponseReq.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "ResponseRequired", true));
            this.chkResponseReq.EditValue = true;
            this.chkResponseReq.Location = new System.Drawing.Point(316, 7);
            this.chkResponseReq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkResponseReq.Name = "chkResponseReq";
            this.chkResponseReq.Properties.Caption = "Response Required";
            this.chkResponseReq.Size = new System.Drawing.Size(139, 20);
            this.chkResponseReq.TabIndex = 19;
            // 
            // meRecipients
            // 
            this.meRecipients.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "Recipients", true));
            this.meRecipients.Location = new System.Drawing.Point(70, 66);
            this.meRecipients.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meRecipients.Name = "meRecipients";
            this.meRecipients.Size = new System.Drawing.Size(648, 53);
            this.meRecipients.TabIndex = 18;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(6, 68);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(58, 16);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "Recipients";
            // 
            // btnClearList
            // 
            this.btnClearList.Image = ((System.Drawing.Image)(resources.GetObject("btnClearList.Image")));
            this.btnClearList.Location = new System.Drawing.Point(601, 124);
            this.btnClearList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(117, 23);
            this.btnClearList.TabIndex = 16;
            this.btnClearList.Text = "Clear List";
            // 
            // txtSubject
            // 
            this.txtSubject.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "Subject", true));
            this.txtSubject.EditValue = "None";
            this.txtSubject.Location = new System.Drawing.Point(70, 125);
            this.txtSubject.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(524, 22);
            this.txtSubject.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(21, 128);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(43, 16);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Subject";
            // 
            // dtpTargetDate
            // 
            this.dtpTargetDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "TargetDate", true));
            this.dtpTargetDate.EditValue = null;
            this.dtpTargetDate.Location = new System.Drawing.Point(601, 38);
            this.dtpTargetDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpTargetDate.Name = "dtpTargetDate";
            this.dtpTargetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTargetDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTargetDate.Size = new System.Drawing.Size(117, 22);
            this.dtpTargetDate.TabIndex = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(526, 42);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 16);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Target Date";
            // 
            // leTask
            // 
            this.leTask.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "Priority", true));
            this.leTask.EditValue = "";
            this.leTask.Location = new System.Drawing.Point(316, 39);
            this.leTask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.leTask.Name = "leTask";
            this.leTask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leTask.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Priorities", 50, "Priority")});
            this.leTask.Properties.DataSource = this.bsPriorities;
            this.leTask.Properties.DisplayMember = "Priorities";
            this.leTask.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.leTask.Properties.ValueMember = "Priorities";
            this.leTask.Size = new System.Drawing.Size(188, 22);
            this.leTask.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(282, 41);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(28, 16);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Task";
            // 
            // lblRecipient
            // 
            this.lblRecipient.Location = new System.Drawing.Point(12, 41);
            this.lblRecipient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRecipient.Name = "lblRecipient";
            this.lblRecipient.Size = new System.Drawing.Size(52, 16);
            this.lblRecipient.TabIndex = 6;
            this.lblRecipient.Text = "Recipient";
            // 
            // rGroupRecOrGroup
            // 
            this.rGroupRecOrGroup.Location = new System.Drawing.Point(64, 6);
            this.rGroupRecOrGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rGroupRecOrGroup.Name = "rGroupRecOrGroup";
            this.rGroupRecOrGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rGroupRecOrGroup.Properties.Appearance.Options.UseBackColor = true;
            this.rGroupRecOrGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rGroupRecOrGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Recipient"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Group")});
            this.rGroupRecOrGroup.Size = new System.Drawing.Size(212, 28);
            this.rGroupRecOrGroup.TabIndex = 0;
            this.rGroupRecOrGroup.SelectedIndexChanged += new System.EventHandler(this.rGroupRecOrGroup_SelectedIndexChanged);
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(23, 42);
            this.lblGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(34, 16);
            this.lblGroup.TabIndex = 7;
            this.lblGroup.Text = "Group";
            // 
            // chkClosed
            // 
            this.chkClosed.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "Closed", true));
            this.chkClosed.Location = new System.Drawing.Point(278, 72);
            this.chkClosed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.Properties.Caption = "Closed";
            this.chkClosed.Size = new System.Drawing.Size(68, 20);
            this.chkClosed.TabIndex = 24;
            // 
            // chkCompleteflag
            // 
            this.chkCompleteflag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "CompleteFlag", true));
            this.chkCompleteflag.Location = new System.Drawing.Point(171, 72);
            this.chkCompleteflag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCompleteflag.Name = "chkCompleteflag";
            this.chkCompleteflag.Properties.Caption = "CompleteFlag";
            this.chkCompleteflag.Size = new System.Drawing.Size(100, 20);
            this.chkCompleteflag.TabIndex = 23;
            // 
            // chkNew
            // 
            this.chkNew.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "New", true));
            this.chkNew.Location = new System.Drawing.Point(96, 72);
            this.chkNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkNew.Name = "chkNew";
            this.chkNew.Properties.Caption = "New";
            this.chkNew.Size = new System.Drawing.Size(68, 20);
            this.chkNew.TabIndex = 22;
            // 
            // txtIDKey
            // 
            this.txtIDKey.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "IdKey", true));
            this.txtIDKey.Location = new System.Drawing.Point(478, 71);
            this.txtIDKey.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtIDKey.Name = "txtIDKey";
            this.txtIDKey.Size = new System.Drawing.Size(89, 22);
            this.txtIDKey.TabIndex = 20;
            // 
            // txtLinkIDKey
            // 
            this.txtLinkIDKey.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "LinkIDKey", true));
            this.txtLinkIDKey.Location = new System.Drawing.Point(383, 78);
            this.txtLinkIDKey.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLinkIDKey.Name = "txtLinkIDKey";
            this.txtLinkIDKey.Size = new System.Drawing.Size(89, 22);
            this.txtLinkIDKey.TabIndex = 21;
            // 
            // leRecipient
            // 
            this.leRecipient.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "RecName", true));
            this.leRecipient.EditValue = "";
            this.leRecipient.Location = new System.Drawing.Point(70, 38);
            this.leRecipient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.leRecipient.Name = "leRecipient";
            this.leRecipient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leRecipient.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Username", 50, "Users")});
            this.leRecipient.Properties.DataSource = this.bsUserList;
            this.leRecipient.Properties.DisplayMember = "Username";
            this.leRecipient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.leRecipient.Properties.ValueMember = "Username";
            this.leRecipient.Size = new System.Drawing.Size(181, 22);
            this.leRecipient.TabIndex = 8;
            this.leRecipient.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.leRecipient_Closed);
            this.leRecipient.EditValueChanged += new System.EventHandler(this.leRecipient_EditValueChanged);
            // 
            // leGroup
            // 
            this.leGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "Group", true));
            this.leGroup.EditValue = "";
            this.leGroup.Location = new System.Drawing.Point(70, 38);
            this.leGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.leGroup.Name = "leGroup";
            this.leGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Groups", 50, "Groups")});
            this.leGroup.Properties.DataSource = this.bsGroups;
            this.leGroup.Properties.DisplayMember = "Groups";
            this.leGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.leGroup.Properties.ValueMember = "Groups";
            this.leGroup.Size = new System.Drawing.Size(181, 22);
            this.leGroup.TabIndex = 9;
            this.leGroup.EditValueChanged += new System.EventHandler(this.leGroup_EditValueChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblDateTime);
            this.panelControl3.Controls.Add(this.lblSenderName);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.picCompleted);
            this.panelControl3.Controls.Add(this.picOpen);
            this.panelControl3.Controls.Add(this.picAddNoteEdit);
            this.panelControl3.Controls.Add(this.picCompletedTask);
            this.panelControl3.Controls.Add(this.picNew);
            this.panelControl3.Controls.Add(this.picCreateNew);
            this.panelControl3.Controls.Add(this.picOpenComms);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(5, 6);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(173, 153);
            this.panelControl3.TabIndex = 1;
            // 
            // lblDateTime
            // 
            this.lblDateTime.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTasks, "DateTime", true));
            this.lblDateTime.Location = new System.Drawing.Point(6, 103);
            this.lblDateTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(18, 23);
            this.lblDateTime.TabIndex = 5;
            this.lblDateTime.Text = "...";
            // 
            // lblSenderName
            // 
            this.lblSenderName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenderName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTasks, "SenderName", true));
            this.lblSenderName.Location = new System.Drawing.Point(68, 59);
            this.lblSenderName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSenderName.Name = "lblSenderName";
            this.lblSenderName.Size = new System.Drawing.Size(18, 24);
            this.lblSenderName.TabIndex = 4;
            this.lblSenderName.Text = "...";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(7, 59);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 24);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "From:";
            // 
            // picCompleted
            // 
            this.picCompleted.EditValue = resources.GetObject("picCompleted.EditValue");
            this.picCompleted.Location = new System.Drawing.Point(5, 4);
            this.picCompleted.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picCompleted.Name = "picCompleted";
            this.picCompleted.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCompleted.Properties.Appearance.Options.UseBackColor = true;
            this.picCompleted.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCompleted.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCompleted.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picCompleted.Size = new System.Drawing.Size(51, 44);
            this.picCompleted.TabIndex = 2;
            this.picCompleted.Visible = false;
            // 
            // picOpen
            // 
            this.picOpen.EditValue = resources.GetObject("picOpen.EditValue");
            this.picOpen.Location = new System.Drawing.Point(7, 4);
            this.picOpen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picOpen.Name = "picOpen";
            this.picOpen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picOpen.Properties.Appearance.Options.UseBackColor = true;
            this.picOpen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picOpen.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picOpen.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picOpen.Size = new System.Drawing.Size(51, 44);
            this.picOpen.TabIndex = 7;
            // 
            // picAddNoteEdit
            // 
            this.picAddNoteEdit.EditValue = resources.GetObject("picAddNoteEdit.EditValue");
            this.picAddNoteEdit.Location = new System.Drawing.Point(60, 6);
            this.picAddNoteEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picAddNoteEdit.Name = "picAddNoteEdit";
            this.picAddNoteEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picAddNoteEdit.Properties.Appearance.Options.UseBackColor = true;
            this.picAddNoteEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picAddNoteEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picAddNoteEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picAddNoteEdit.Size = new System.Drawing.Size(51, 44);
            this.picAddNoteEdit.TabIndex = 8;
            // 
            // picCompletedTask
            // 
            this.picCompletedTask.EditValue = resources.GetObject("picCompletedTask.EditValue");
            this.picCompletedTask.Location = new System.Drawing.Point(6, 6);
            this.picCompletedTask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picCompletedTask.Name = "picCompletedTask";
            this.picCompletedTask.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCompletedTask.Properties.Appearance.Options.UseBackColor = true;
            this.picCompletedTask.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCompletedTask.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCompletedTask.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picCompletedTask.Size = new System.Drawing.Size(51, 44);
            this.picCompletedTask.TabIndex = 9;
            // 
            // picNew
            // 
            this.picNew.EditValue = resources.GetObject("picNew.EditValue");
            this.picNew.Location = new System.Drawing.Point(7, 7);
            this.picNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picNew.Name = "picNew";
            this.picNew.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picNew.Properties.Appearance.Options.UseBackColor = true;
            this.picNew.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picNew.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picNew.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picNew.Size = new System.Drawing.Size(51, 44);
            this.picNew.TabIndex = 0;
            // 
            // picCreateNew
            // 
            this.picCreateNew.EditValue = resources.GetObject("picCreateNew.EditValue");
            this.picCreateNew.Location = new System.Drawing.Point(60, 4);
            this.picCreateNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picCreateNew.Name = "picCreateNew";
            this.picCreateNew.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCreateNew.Properties.Appearance.Options.UseBackColor = true;
            this.picCreateNew.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCreateNew.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCreateNew.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picCreateNew.Size = new System.Drawing.Size(51, 44);
            this.picCreateNew.TabIndex = 1;
            // 
            // picOpenComms
            // 
            this.picOpenComms.EditValue = resources.GetObject("picOpenComms.EditValue");
            this.picOpenComms.Location = new System.Drawing.Point(64, 4);
            this.picOpenComms.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picOpenComms.Name = "picOpenComms";
            this.picOpenComms.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picOpenComms.Properties.Appearance.Options.UseBackColor = true;
            this.picOpenComms.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picOpenComms.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picOpenComms.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picOpenComms.Size = new System.Drawing.Size(51, 44);
            this.picOpenComms.TabIndex = 6;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnCompleteTask);
            this.panelControl5.Controls.Add(this.btnPrintTask);
            this.panelControl5.Controls.Add(this.btnSave);
            this.panelControl5.Controls.Add(this.btnClose);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 599);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl5.Size = new System.Drawing.Size(918, 32);
            this.panelControl5.TabIndex = 203;
            // 
            // btnCompleteTask
            // 
            this.btnCompleteTask.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCompleteTask.Image = ((System.Drawing.Image)(resources.GetObject("btnCompleteTask.Image")));
            this.btnCompleteTask.Location = new System.Drawing.Point(3, 3);
            this.btnCompleteTask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCompleteTask.Name = "btnCompleteTask";
            this.btnCompleteTask.Size = new System.Drawing.Size(184, 26);
            this.btnCompleteTask.TabIndex = 6;
            this.btnCompleteTask.Text = "Complete Task";
            // 
            // btnPrintTask
            // 
            this.btnPrintTask.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintTask.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintTask.Image")));
            this.btnPrintTask.Location = new System.Drawing.Point(590, 3);
            this.btnPrintTask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrintTask.Name = "btnPrintTask";
            this.btnPrintTask.Size = new System.Drawing.Size(113, 26);
            this.btnPrintTask.TabIndex = 5;
            this.btnPrintTask.Text = "Print Task";
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(703, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(113, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save/Send";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(816, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(99, 26);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTransaction
            // 
            this.pnlTransaction.Controls.Add(this.btnSelectType);
            this.pnlTransaction.Controls.Add(this.labelControl9);
            this.pnlTransaction.Controls.Add(this.txtNumber);
            this.pnlTransaction.Controls.Add(this.labelControl3);
            this.pnlTransaction.Controls.Add(this.labelControl2);
            this.pnlTransaction.Controls.Add(this.txtType);
            this.pnlTransaction.Controls.Add(this.btnSendSMS);
            this.pnlTransaction.Controls.Add(this.btnSendMail);
            this.pnlTransaction.Controls.Add(this.btnBackorder);
            this.pnlTransaction.Controls.Add(this.txtCustSupNumber);
            this.pnlTransaction.Controls.Add(this.txtName);
            this.pnlTransaction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTransaction.Location = new System.Drawing.Point(0, 562);
            this.pnlTransaction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTransaction.Name = "pnlTransaction";
            this.pnlTransaction.Padding = new System.Windows.Forms.Padding(1);
            this.pnlTransaction.Size = new System.Drawing.Size(918, 37);
            this.pnlTransaction.TabIndex = 204;
            // 
            // btnSelectType
            // 
            this.btnSelectType.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelectType.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectType.Image")));
            this.btnSelectType.Location = new System.Drawing.Point(723, 3);
            this.btnSelectType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectType.Name = "btnSelectType";
            this.btnSelectType.Size = new System.Drawing.Size(32, 31);
            this.btnSelectType.TabIndex = 21;
            this.btnSelectType.ToolTip = "Open Document/Profile";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(358, 10);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(33, 16);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "Name";
            // 
            // txtNumber
            // 
            this.txtNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "TransNumber", true));
            this.txtNumber.Location = new System.Drawing.Point(239, 7);
            this.txtNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtNumber.Properties.ReadOnly = true;
            this.txtNumber.Size = new System.Drawing.Size(113, 22);
            this.txtNumber.TabIndex = 18;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(188, 10);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 16);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "Number";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(27, 10);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 16);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Type";
            // 
            // txtType
            // 
            this.txtType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "Type", true));
            this.txtType.Location = new System.Drawing.Point(60, 7);
            this.txtType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtType.Name = "txtType";
            this.txtType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtType.Properties.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(118, 22);
            this.txtType.TabIndex = 15;
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSendSMS.Image = ((System.Drawing.Image)(resources.GetObject("btnSendSMS.Image")));
            this.btnSendSMS.Location = new System.Drawing.Point(755, 3);
            this.btnSendSMS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(31, 31);
            this.btnSendSMS.TabIndex = 14;
            this.btnSendSMS.ToolTip = "Send SMS";
            // 
            // btnSendMail
            // 
            this.btnSendMail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSendMail.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMail.Image")));
            this.btnSendMail.Location = new System.Drawing.Point(786, 3);
            this.btnSendMail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(30, 31);
            this.btnSendMail.TabIndex = 13;
            this.btnSendMail.ToolTip = "Send e-Mail";
            // 
            // btnBackorder
            // 
            this.btnBackorder.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBackorder.Image = ((System.Drawing.Image)(resources.GetObject("btnBackorder.Image")));
            this.btnBackorder.Location = new System.Drawing.Point(816, 3);
            this.btnBackorder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBackorder.Name = "btnBackorder";
            this.btnBackorder.Size = new System.Drawing.Size(99, 31);
            this.btnBackorder.TabIndex = 23;
            this.btnBackorder.Text = "Backorder";
            // 
            // txtCustSupNumber
            // 
            this.txtCustSupNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "CustSupNum", true));
            this.txtCustSupNumber.Location = new System.Drawing.Point(397, 7);
            this.txtCustSupNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustSupNumber.Name = "txtCustSupNumber";
            this.txtCustSupNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtCustSupNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCustSupNumber.Properties.ReadOnly = true;
            this.txtCustSupNumber.Size = new System.Drawing.Size(207, 22);
            this.txtCustSupNumber.TabIndex = 22;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(397, 7);
            this.txtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(207, 22);
            this.txtName.TabIndex = 20;
            // 
            // accordionControl1
            // 
            this.accordionControl1.ContextButtonsOptions.BottomPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.BottomPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.CenterPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.FarPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.FarPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.NearPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.NearPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.TopPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.TopPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.Controls.Add(this.accordionContentContainer1);
            this.accordionControl1.Controls.Add(this.accordionContentContainer2);
            this.accordionControl1.Controls.Add(this.accordionContentContainer3);
            this.accordionControl1.Controls.Add(this.accordionContentContainer4);
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1});
            this.accordionControl1.Location = new System.Drawing.Point(0, 165);
            this.accordionControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.Size = new System.Drawing.Size(918, 397);
            this.accordionControl1.TabIndex = 205;
            this.accordionControl1.Text = "accordionControl1";
            // 
            // accordionContentContainer1
            // 
            this.accordionContentContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer1.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer1.Controls.Add(this.meOwnerNotes);
            this.accordionContentContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            this.accordionContentContainer1.Size = new System.Drawing.Size(897, 225);
            this.accordionContentContainer1.TabIndex = 1;
            // 
            // meOwnerNotes
            // 
            this.meOwnerNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "Notes", true));
            this.meOwnerNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meOwnerNotes.Location = new System.Drawing.Point(0, 0);
            this.meOwnerNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meOwnerNotes.Name = "meOwnerNotes";
            this.meOwnerNotes.Size = new System.Drawing.Size(897, 225);
            this.meOwnerNotes.TabIndex = 0;
            // 
            // accordionContentContainer2
            // 
            this.accordionContentContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer2.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer2.Controls.Add(this.meResponseNotes);
            this.accordionContentContainer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            this.accordionContentContainer2.Size = new System.Drawing.Size(897, 161);
            this.accordionContentContainer2.TabIndex = 2;
            // 
            // meResponseNotes
            // 
            this.meResponseNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsResponseNotes, "Notes", true));
            this.meResponseNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meResponseNotes.Location = new System.Drawing.Point(0, 0);
            this.meResponseNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meResponseNotes.Name = "meResponseNotes";
            this.meResponseNotes.Size = new System.Drawing.Size(897, 161);
            this.meResponseNotes.TabIndex = 0;
            // 
            // accordionContentContainer3
            // 
            this.accordionContentContainer3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer3.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer3.Controls.Add(this.mePersonalNotes);
            this.accordionContentContainer3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.accordionContentContainer3.Name = "accordionContentContainer3";
            this.accordionContentContainer3.Size = new System.Drawing.Size(897, 167);
            this.accordionContentContainer3.TabIndex = 3;
            // 
            // mePersonalNotes
            // 
            this.mePersonalNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTasks, "PersonalNotes", true));
            this.mePersonalNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "PersonalNotes", true));
            this.mePersonalNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mePersonalNotes.Location = new System.Drawing.Point(0, 0);
            this.mePersonalNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mePersonalNotes.Name = "mePersonalNotes";
            this.mePersonalNotes.Size = new System.Drawing.Size(897, 167);
            this.mePersonalNotes.TabIndex = 0;
            // 
            // accordionContentContainer4
            // 
            this.accordionContentContainer4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer4.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer4.Controls.Add(this.meAddNotes);
            this.accordionContentContainer4.Controls.Add(this.panelControl11);
            this.accordionContentContainer4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.accordionContentContainer4.Name = "accordionContentContainer4";
            this.accordionContentContainer4.Size = new System.Drawing.Size(897, 148);
            this.accordionContentContainer4.TabIndex = 4;
            // 
            // meAddNotes
            // 
            this.meAddNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meAddNotes.Location = new System.Drawing.Point(0, 0);
            this.meAddNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meAddNotes.Name = "meAddNotes";
            this.meAddNotes.Size = new System.Drawing.Size(897, 116);
            this.meAddNotes.TabIndex = 1;
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.btnReplytoAll);
            this.panelControl11.Controls.Add(this.txtCompleteDate);
            this.panelControl11.Controls.Add(this.labelControl8);
            this.panelControl11.Controls.Add(this.btnReplyAndClose);
            this.panelControl11.Controls.Add(this.btnCloseTask);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl11.Location = new System.Drawing.Point(0, 116);
            this.panelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl11.Size = new System.Drawing.Size(897, 32);
            this.panelControl11.TabIndex = 0;
            // 
            // btnReplytoAll
            // 
            this.btnReplytoAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReplytoAll.Image = ((System.Drawing.Image)(resources.GetObject("btnReplytoAll.Image")));
            this.btnReplytoAll.Location = new System.Drawing.Point(148, 3);
            this.btnReplytoAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReplytoAll.Name = "btnReplytoAll";
            this.btnReplytoAll.Size = new System.Drawing.Size(114, 26);
            this.btnReplytoAll.TabIndex = 1;
            this.btnReplytoAll.Text = "Reply To All";
            // 
            // txtCompleteDate
            // 
            this.txtCompleteDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTasks, "CompletedDate", true));
            this.txtCompleteDate.Location = new System.Drawing.Point(406, 4);
            this.txtCompleteDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCompleteDate.Name = "txtCompleteDate";
            this.txtCompleteDate.Size = new System.Drawing.Size(168, 22);
            this.txtCompleteDate.TabIndex = 4;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(316, 7);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(84, 16);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "Complete Date";
            // 
            // btnReplyAndClose
            // 
            this.btnReplyAndClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReplyAndClose.Image = ((System.Drawing.Image)(resources.GetObject("btnReplyAndClose.Image")));
            this.btnReplyAndClose.Location = new System.Drawing.Point(3, 3);
            this.btnReplyAndClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReplyAndClose.Name = "btnReplyAndClose";
            this.btnReplyAndClose.Size = new System.Drawing.Size(145, 26);
            this.btnReplyAndClose.TabIndex = 2;
            this.btnReplyAndClose.Text = "Reply and Close";
            // 
            // btnCloseTask
            // 
            this.btnCloseTask.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCloseTask.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseTask.Image")));
            this.btnCloseTask.Location = new System.Drawing.Point(795, 3);
            this.btnCloseTask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCloseTask.Name = "btnCloseTask";
            this.btnCloseTask.Size = new System.Drawing.Size(99, 26);
            this.btnCloseTask.TabIndex = 0;
            this.btnCloseTask.Text = "Close Task";
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.HeaderOwnerNotes,
            this.HeaderResponseNotes,
            this.HeaderPersonalNotes,
            this.HeaderAddNotes});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.HeaderVisible = false;
            this.accordionControlElement1.Text = "Notes";
            // 
            // HeaderOwnerNotes
            // 
            this.HeaderOwnerNotes.ContentContainer = this.accordionContentContainer1;
            this.HeaderOwnerNotes.Expanded = true;
            this.HeaderOwnerNotes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.HeaderOwnerNotes.Text = "Owner Notes";
            // 
            // HeaderResponseNotes
            // 
            this.HeaderResponseNotes.ContentContainer = this.accordionContentContainer2;
            this.HeaderResponseNotes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.HeaderResponseNotes.Text = "Response Notes";
            // 
            // HeaderPersonalNotes
            // 
            this.HeaderPersonalNotes.ContentContainer = this.accordionContentContainer3;
            this.HeaderPersonalNotes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.HeaderPersonalNotes.Text = "Personal Notes";
            // 
            // HeaderAddNotes
            // 
            this.HeaderAddNotes.ContentContainer = this.accordionContentContainer4;
            this.HeaderAddNotes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.HeaderAddNotes.Text = "Add Notes";
            // 
            // frmTaskExternal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 631);
            this.ControlBox = false;
            this.Controls.Add(this.accordionControl1);
            this.Controls.Add(this.pnlTransaction);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmTaskExternal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Task";
            this.Load += new System.EventHandler(this.frmTaskExternal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsResponseNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPriorities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkResponseReq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRecipients.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTargetDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTargetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leTask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGroupRecOrGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompleteflag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkIDKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCompleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddNoteEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompletedTask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCreateNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpenComms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTransaction)).EndInit();
            this.pnlTransaction.ResumeLayout(false);
            this.pnlTransaction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustSupNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meOwnerNotes.Properties)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meResponseNotes.Properties)).EndInit();
            this.accordionContentContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mePersonalNotes.Properties)).EndInit();
            this.accordionContentContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meAddNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.panelControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompleteDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bsResponseNotes;
        public System.Windows.Forms.BindingSource bsTasks;
        private System.Windows.Forms.BindingSource bsUserList;
        private System.Windows.Forms.BindingSource bsGroups;
        private System.Windows.Forms.BindingSource bsPriorities;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        public DevExpress.XtraEditors.CheckEdit chkResponseReq;
        public DevExpress.XtraEditors.MemoEdit meRecipients;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.SimpleButton btnClearList;
        public DevExpress.XtraEditors.TextEdit txtSubject;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.DateEdit dtpTargetDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.LookUpEdit leTask;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.LookUpEdit leRecipient;
        public DevExpress.XtraEditors.LabelControl lblRecipient;
        public DevExpress.XtraEditors.RadioGroup rGroupRecOrGroup;
        public DevExpress.XtraEditors.LabelControl lblGroup;
        public DevExpress.XtraEditors.LookUpEdit leGroup;
        public DevExpress.XtraEditors.CheckEdit chkClosed;
        public DevExpress.XtraEditors.CheckEdit chkCompleteflag;
        public DevExpress.XtraEditors.CheckEdit chkNew;
        public DevExpress.XtraEditors.TextEdit txtIDKey;
        public DevExpress.XtraEditors.TextEdit txtLinkIDKey;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        public DevExpress.XtraEditors.PictureEdit picCompletedTask;
        public DevExpress.XtraEditors.LabelControl lblDateTime;
        public DevExpress.XtraEditors.LabelControl lblSenderName;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.PictureEdit picNew;
        public DevExpress.XtraEditors.PictureEdit picCompleted;
        public DevExpress.XtraEditors.PictureEdit picCreateNew;
        public DevExpress.XtraEditors.PictureEdit picOpenComms;
        public DevExpress.XtraEditors.PictureEdit picOpen;
        public DevExpress.XtraEditors.PictureEdit picAddNoteEdit;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        public DevExpress.XtraEditors.SimpleButton btnCompleteTask;
        public DevExpress.XtraEditors.SimpleButton btnPrintTask;
        public DevExpress.XtraEditors.SimpleButton btnSave;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl pnlTransaction;
        public DevExpress.XtraEditors.SimpleButton btnSelectType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.TextEdit txtNumber;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtType;
        public DevExpress.XtraEditors.SimpleButton btnSendSMS;
        public DevExpress.XtraEditors.SimpleButton btnSendMail;
        public DevExpress.XtraEditors.SimpleButton btnBackorder;
        public DevExpress.XtraEditors.TextEdit txtCustSupNumber;
        public DevExpress.XtraEditors.TextEdit txtName;
        public DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        public DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        public DevExpress.XtraEditors.MemoEdit meOwnerNotes;
        public DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        public DevExpress.XtraEditors.MemoEdit meResponseNotes;
        public DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3;
        public DevExpress.XtraEditors.MemoEdit mePersonalNotes;
        public DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer4;
        public DevExpress.XtraEditors.MemoEdit meAddNotes;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        public DevExpress.XtraEditors.SimpleButton btnReplytoAll;
        public DevExpress.XtraEditors.TextEdit txtCompleteDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.SimpleButton btnReplyAndClose;
        public DevExpress.XtraEditors.SimpleButton btnCloseTask;
        public DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        public DevExpress.XtraBars.Navigation.AccordionControlElement HeaderOwnerNotes;
        public DevExpress.XtraBars.Navigation.AccordionControlElement HeaderResponseNotes;
        public DevExpress.XtraBars.Navigation.AccordionControlElement HeaderPersonalNotes;
        public DevExpress.XtraBars.Navigation.AccordionControlElement HeaderAddNotes;
    }
}
