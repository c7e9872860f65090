using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;

namespace MelvinixDataLib
{
    /// <summary>
    /// LINQ to SQL context of the task tables, on the connection string that TasksDL reads.
    /// </summary>
    public partial class MelvinixDataContext : DataContext
    {
        /// <summary>
        /// Static so that every context shares one AttributeMappingSource, which builds the model
        /// from the Table and Column attributes once and keeps it, rather than each new context
        /// rebuilding it.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// The named entry must exist in the connectionStrings section of the configuration: when
        /// it does not, the indexer gives null and reading ConnectionString throws
        /// NullReferenceException here. No connection opens yet; the DataContext opens one when a
        /// query or SubmitChanges first needs it.
        /// </summary>
        public MelvinixDataContext()
            : base(ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Queries over this table run only when enumerated, and the rows they return are tracked
        /// by this context, so edits to them are saved by this context's SubmitChanges and no
        /// other.
        /// </summary>
        public Table<ToDoTable> ToDoTables { get { return GetTable<ToDoTable>(); } }

        /// <summary>
        /// No Association attribute joins the two entity types, so neither has navigation
        /// properties and relating their rows takes an explicit join or filter in the query.
        /// </summary>
        public Table<ToDoNote> ToDoNotes { get { return GetTable<ToDoNote>(); } }
    }

