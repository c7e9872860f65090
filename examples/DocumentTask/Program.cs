using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenroTra.Examples
{
    /// <summary>
    /// Plays a document of the business system (an invoice, a customer...) that asks for a task:
    ///   DocumentTask.exe TYPE NUMBER NAME CUSTSUPNUM   opens the task dialog for a new task on it
    ///   DocumentTask.exe --task IDKEY                  shows an existing task in the task panel
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (args[0] != "--task")
            {
                Application.Run(new frmTaskExternal
                {
                    TType = clsTasks.TaskTransactionType.New,
                    Type = (clsTasks.TaskFromDoc)Enum.Parse(typeof(clsTasks.TaskFromDoc), args[0], true),
                    TransNumber = args[1],
                    TransName = args[2],
                    CustSupNum = args[3],
                });
                return;
            }
            ctrlCreateTask panel = new ctrlCreateTask { IsExternal = true, IsExisting = true, Dock = DockStyle.Fill };
            Form document = new Form { Text = "Document task", ClientSize = new Size(880, 560) };
            document.Controls.Add(panel);
            document.Shown += (s, e) =>
            {
                panel.LoadTaskInformation(int.Parse(args[1]));
                panel.LoadTaskResponse(panel.NewTask.LinkIDKey);
            };
            Application.Run(document);
        }
    }
}
