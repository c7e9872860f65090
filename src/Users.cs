using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace MelvinixDataLib
{
    /// <summary>
    /// The business system's users and user groups, as the task screens list them.
    /// </summary>
    public static class Users
    {
        public class UserList
        {
            public string Username { get; set; }
        }

        public class UserGroupList
        {
            public string Groups { get; set; }
        }
        /// <summary>
        /// Each user group once.
        /// </summary>
        public static List<UserGroupList> GetUserGroups()
        {

            //temporary storage
            List<UserGroupList> Groups = new List<UserGroupList>();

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
                    string query = "SELECT DISTINCT GroupName FROM UserGroups";

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;


                    //Creates a Reader for Data
                    SqlDataReader myReader = myCommand.ExecuteReader();

                    while (myReader.Read())
                    {
                        Groups.Add(new UserGroupList { Groups = myReader.GetValue(0).ToString() });
                    }
                }
            }
            catch (SqlException)
            {
            }

            return Groups;
        }

        /// <summary>
        /// The users whose Active and Locked flags are as given.
        /// </summary>
        public static List<UserList> GetUserList(bool Active, bool Locked)
        {

            //temporary storage
            List<UserList> UserNames = new List<UserList>();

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
                    string query = "SELECT Username FROM Users WHERE Active = @Active AND Locked = @Locked";

                    //Grabs the query
                    SqlCommand myCommand = new SqlCommand(query, Con);

                    //configures it as a text.  It has a few options such as StoredProcedures
                    myCommand.CommandType = CommandType.Text;

                    myCommand.Parameters.AddWithValue("@Active", Active);
                    myCommand.Parameters.AddWithValue("@Locked", Locked);


                    //Creates a Reader for Data
                    SqlDataReader myReader = myCommand.ExecuteReader();

                    while (myReader.Read())
                    {
                        UserNames.Add(new UserList { Username = myReader.GetValue(0).ToString() });
                    }
                }
            }
            catch (SqlException)
            {
            }

            return UserNames;
        }
    }
}
