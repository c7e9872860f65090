using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.Data;







namespace MelvinixDataLib
{
    public static class TasksDL
    {




        public static void InsertToDoNotes(Int32 LinkIDKey)
    {

        //refreshes the sections of app config in case they are changed while app is running
        ConfigurationManager.RefreshSection("connectionStrings");


        //Grabs the connection string from the app config
        string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

        // A SqlException from opening, running or closing goes on to the caller.
        try
        {
            //uses the connection string to establish a connection
            using (SqlConnection Con = new SqlConnection(connection))
            {
                //opens the connection
                Con.Open();


                //This is the sql command to save the changes
                string query = "Insert into ToDoNotes " +
                                     " (LinkIdKey) Values (" + LinkIDKey + ")";

                //Grabs the query
                SqlCommand myCommand = new SqlCommand(query, Con);

                //configures it as a text.  It has a few options such as StoredProcedures
                myCommand.CommandType = CommandType.Text;


                //Sends the query to 
                myCommand.ExecuteNonQuery();

                //closes the connection
                Con.Close();
            }
        }
        catch (SqlException)
        {
            throw;
        }
    }

        public static void UpdateToDoNotesNotes(string Notes, Int32 LinkIDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored, so a failed update looks the same to the
            // caller as a successful one.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoNotes SET Notes = @Notes WHERE LinkIdKey = " + LinkIDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    // A null Notes is stored as an empty string.
                    myCommand.Parameters.AddWithValue("@Notes", Notes ?? "");


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }





        /// <summary>
        /// Creates a placeholder task for the sender. Its LinkIDKey is the fixed value 900090009,
        /// which GetNewTaskIdKey looks up afterwards to find the new IdKey. The sender is also the
        /// recipient, and every other column gets a fixed default.
        /// </summary>
        public static void InsertToDoTable(string SenderName)
    {

        //refreshes the sections of app config in case they are changed while app is running
        ConfigurationManager.RefreshSection("connectionStrings");


        //Grabs the connection string from the app config
        string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

        // A SqlException goes on to the caller, which must not look for the placeholder row.
        try
        {
            //uses the connection string to establish a connection
            using (SqlConnection Con = new SqlConnection(connection))
            {
                //opens the connection
                Con.Open();


                //This is the sql command to save the changes





                string query = "INSERT INTO ToDoTable (SenderName, " +
                                                             " DateTime, " +
                                                             " Priority, " +
                                                             " RecName, " +
                                                             " TargetDate, " +
                                                             " Notes, " +
                                                             " CompletedDate, " +
                                                             " CompletedNotes, " +
                                                             " Type, " +
                                                             " TransNumber, " +
                                                             " Name, " +
                                                             " CompleteFlag, " +
                                                             " Closed, " +
                                                             " New, " +
                                                             " Subject,"+
                                                             " Recipients, " +
                                                             " Task, " +
                                                             " Notice, " +
                                                             " IsGroup, " +
                                                             " [Group], " +
                                                             " Reminder, " +
                                                             " ReminderInterval, " +
                                                             " LastReminded, " +
                                                             " LinkIDKey, " +
                                                             " PersonalNotes, " +
                                                             " ReminderStopped, " +
                                                             " ReminderDateStart, " +
                                                             " ReminderDateEnd, " +
                                                             " Replied, " +
                                                             " RepliedByRec, " +
                                                             " RepliedBySender, " +
                                                             " ReplyDate, " +
                                                             " ClosedByRec, " +
                                                             " ClosedBySender, " +
                                                             " Status, " +
                                                             "ResponseRequired)  " +
                 "VALUES    (@SenderName," +
                                                             "GETDATE() ," +
                                                             "'None'," +
                            "@SenderName," +
                                                             "GETDATE()," +
                                                             "''," +
                                                             "GETDATE()," +
                                                             "''," +
                                                             "''," +
                                                             "''," +
                                                             "'', " +
                                                             "0, " +
                                                             "0, " +
                                                             "1, " +
                                                             "'None', " +
                                                             "@Recipients, " +
                                                             "1, " +
                                                             "0, " +
                                                             "0, " +
                                                             "'None', " +
                                                             "0, " +
                                                             "15, " +
                                                             "GETDATE(), " +
                                                             "900090009, " +
                                                             "'', " +
                                                             "1, " +
                                                             "NULL, " +
                                                             "NULL, " +
                                                             "0, " +
                                                             "0, " +
                                                             "1, " +
                                                             "GETDATE(), " +
                                                             "0, " +
                                                             "0, " +
                                                             "1, " +
                                                             "1" + ")";


                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                //configures it as a text.  It has a few options such as StoredProcedures
                myCommand.CommandType = CommandType.Text;


                // A null sender is stored as an empty string, so the later lookup by SenderName
                // still compares equal.
                myCommand.Parameters.AddWithValue("@SenderName", SenderName ?? "");
                // Recipients is the sender followed by ';', e.g. "Sam" becomes "Sam;". A null
                // SenderName concatenates as empty, which gives ";".
                myCommand.Parameters.AddWithValue("@Recipients", SenderName + ";");


                //Sends the query to 
                myCommand.ExecuteNonQuery();

                //closes the connection
                Con.Close();
            }
        }
        catch (SqlException)
        {
            throw;
        }
    }




