namespace FenroTra
{
    partial class frmMainTasks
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnNewTask = new DevExpress.XtraEditors.SimpleButton();
            this.lblNewCount = new DevExpress.XtraEditors.LabelControl();
            this.lblOpenCount = new DevExpress.XtraEditors.LabelControl();
            this.lblClosedCount = new DevExpress.XtraEditors.LabelControl();
            this.lstTasks = new System.Windows.Forms.ListBox();
            this.pnlTask = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTask)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnNewTask);
            this.panelControl1.Controls.Add(this.lblNewCount);
            this.panelControl1.Controls.Add(this.lblOpenCount);
            this.panelControl1.Controls.Add(this.lblClosedCount);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1160, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btnNewTask
            // 
            this.btnNewTask.Location = new System.Drawing.Point(6, 6);
            this.btnNewTask.Name = "btnNewTask";
            this.btnNewTask.Size = new System.Drawing.Size(100, 28);
            this.btnNewTask.TabIndex = 0;
            this.btnNewTask.Text = "New Task";
            this.btnNewTask.Click += new System.EventHandler(this.btnNewTask_Click);
            // 
            // lblNewCount
            // 
            this.lblNewCount.Location = new System.Drawing.Point(130, 12);
            this.lblNewCount.Name = "lblNewCount";
            this.lblNewCount.Size = new System.Drawing.Size(100, 16);
            this.lblNewCount.TabIndex = 1;
            this.lblNewCount.Text = "New: 0";
            // 
            // lblOpenCount
            // 
            this.lblOpenCount.Location = new System.Drawing.Point(240, 12);
            this.lblOpenCount.Name = "lblOpenCount";
            this.lblOpenCount.Size = new System.Drawing.Size(100, 16);
            this.lblOpenCount.TabIndex = 2;
            this.lblOpenCount.Text = "Open: 0";
            // 
            // lblClosedCount
            // 
            this.lblClosedCount.Location = new System.Drawing.Point(350, 12);
            this.lblClosedCount.Name = "lblClosedCount";
            this.lblClosedCount.Size = new System.Drawing.Size(220, 16);
            this.lblClosedCount.TabIndex = 3;
            this.lblClosedCount.Text = "Closed and completed: 0";
            // 
            // lstTasks
            // 
            this.lstTasks.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstTasks.Location = new System.Drawing.Point(0, 40);
            this.lstTasks.Name = "lstTasks";
            this.lstTasks.Size = new System.Drawing.Size(280, 560);
            this.lstTasks.TabIndex = 1;
            this.lstTasks.DoubleClick += new System.EventHandler(this.lstTasks_DoubleClick);
            // 
            // pnlTask
            // 
            this.pnlTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTask.Location = new System.Drawing.Point(280, 40);
            this.pnlTask.Name = "pnlTask";
            this.pnlTask.Size = new System.Drawing.Size(880, 560);
            this.pnlTask.TabIndex = 2;
            // 
            // frmMainTasks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 600);
            this.Controls.Add(this.pnlTask);
            this.Controls.Add(this.lstTasks);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmMainTasks";
            this.Text = "FenroTra - Tasks";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTask)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnNewTask;
        public DevExpress.XtraEditors.LabelControl lblNewCount;
        public DevExpress.XtraEditors.LabelControl lblOpenCount;
        public DevExpress.XtraEditors.LabelControl lblClosedCount;
        public System.Windows.Forms.ListBox lstTasks;
        private DevExpress.XtraEditors.PanelControl pnlTask;
    }
}
