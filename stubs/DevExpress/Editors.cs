// Stand-in for the DevExpress WinForms editors (DevExpress.XtraEditors), which no package
// registry serves. Only the types and members that FenroTra uses, each built on a real Windows
// Forms control. EditValue changes raise EditValueChanged whether the user, the code or a data
// binding makes them; setting an equal value raises nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Shows the standard Windows Forms message box, unlike DevExpress, whose
            // XtraMessageBox draws its own dialog in the application's skin.
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Sizes itself to its text and follows its bound row, as the real label does.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            DataBindings.CollectionChanged += (s, e) => BaseEdit.Follow(e.Element as Binding);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        private static readonly ToolTip Tips = new ToolTip();

        public string ToolTip
        {
            get { return Tips.GetToolTip(this); }
            set { Tips.SetToolTip(this, value); }
        }
    }

    /// <summary>
    /// An editor: a real control inside, its value in EditValue and its settings in Properties.
    /// </summary>
    public abstract class BaseEdit : Control
    {
        private object editValue;
        private bool showing;
        protected readonly Control Inner;

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public event EventHandler EditValueChanged;

        protected BaseEdit(Control inner)
        {
            Inner = inner;
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Properties.Changed += (s, e) => Display();
            DataBindings.CollectionChanged += (s, e) => Follow(e.Element as Binding);
        }

        // Under Mono a binding neither follows its row's PropertyChanged nor writes an edit back
        // when the form validates, as .NET's do for the real controls: editors and labels follow
        // their rows here, and editors write the user's edits back (see UserChanged).
        internal static void Follow(Binding binding)
        {
            BindingSource source = binding?.DataSource as BindingSource;
            if (source == null)
                return;
            INotifyPropertyChanged row = null;
            PropertyChangedEventHandler changed = (s, e) =>
            {
                if (e.PropertyName == binding.BindingMemberInfo.BindingField)
                    binding.ReadValue();
            };
            EventHandler current = (s, e) =>
            {
                if (row != null)
                    row.PropertyChanged -= changed;
                int position = source.Position;
                row = (position >= 0 && position < source.Count ? source[position] : null) as INotifyPropertyChanged;
                if (row != null)
                    row.PropertyChanged += changed;
            };
            source.CurrentChanged += current;
            source.ListChanged += (s, e) => current(s, e);
            current(source, EventArgs.Empty);
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                Display();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                OnTextChanged(EventArgs.Empty);
            }
        }

        public override string Text
        {
            get { return DisplayText(); }
            set { EditValue = value; }
        }

        public bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }

        /// <summary>
        /// What the user types or picks in the inner control becomes the EditValue, and goes to
        /// the bound row.
        /// </summary>
        protected void UserChanged(object value)
        {
            if (showing)
                return;
            EditValue = value;
            foreach (Binding binding in DataBindings)
                binding.WriteValue();
        }

        private void Display()
        {
            showing = true;
            try { ShowValue(); }
            finally { showing = false; }
        }

        protected abstract void ShowValue();

        protected virtual string DisplayText()
        {
            return Convert.ToString(editValue);
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new TextBox()) { }

        protected TextEdit(TextBox box) : base(box)
        {
            box.TextChanged += (s, e) => UserChanged(box.Text);
        }

        protected override void ShowValue()
        {
            Inner.Text = DisplayText();
            ((TextBox)Inner).ReadOnly = ReadOnly;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }) { }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new CheckBox())
        {
            ((CheckBox)Inner).CheckedChanged += (s, e) => UserChanged(((CheckBox)Inner).Checked);
        }

        public bool Checked
        {
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        protected override void ShowValue()
        {
            CheckBox box = (CheckBox)Inner;
            box.Text = Properties.Caption;
            box.Checked = Checked;
            box.Enabled = !ReadOnly;
        }
    }

    public class DateEdit : BaseEdit
    {
        public DateEdit() : base(new DateTimePicker())
        {
            ((DateTimePicker)Inner).ValueChanged += (s, e) => UserChanged(((DateTimePicker)Inner).Value);
        }

        protected override void ShowValue()
        {
            DateTimePicker picker = (DateTimePicker)Inner;
            // A new row's date (year 1) is a value the picker cannot show; it keeps its own.
            if (EditValue is DateTime && (DateTime)EditValue >= picker.MinDate && (DateTime)EditValue <= picker.MaxDate)
                picker.Value = (DateTime)EditValue;
            Inner.Enabled = !ReadOnly;
        }

        protected override string DisplayText()
        {
            return EditValue is DateTime ? ((DateTime)EditValue).ToShortDateString() : "";
        }
    }

    /// <summary>
    /// Lists its data source's DisplayMember; EditValue is the ValueMember of the picked row, and
    /// Text is the display of the row that holds the EditValue ("" when none does).
    /// </summary>
    public class LookUpEdit : BaseEdit
    {
        private readonly List<object> values = new List<object>();
        private IBindingList watchedList;

        public event ClosedEventHandler Closed;

        public LookUpEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            ComboBox box = (ComboBox)Inner;
            box.SelectedIndexChanged += (s, e) => UserChanged(box.SelectedIndex < 0 ? null : values[box.SelectedIndex]);
            box.DropDownClosed += (s, e) => Closed?.Invoke(this, new ClosedEventArgs());
        }

        protected override void ShowValue()
        {
            ComboBox box = (ComboBox)Inner;
            IList list = ListBindingHelper.GetList(Properties.DataSource) as IList;
            if (list is IBindingList && list != watchedList)
            {
                if (watchedList != null)
                    watchedList.ListChanged -= ListChanged;
                watchedList = (IBindingList)list;
                watchedList.ListChanged += ListChanged;
            }
            box.Items.Clear();
            values.Clear();
            if (list != null)
            {
                foreach (object row in list)
                {
                    values.Add(Member(row, Properties.ValueMember));
                    box.Items.Add(Convert.ToString(Member(row, Properties.DisplayMember)));
                }
            }
            box.SelectedIndex = values.IndexOf(EditValue);
            box.Enabled = !ReadOnly;
        }

        private void ListChanged(object sender, ListChangedEventArgs e)
        {
            Properties.RaiseChanged();
        }

        private static object Member(object row, string name)
        {
            return string.IsNullOrEmpty(name) ? row : TypeDescriptor.GetProperties(row)[name].GetValue(row);
        }

        protected override string DisplayText()
        {
            int index = values.IndexOf(EditValue);
            return index < 0 ? "" : (string)((ComboBox)Inner).Items[index];
        }
    }

    public class RadioGroup : BaseEdit
    {
        private int selectedIndex = -1;

        public event EventHandler SelectedIndexChanged;

        public RadioGroup() : base(new FlowLayoutPanel()) { }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value)
                    return;
                selectedIndex = value;
                EditValue = value < 0 ? null : Properties.Items[value].Value;
                Properties.RaiseChanged();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void ShowValue()
        {
            if (Inner.Controls.Count != Properties.Items.Count)
            {
                Inner.Controls.Clear();
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    int index = i;
                    RadioButton button = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true };
                    button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = index; };
                    Inner.Controls.Add(button);
                }
            }
            for (int i = 0; i < Inner.Controls.Count; i++)
                ((RadioButton)Inner.Controls[i]).Checked = i == selectedIndex;
            Inner.Enabled = !ReadOnly;
        }
    }

    public class PictureEdit : BaseEdit
    {
        /// <summary>
        /// The picture is always zoomed in this stub: Properties.SizeMode is stored and never read,
        /// unlike DevExpress, where it picks how the image is fitted (clip, stretch, zoom or
        /// squeeze).
        /// </summary>
        public PictureEdit() : base(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }) { }

        protected override void ShowValue()
        {
            ((PictureBox)Inner).Image = EditValue as Image;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor (its Properties); a change shows at once.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        private string caption;
        private object dataSource;
        private string displayMember;
        private string valueMember;
        private bool readOnly;
        private RepositoryItem calendarTimeProperties;

        internal event EventHandler Changed;

        public RepositoryItem()
        {
            Items.Changed += (s, e) => RaiseChanged();
        }

        internal void RaiseChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public string Caption { get { return caption; } set { caption = value; RaiseChanged(); } }
        public object DataSource { get { return dataSource; } set { dataSource = value; RaiseChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; RaiseChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; RaiseChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; RaiseChanged(); } }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        /// <summary>
        /// Buttons and Columns are kept and never read in this stub, so a LookUpEdit shows one
        /// plain list of DisplayMember values, unlike DevExpress, where the listed columns make up
        /// its popup and the listed buttons are drawn on the editor.
        /// </summary>
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();

        public RepositoryItem CalendarTimeProperties
        {
            get { return calendarTimeProperties ?? (calendarTimeProperties = new RepositoryItem()); }
        }

        // Styling only: kept as plain values.
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public TextEditStyles TextEditStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { RaiseChanged(); }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        internal event EventHandler Changed;

        /// <summary>
        /// Only AddRange raises Changed here; Add, Remove or Clear through List leave the
        /// RadioGroup unrefreshed until something else calls for a redraw, unlike DevExpress, whose
        /// item collection reports every change.
        /// </summary>
        public new void AddRange(IEnumerable<RadioGroupItem> items)
        {
            base.AddRange(items);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Combo }
    public enum CameraMenuItemVisibility { Auto }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum TextEditStyles { Standard }

    /// <summary>
    /// Carries no data in this stub, unlike DevExpress, whose ClosedEventArgs tells how the popup
    /// was closed.
    /// </summary>
    public class ClosedEventArgs : EventArgs { }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width, string caption)
        {
            FieldName = fieldName;
            Width = width;
            Caption = caption;
        }
        public string FieldName { get; }
        public int Width { get; }
        public string Caption { get; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }
        public object Value { get; }
        public string Description { get; }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Styling values (fonts and colours); stored only.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }
}