        /// <summary>
        /// Inserts a full task row for one recipient with caller-supplied values. DateTime,
        /// TargetDate, CompletedDate, LastReminded and ReplyDate all take the server's GETDATE().
        /// CompleteFlag and Closed start at 0; New, ReminderStopped, RepliedBySender and Status
        /// start at 1.
        /// </summary>
        public static void InsertToDoTableRec(string SenderName,
                                              string Priority,
                                              string RecName,
                                              string Notes,
                                              string Type,
                                              string TransNumber,
                                              string Name,
                                              string Subject,
                                              string Recipients,
                                              int Task,
                                              int Notice,
                                              int IsGroup,
                                              string Group,
                                              int Reminder,
                                              int RemInterval,
                                              Int32 LinkIDKey,
                                              int ResponseRequired)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException goes on to the caller, so a row that was not written is not taken
            // as sent.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes





                    string query = "INSERT INTO ToDoTable (SenderName, " +
                                                                 " DateTime, " +
                                                                 " Priority, " +
                                                                 " RecName, " +
                                                                 " TargetDate, " +
                                                                 " Notes, " +
                                                                 " CompletedDate, " +
                                                                 " CompletedNotes, " +
                                                                 " Type, " +
                                                                 " TransNumber, " +
                                                                 " Name, " +
                                                                 " CompleteFlag, " +
                                                                 " Closed, " +
                                                                 " New, " +
                                                                 " Subject," +
                                                                 " Recipients, " +
                                                                 " Task, " +
                                                                 " Notice, " +
                                                                 " IsGroup, " +
                                                                 " [Group], " +
                                                                 " Reminder, " +
                                                                 " ReminderInterval, " +
                                                                 " LastReminded, " +
                                                                 " LinkIDKey, " +
                                                                 " PersonalNotes, " +
                                                                 " ReminderStopped, " +
                                                                 " ReminderDateStart, " +
                                                                 " ReminderDateEnd, " +
                                                                 " Replied, " +
                                                                 " RepliedByRec, " +
                                                                 " RepliedBySender, " +
                                                                 " ReplyDate, " +
                                                                 " ClosedByRec, " +
                                                                 " ClosedBySender, " +
                                                                 " Status,  " +
                                                                 "ResponseRequired)  " +
                                                                 
                     "VALUES    (@SenderName," +
                                                                 "GETDATE() ," +
                                                                "@Priority," +
                                "@RecName," +
                                                                 "GETDATE()," +
                                                                 " @Notes ," +
                                                                 "GETDATE()," +
                                                                 "''," +
                                "@Type," +
                                "@TransNumber," +
                                "@Name, " +
                                                                 "0, " +
                                                                 "0, " +
                                                                 "1, " +

                                "@Subject, " +
                                "@Recipients," +
                                Task + ", " +
                                Notice + ", " +
                                IsGroup + ", " +
                                "@Group, " +
                                Reminder + ", " +
                                RemInterval + ", " +
                                                                 "GETDATE(), " +
                                LinkIDKey + ", " +
                                                                 "''," +
                                                                 "1, " +
                                                                 "NULL, " +
                                                                 "NULL, " +
                                                                 "0, " +
                                                                 "0, " +
                                                                 "1, " +
                                                                 "GETDATE(), " +
                                                                 "0, " +
                                                                 "0, " +
                                                                 "1, " +

                                ResponseRequired +   ")";