    /// <summary>
    /// Base of the entities: a column setter raises PropertyChanging and PropertyChanged, so the
    /// context tracks the change and bound editors follow the row.
    /// </summary>
    public abstract class TrackedEntity : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills name with the calling setter's property, so IdKey's setter raises
        /// events named IdKey, the names that LINQ to SQL and bindings match against; passing a
        /// different name explicitly would report the wrong column.
        /// </summary>
        protected void SetColumn<T>(ref T storage, T value, [CallerMemberName] string name = null)
        {
            // An equal value returns before any event, so reassigning the current value never
            // marks the row modified. EqualityComparer<T>.Default compares strings by content and
            // treats a null DateTime? as equal to null: setting Notes to a separate string "abc"
            // when it already holds "abc" is no change.
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return;
            // Raised before the field changes because LINQ to SQL's tracker copies the entity's
            // original values when it sees this event; raising it after the store would make the
            // tracker record the new value as the original and miss the edit.
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(name));
            storage = value;
            // Raised after the store so a handler that reads the property, such as a binding
            // refreshing its control, sees the new value.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    [Table(Name="dbo.ToDoTable")]
    public partial class ToDoTable : TrackedEntity
    {
        private int _IdKey;
        [Column(Storage="_IdKey", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
        public int IdKey { get { return _IdKey; } set { SetColumn(ref _IdKey, value); } }

        private string _SenderName;
        [Column(Storage="_SenderName", DbType="NVarChar(50)")]
        public string SenderName { get { return _SenderName; } set { SetColumn(ref _SenderName, value); } }

        /// <summary>
        /// NOT NULL DateTime columns map to a non-nullable DateTime whose default is year 1, below
        /// SQL Server's DateTime range, which starts in 1753. A new entity must have DateTime,
        /// TargetDate, CompletedDate, LastReminded and ReplyDate set to a date in range before
        /// SubmitChanges inserts it, or the insert fails with an overflow.
        /// </summary>
        private System.DateTime _DateTime;
        [Column(Storage="_DateTime", DbType="DateTime NOT NULL")]
        public System.DateTime DateTime { get { return _DateTime; } set { SetColumn(ref _DateTime, value); } }

        private string _Priority;
        [Column(Storage="_Priority", DbType="NVarChar(50)")]
        public string Priority { get { return _Priority; } set { SetColumn(ref _Priority, value); } }

        private string _RecName;
        [Column(Storage="_RecName", DbType="NVarChar(50)")]
        public string RecName { get { return _RecName; } set { SetColumn(ref _RecName, value); } }

        private System.DateTime _TargetDate;
        [Column(Storage="_TargetDate", DbType="DateTime NOT NULL")]
        public System.DateTime TargetDate { get { return _TargetDate; } set { SetColumn(ref _TargetDate, value); } }

        private string _Notes;
        [Column(Storage="_Notes", DbType="NVarChar(MAX)")]
        public string Notes { get { return _Notes; } set { SetColumn(ref _Notes, value); } }

        private System.DateTime _CompletedDate;
        [Column(Storage="_CompletedDate", DbType="DateTime NOT NULL")]
        public System.DateTime CompletedDate { get { return _CompletedDate; } set { SetColumn(ref _CompletedDate, value); } }

        private string _CompletedNotes;
        [Column(Storage="_CompletedNotes", DbType="NVarChar(MAX)")]
        public string CompletedNotes { get { return _CompletedNotes; } set { SetColumn(ref _CompletedNotes, value); } }

        private string _Type;
        [Column(Storage="_Type", DbType="NVarChar(50)")]
        public string Type { get { return _Type; } set { SetColumn(ref _Type, value); } }

        private string _TransNumber;
        [Column(Storage="_TransNumber", DbType="NVarChar(50)")]
        public string TransNumber { get { return _TransNumber; } set { SetColumn(ref _TransNumber, value); } }

        private string _Name;
        [Column(Storage="_Name", DbType="NVarChar(100)")]
        public string Name { get { return _Name; } set { SetColumn(ref _Name, value); } }

        private bool _CompleteFlag;
        /// <summary>
        /// Bit NOT NULL and Int NOT NULL columns map to bool and int, so each flag or number that
        /// code leaves unset on a new entity is inserted as false or 0.
        /// </summary>
        [Column(Storage="_CompleteFlag", DbType="Bit NOT NULL")]
        public bool CompleteFlag { get { return _CompleteFlag; } set { SetColumn(ref _CompleteFlag, value); } }

        private bool _Closed;
        [Column(Storage="_Closed", DbType="Bit NOT NULL")]
        public bool Closed { get { return _Closed; } set { SetColumn(ref _Closed, value); } }

        private bool _New;
        [Column(Storage="_New", DbType="Bit NOT NULL")]
        public bool New { get { return _New; } set { SetColumn(ref _New, value); } }

        private string _Subject;
        [Column(Storage="_Subject", DbType="NVarChar(200)")]
        public string Subject { get { return _Subject; } set { SetColumn(ref _Subject, value); } }

        private string _Recipients;
        [Column(Storage="_Recipients", DbType="NVarChar(MAX)")]
        public string Recipients { get { return _Recipients; } set { SetColumn(ref _Recipients, value); } }

        private bool _Task;
        [Column(Storage="_Task", DbType="Bit NOT NULL")]
        public bool Task { get { return _Task; } set { SetColumn(ref _Task, value); } }

        private bool _Notice;
        [Column(Storage="_Notice", DbType="Bit NOT NULL")]
        public bool Notice { get { return _Notice; } set { SetColumn(ref _Notice, value); } }

        private bool _IsGroup;
        [Column(Storage="_IsGroup", DbType="Bit NOT NULL")]
        public bool IsGroup { get { return _IsGroup; } set { SetColumn(ref _IsGroup, value); } }

        private string _Group;
        [Column(Storage="_Group", DbType="NVarChar(50)")]
        public string Group { get { return _Group; } set { SetColumn(ref _Group, value); } }

        private bool _Reminder;
        [Column(Storage="_Reminder", DbType="Bit NOT NULL")]
        public bool Reminder { get { return _Reminder; } set { SetColumn(ref _Reminder, value); } }

        private int _ReminderInterval;
        [Column(Storage="_ReminderInterval", DbType="Int NOT NULL")]
        public int ReminderInterval { get { return _ReminderInterval; } set { SetColumn(ref _ReminderInterval, value); } }

        private System.DateTime _LastReminded;
        [Column(Storage="_LastReminded", DbType="DateTime NOT NULL")]
        public System.DateTime LastReminded { get { return _LastReminded; } set { SetColumn(ref _LastReminded, value); } }

        private int _LinkIDKey;
        [Column(Storage="_LinkIDKey", DbType="Int NOT NULL")]
        public int LinkIDKey { get { return _LinkIDKey; } set { SetColumn(ref _LinkIDKey, value); } }

        private string _PersonalNotes;
        [Column(Storage="_PersonalNotes", DbType="NVarChar(MAX)")]
        public string PersonalNotes { get { return _PersonalNotes; } set { SetColumn(ref _PersonalNotes, value); } }

        private bool _ReminderStopped;
        [Column(Storage="_ReminderStopped", DbType="Bit NOT NULL")]
        public bool ReminderStopped { get { return _ReminderStopped; } set { SetColumn(ref _ReminderStopped, value); } }

        /// <summary>
        /// Nullable DateTime columns map to DateTime?, so, unlike the NOT NULL dates, an unset
        /// value is inserted as NULL and a NULL read back gives null.
        /// </summary>
        private System.DateTime? _ReminderDateStart;
        [Column(Storage="_ReminderDateStart", DbType="DateTime")]
        public System.DateTime? ReminderDateStart { get { return _ReminderDateStart; } set { SetColumn(ref _ReminderDateStart, value); } }

        private System.DateTime? _ReminderDateEnd;
        [Column(Storage="_ReminderDateEnd", DbType="DateTime")]
        public System.DateTime? ReminderDateEnd { get { return _ReminderDateEnd; } set { SetColumn(ref _ReminderDateEnd, value); } }

        private bool _Replied;
        [Column(Storage="_Replied", DbType="Bit NOT NULL")]
        public bool Replied { get { return _Replied; } set { SetColumn(ref _Replied, value); } }

        private bool _RepliedByRec;
        [Column(Storage="_RepliedByRec", DbType="Bit NOT NULL")]
        public bool RepliedByRec { get { return _RepliedByRec; } set { SetColumn(ref _RepliedByRec, value); } }

        private bool _RepliedBySender;
        [Column(Storage="_RepliedBySender", DbType="Bit NOT NULL")]
        public bool RepliedBySender { get { return _RepliedBySender; } set { SetColumn(ref _RepliedBySender, value); } }

        private System.DateTime _ReplyDate;
        [Column(Storage="_ReplyDate", DbType="DateTime NOT NULL")]
        public System.DateTime ReplyDate { get { return _ReplyDate; } set { SetColumn(ref _ReplyDate, value); } }

        private bool _ClosedByRec;
        [Column(Storage="_ClosedByRec", DbType="Bit NOT NULL")]
        public bool ClosedByRec { get { return _ClosedByRec; } set { SetColumn(ref _ClosedByRec, value); } }

        private bool _ClosedBySender;
        [Column(Storage="_ClosedBySender", DbType="Bit NOT NULL")]
        public bool ClosedBySender { get { return _ClosedBySender; } set { SetColumn(ref _ClosedBySender, value); } }

        private int _Status;
        [Column(Storage="_Status", DbType="Int NOT NULL")]
        public int Status { get { return _Status; } set { SetColumn(ref _Status, value); } }

        private bool _ResponseRequired;
        [Column(Storage="_ResponseRequired", DbType="Bit NOT NULL")]
        public bool ResponseRequired { get { return _ResponseRequired; } set { SetColumn(ref _ResponseRequired, value); } }

        private string _CustSupNum;
        [Column(Storage="_CustSupNum", DbType="NVarChar(50)")]
        public string CustSupNum { get { return _CustSupNum; } set { SetColumn(ref _CustSupNum, value); } }
    }

    [Table(Name="dbo.ToDoNotes")]
    public partial class ToDoNote : TrackedEntity
    {
        private int _IdKey;
        [Column(Storage="_IdKey", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
        public int IdKey { get { return _IdKey; } set { SetColumn(ref _IdKey, value); } }

        private int _LinkIdKey;
        [Column(Storage="_LinkIdKey", DbType="Int NOT NULL")]
        public int LinkIdKey { get { return _LinkIdKey; } set { SetColumn(ref _LinkIdKey, value); } }

        private string _Notes;
        [Column(Storage="_Notes", DbType="NVarChar(MAX)")]
        public string Notes { get { return _Notes; } set { SetColumn(ref _Notes, value); } }
    }
}