                //Grabs the query
                SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    // String values go in as parameters; a null becomes an empty string so that
                    // the column receives '' instead of a missing value.
                    myCommand.Parameters.AddWithValue("@SenderName", SenderName ?? "");
                    myCommand.Parameters.AddWithValue("@Priority", Priority ?? "");
                    myCommand.Parameters.AddWithValue("@RecName", RecName ?? "");
                    // A null Notes is stored as an empty string.
                    myCommand.Parameters.AddWithValue("@Notes", Notes ?? "");
                    myCommand.Parameters.AddWithValue("@Type", Type ?? "");
                    myCommand.Parameters.AddWithValue("@TransNumber", TransNumber ?? "");
                    myCommand.Parameters.AddWithValue("@Name", Name ?? "");
                    myCommand.Parameters.AddWithValue("@Subject", Subject ?? "");
                    myCommand.Parameters.AddWithValue("@Recipients", Recipients ?? "");
                    myCommand.Parameters.AddWithValue("@Group", Group ?? "");



                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                //closes the connection
                Con.Close();
            }
        }
        catch (SqlException)
        {
            throw;
        }
    }

        /// <summary>
        /// Returns the IdKey of the sender's placeholder row, meaning the row whose LinkIdKey is
        /// still 900090009 as written by InsertToDoTable, the newest one if there are several. It
        /// returns 0 if no such row exists; a failed query throws.
        /// </summary>
        public static int GetNewTaskIdKey(string SenderName)
        {

            //Default Value
            int taskIdKey = 0;


            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException goes on to the caller, so a failure is not taken for "no placeholder
            // row".
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();

                    //String containing the query
                    string query = "SELECT IdKey FROM ToDoTable WHERE SenderName = @SenderName AND LinkIdKey = 900090009 ORDER BY IdKey";







                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);


                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    // The same null-to-empty fallback as InsertToDoTable, so a null sender still
                    // matches the row that was inserted for it.
                    myCommand.Parameters.AddWithValue("@SenderName", SenderName ?? "");


                    //Creates a Reader for Data
                    SqlDataReader myReader = myCommand.ExecuteReader();



                    // If several placeholder rows exist for this sender, each read overwrites the
                    // last, so the value returned is the newest row's.
                    while (myReader.Read())
                    {
                        // Goes through ToString and Convert.ToInt32, so a NULL IdKey would become
                        // an empty string and throw a FormatException. That exception is not a
                        // SqlException and is not caught here.
                        taskIdKey = System.Convert.ToInt32(myReader.GetValue(0).ToString());
                    }
                }
            }
            catch (SqlException)
            {
                throw;
            }


            // 0 means no row was found.
            return taskIdKey;

        }



        public static void DeleteTaskByIDKey(int IdKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException goes on to the caller.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes when deleting a task
                    string query = "DELETE FROM ToDoTable " +
                                         " WHERE IdKey = " + IdKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
                throw;
            }
        }

        /// <summary>
        /// Repoints one task row, chosen by IdKey, at a LinkIdKey. This is how a placeholder row
        /// found by GetNewTaskIdKey stops carrying 900090009.
        /// </summary>
        public static void UpdateToDoTableLinkIDKey(int LinkIDKey,int IdKey)
    {

        //refreshes the sections of app config in case they are changed while app is running
        ConfigurationManager.RefreshSection("connectionStrings");


        //Grabs the connection string from the app config
        string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

        // A SqlException is caught and ignored.
        try
        {
            //uses the connection string to establish a connection
            using (SqlConnection Con = new SqlConnection(connection))
            {
                //opens the connection
                Con.Open();


                //This is the sql command to save the changes
                string query = "UPDATE ToDoTable SET LinkIdKey = " + LinkIDKey + 
                                      " WHERE IdKey = " + IdKey;

                //Grabs the query
                SqlCommand myCommand = new SqlCommand(query, Con);

                //configures it as a text.  It has a few options such as StoredProcedures
                myCommand.CommandType = CommandType.Text;


                //Sends the query to 
                myCommand.ExecuteNonQuery();

                //closes the connection
                Con.Close();
            }
        }
        catch (SqlException)
        {
        }
    }

        /// <summary>
        /// Replaces Recipients on every task row that shares this LinkIdKey, so the sender's row
        /// and every recipient's row all get the same list.
        /// </summary>
        public static void UpdateToDoTableRecipients(string Recipients,int LinkIDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET Recipients = @Recipients WHERE LinkIdKey = " + LinkIDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    // A null Recipients is stored as an empty string.
                    myCommand.Parameters.AddWithValue("@Recipients", Recipients ?? "");


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }

        /// <summary>
        /// Sets Recipients and LinkIdKey together on the single row with this IdKey, in one
        /// statement.
        /// </summary>
        public static void UpdateToDoTableRecipientsANDLinkIDKey(string Recipients, int LinkIDKey, int IdKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET Recipients = @Recipients, LinkIdKey = "+ LinkIDKey + " WHERE IdKey = " + IdKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    // A null Recipients is stored as an empty string.
                    myCommand.Parameters.AddWithValue("@Recipients", Recipients ?? "");


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
        /// <summary>
        /// Marks every row with this LinkIdKey as both closed and complete, for the sender and all
        /// recipients at once.
        /// </summary>
        public static void UpdateToDoTableClosedANDCompleted(int LinkIDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET Closed = 1,CompleteFlag = 1 WHERE LinkIdKey = " + LinkIDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
        /// <summary>
        /// Sets Closed = 1 on every row with this LinkIdKey. CompleteFlag is left as it was.
        /// </summary>
        public static void UpdateToDoTableClosedLinkIDKey(int LinkIDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET Closed = 1 WHERE LinkIdKey = " + LinkIDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }

        /// <summary>
        /// Sets Closed to the given value on one row only. The integer is written as passed, so any
        /// value, not just 0 or 1, reaches the column.
        /// </summary>
        public static void UpdateToDoTableClosedIDKey(int Closed, int IDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET Closed = " + Closed + 
                                          "  WHERE IdKey = " + IDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }

        /// <summary>
        /// Sets both ClosedBy flags on every row with this LinkIdKey. The parameter order is sender
        /// first, then recipient; UpdateToDoTableClosedByIdKey takes them the other way round.
        /// </summary>
        public static void UpdateToDoTableClosedBy(int ClosedBySender, int ClosedByRec,int LinkIDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET ClosedByRec = " + ClosedByRec +
                                        " ,ClosedBySender = " + ClosedBySender +
                                          "  WHERE LinkIdKey = " + LinkIDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
        /// <summary>
        /// Single-row version of UpdateToDoTableClosedBy. Its parameter order is recipient first,
        /// then sender, so callers moving between the two must swap their arguments.
        /// </summary>
        public static void UpdateToDoTableClosedByIdKey(int ClosedByRec, int ClosedBySender, int IDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET ClosedByRec = " + ClosedByRec +
                                        " ,ClosedBySender = " + ClosedBySender +
                                          "  WHERE IdKey = " + IDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
        /// <summary>
        /// Sets only ClosedByRec on one row; ClosedBySender keeps its value.
        /// </summary>
        public static void UpdateToDoTableClosedByRecIdKey(int ClosedByRec, int IDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET ClosedByRec = " + ClosedByRec +
                                          "   WHERE IdKey = " + IDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }

        /// <summary>
        /// Sets Status on the single row with this IdKey. New rows start with Status = 1 from both
        /// insert methods.
        /// </summary>
        public static void UpdateToDoTableStatusIdKey(int Status, int IDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET Status = " + Status +
                                          "   WHERE IdKey = " + IDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
        /// <summary>
        /// Sets the New flag on one row. Both insert methods start it at 1.
        /// </summary>
        public static void UpdateToDoTableNew(int New, int IDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET New = " + New +
                                          "   WHERE IdKey = " + IDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
        /// <summary>
        /// Sets the Notice flag on one row. InsertToDoTable starts it at 0, while
        /// InsertToDoTableRec takes it from the caller.
        /// </summary>
        public static void UpdateToDoTableNotice(int Notice, int IDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET Notice = " + Notice +
                                          "   WHERE IdKey = " + IDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
        /// <summary>
        /// Records a reply on one row. It sets both Replied flags, Status and Closed together, and
        /// stamps ReplyDate with the server's GETDATE(). The Replied column itself is not touched.
        /// </summary>
        public static void UpdateToDoTableRepliesByIdKey(int RepliedBySender,int Status,int RepliedByRec,int Closed,int IDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET RepliedBySender = " + RepliedBySender + " , Status = " + Status + ", RepliedByRec = " + RepliedByRec + ",Closed = " + Closed +
                                        " , ReplyDate = GETDATE() WHERE IdKey = " + IDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
        /// <summary>
        /// Same as UpdateToDoTableRepliesByIdKey, but applied to every row with this LinkIdKey, so
        /// all parties get the same reply flags, Status, Closed and ReplyDate.
        /// </summary>
        public static void UpdateToDoTableRepliesByLinkIdKey(int RepliedBySender, int Status, int RepliedByRec, int Closed, int LinkIDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET RepliedBySender = " + RepliedBySender + " , Status = " + Status + ", RepliedByRec = " + RepliedByRec + ",Closed = " + Closed +
                                        " , ReplyDate = GETDATE()  WHERE LinkIdKey = " + LinkIDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }







        /// <summary>
        /// Sets PersonalNotes on every row that shares this LinkIdKey, so every party's row gets
        /// the same text. UpdateToDoTablePersonalNotesIDKey changes only one row.
        /// </summary>
        public static void UpdateToDoTablePersonalNotes(string PersonalNotes, int LinkIDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET PersonalNotes = @PersonalNotes WHERE LinkIdKey = " + LinkIDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    // A null PersonalNotes is stored as an empty string.
                    myCommand.Parameters.AddWithValue("@PersonalNotes", PersonalNotes ?? "");


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }

        /// <summary>
        /// Sets PersonalNotes on the single row with this IdKey only.
        /// </summary>
        public static void UpdateToDoTablePersonalNotesIDKey(string PersonalNotes,int IDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET PersonalNotes = @PersonalNotes WHERE IdKey = " + IDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    // A null PersonalNotes is stored as an empty string.
                    myCommand.Parameters.AddWithValue("@PersonalNotes", PersonalNotes ?? "");


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
        public static void UpdateToDoNotesResponseNotes(string Notes, Int32 LinkIDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoNotes SET Notes = @Notes  WHERE LinkIdKey = " + LinkIDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    // A null Notes is stored as an empty string.
                    myCommand.Parameters.AddWithValue("@Notes", Notes ?? "");


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
        public static void UpdateToDoTableResponseNotes(string Notes, Int32 LinkIDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET Notes = @Notes  WHERE LinkIdKey = " + LinkIDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    // A null Notes is stored as an empty string.
                    myCommand.Parameters.AddWithValue("@Notes", Notes ?? "");


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
        public static void UpdateToDoTableNotes(string Notes, Int32 LinkIDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET Notes = @Notes  WHERE LinkIdKey = " + LinkIDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    // A null Notes is stored as an empty string.
                    myCommand.Parameters.AddWithValue("@Notes", Notes ?? "");


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }


        /// <summary>
        /// Sets Priority on every row with this LinkIdKey. InsertToDoTable starts it at 'None'.
        /// </summary>
        public static void UpdateToDoTablePriority(string Priority, Int32 LinkIDKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();


                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET Priority = @Priority WHERE LinkIdKey = " + LinkIDKey;

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    // A null priority is stored as an empty string.
                    myCommand.Parameters.AddWithValue("@Priority", Priority ?? "");


                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }




        /// <summary>
        /// Returns PersonalNotes for the row with this IdKey. It returns "" when no row matches,
        /// when the column is NULL (ToString of DBNull gives ""), or when the query fails.
        /// </summary>
        public static string GetSenderPersonalNotes(Int32 IdKey)
        {


            //temporary storage
            string Notes = "";



            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // On a SqlException the empty default is returned.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();

                    //String containing the query
                    string query = "SELECT PersonalNotes FROM ToDoTable WHERE IdKey = " + IdKey;







                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);


                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Creates a Reader for Data
                    SqlDataReader myReader = myCommand.ExecuteReader();



                    // IdKey selects at most one row here, so the loop body runs once or not at
                    // all.
                    while (myReader.Read())
                    {
                        // ToString turns a NULL column into "", so callers never receive null.
                        Notes = myReader.GetValue(0).ToString();
                    }
                }
            }
            catch (SqlException)
            {
            }



            // "" covers all three cases: no row, a NULL column, or a failed query.
            return Notes;
        }



        /// <summary>
        /// Runs the same query as GetSenderPersonalNotes; the result depends only on IdKey, not on
        /// whether the caller is the sender or a recipient.
        /// </summary>
        public static string GetRecPersonalNotes(Int32 IdKey)
        {


            //temporary storage
            string Notes = "";



            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");


            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // On a SqlException the empty default is returned.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();

                    //String containing the query
                    string query = "SELECT PersonalNotes FROM ToDoTable WHERE IdKey = " + IdKey;







                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);


                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Creates a Reader for Data
                    SqlDataReader myReader = myCommand.ExecuteReader();



                    // IdKey selects at most one row, so this loop runs at most once.
                    while (myReader.Read())
                    {
                        // A NULL column becomes "" through ToString.
                        Notes = myReader.GetValue(0).ToString();
                    }
                }
            }
            catch (SqlException)
            {
            }



            // "" covers no row, a NULL column, or a failed query.
            return Notes;
        }


    
        public class NewTasksList
        {
            public int IdKey { get; set; }
            public int LinkIDKey { get; set; }
            public string SenderName { get; set; }
            public string Subject { get; set; }
        }

        public class DistinctPrioritiesList
        {
            public string Priorities { get; set; }
        }

        public class UsersInGroupList
        {
            public string UserNames { get; set; }
        }

        public class ExistingIDKeyList
        {
            public int IdKey { get; set; }
        }

        public class ToDoNoteLinkList
        {
            public int LinkIdKey { get; set; }
        }

        /// <summary>
        /// The current user's new tasks: rows addressed to the user that are still New and not closed,
        /// leaving out each thread's first row, which is the sender's own.
        /// </summary>
        public static List<NewTasksList> GetTotalNewTasks()
        {

            //temporary storage
            List<NewTasksList> NewTasks = new List<NewTasksList>();

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");

            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // On a SqlException what was read so far is returned.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();

                    //String containing the query
                    string query = "SELECT IdKey, LinkIdKey, SenderName, Subject FROM ToDoTable WHERE RecName = @RecName AND New = 1 AND Closed = 0 AND IdKey <> LinkIdKey";

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;

                    myCommand.Parameters.AddWithValue("@RecName", melvinix.PubClass.PUserName);

                    //Creates a Reader for Data
                    SqlDataReader myReader = myCommand.ExecuteReader();

                    while (myReader.Read())
                    {
                        NewTasks.Add(new NewTasksList { IdKey = Convert.ToInt32(myReader.GetValue(0)), LinkIDKey = Convert.ToInt32(myReader.GetValue(1)), SenderName = myReader.GetValue(2).ToString(), Subject = myReader.GetValue(3).ToString() });
                    }
                }
            }
            catch (SqlException)
            {
            }

            return NewTasks;
        }

        /// <summary>
        /// Each task priority once.
        /// </summary>
        public static List<DistinctPrioritiesList> GetPriorityList()
        {

            //temporary storage
            List<DistinctPrioritiesList> Priorities = new List<DistinctPrioritiesList>();

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");

            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // On a SqlException what was read so far is returned.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();

                    //String containing the query
                    string query = "SELECT DISTINCT Priority FROM TaskPriorities";

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Creates a Reader for Data
                    SqlDataReader myReader = myCommand.ExecuteReader();

                    while (myReader.Read())
                    {
                        Priorities.Add(new DistinctPrioritiesList { Priorities = myReader.GetValue(0).ToString() });
                    }
                }
            }
            catch (SqlException)
            {
            }

            return Priorities;
        }

        /// <summary>
        /// The user names of a group's members.
        /// </summary>
        public static List<UsersInGroupList> GetUsersInGroup(string GroupName)
        {

            //temporary storage
            List<UsersInGroupList> UserNames = new List<UsersInGroupList>();

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");

            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // On a SqlException what was read so far is returned.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();

                    //String containing the query
                    string query = "SELECT Username FROM UserGroups WHERE GroupName = @GroupName";

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;

                    myCommand.Parameters.AddWithValue("@GroupName", GroupName ?? "");

                    //Creates a Reader for Data
                    SqlDataReader myReader = myCommand.ExecuteReader();

                    while (myReader.Read())
                    {
                        UserNames.Add(new UsersInGroupList { UserNames = myReader.GetValue(0).ToString() });
                    }
                }
            }
            catch (SqlException)
            {
            }

            return UserNames;
        }

        /// <summary>
        /// SenderName of the row with this IdKey; "" when no row matches or the query fails.
        /// </summary>
        public static string GetSenderName(Int32 IdKey)
        {

            //temporary storage
            string SenderName = "";

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");

            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // On a SqlException what was read so far is returned.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();

                    //String containing the query
                    string query = "SELECT SenderName FROM ToDoTable WHERE IdKey = @IdKey";

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;

                    myCommand.Parameters.AddWithValue("@IdKey", IdKey);

                    //Creates a Reader for Data
                    SqlDataReader myReader = myCommand.ExecuteReader();

                    while (myReader.Read())
                    {
                        SenderName = myReader.GetValue(0).ToString();
                    }
                }
            }
            catch (SqlException)
            {
            }

            return SenderName;
        }

        /// <summary>
        /// The rows that a recipient already has in the thread with this LinkIdKey.
        /// </summary>
        public static List<ExistingIDKeyList> GetExistingIDKey(string RecName, Int32 LinkIDKey)
        {

            //temporary storage
            List<ExistingIDKeyList> IdKeys = new List<ExistingIDKeyList>();

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");

            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // On a SqlException what was read so far is returned.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();

                    //String containing the query
                    string query = "SELECT IdKey FROM ToDoTable WHERE RecName = @RecName AND LinkIdKey = @LinkIDKey";

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;

                    myCommand.Parameters.AddWithValue("@RecName", RecName ?? "");
                    myCommand.Parameters.AddWithValue("@LinkIDKey", LinkIDKey);

                    //Creates a Reader for Data
                    SqlDataReader myReader = myCommand.ExecuteReader();

                    while (myReader.Read())
                    {
                        IdKeys.Add(new ExistingIDKeyList { IdKey = Convert.ToInt32(myReader.GetValue(0)) });
                    }
                }
            }
            catch (SqlException)
            {
            }

            return IdKeys;
        }

        /// <summary>
        /// The thread's notes row (ToDoNotes) for this LinkIdKey, if it has one.
        /// </summary>
        public static List<ToDoNoteLinkList> CheckIfLinkIdRecordExist(Int32 LinkIDKey)
        {

            //temporary storage
            List<ToDoNoteLinkList> NoteLinks = new List<ToDoNoteLinkList>();

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");

            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // On a SqlException what was read so far is returned.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();

                    //String containing the query
                    string query = "SELECT LinkIdKey FROM ToDoNotes WHERE LinkIdKey = @LinkIDKey";

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;

                    myCommand.Parameters.AddWithValue("@LinkIDKey", LinkIDKey);

                    //Creates a Reader for Data
                    SqlDataReader myReader = myCommand.ExecuteReader();

                    while (myReader.Read())
                    {
                        NoteLinks.Add(new ToDoNoteLinkList { LinkIdKey = Convert.ToInt32(myReader.GetValue(0)) });
                    }
                }
            }
            catch (SqlException)
            {
            }

            return NoteLinks;
        }

        /// <summary>
        /// Sets Subject and Notes on the sender's row with this IdKey only.
        /// </summary>
        public static void UpdateSenderNotesAndSubject(int IdKey, string Subject, string Notes)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");

            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();

                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET Subject = @Subject, Notes = @Notes WHERE IdKey = @IdKey";

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;

                    myCommand.Parameters.AddWithValue("@Subject", Subject ?? "");
                    myCommand.Parameters.AddWithValue("@Notes", Notes ?? "");
                    myCommand.Parameters.AddWithValue("@IdKey", IdKey);

                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }

        /// <summary>
        /// Sets IsGroup on the sender's row with this IdKey only.
        /// </summary>
        public static void UpdateSenderGroup(bool IsGroup, int IdKey)
        {

            //refreshes the sections of app config in case they are changed while app is running
            ConfigurationManager.RefreshSection("connectionStrings");

            //Grabs the connection string from the app config
            string connection = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            // A SqlException is caught and ignored.
            try
            {
                //uses the connection string to establish a connection
                using (SqlConnection Con = new SqlConnection(connection))
                {
                    //opens the connection
                    Con.Open();

                    //This is the sql command to save the changes
                    string query = "UPDATE ToDoTable SET IsGroup = @IsGroup WHERE IdKey = @IdKey";

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;

                    myCommand.Parameters.AddWithValue("@IsGroup", IsGroup);
                    myCommand.Parameters.AddWithValue("@IdKey", IdKey);

                    //Sends the query to 
                    myCommand.ExecuteNonQuery();

                    //closes the connection
                    Con.Close();
                }
            }
            catch (SqlException)
            {
            }
        }
}
}
