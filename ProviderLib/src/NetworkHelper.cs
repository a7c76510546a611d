/*
 * Finds, connects to and checks SQL Server instances named DEPOSITWIZ. Discovery enumerates
 * instances on the network. GetConnectionString builds a SQL-authenticated string for the
 * DepositWiz catalog, and VerifyConnection tests that string by opening it. IsDatabaseCompatible
 * compares the version stored as a database extended property with the version declared on the
 * executing assembly. The version read relies on OpenDatabaseConnection, which returns an already
 * open connection that the caller disposes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Reflection;
using DepositWiz.Definitions;

namespace ProviderLib
{
    public class NetworkHelper
    {
        public const string SQLInstanceName = "DEPOSITWIZ";
        public const string MainCatalog = "DepositWiz";

        public static List<string> GetAvaliableDepositWizServers()
        {
            List<string> serverNames = new List<string>();

            // Retrieve the enumerator instance and then the data.
            SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
            DataTable sqlServers = instance.GetDataSources();

            // Look for any/all instances of DEPOSITWIZ
            foreach (DataRow row in sqlServers.Rows)
            {
                // Names are upper-cased so the match ignores case. A default instance has an empty
                // instance name, so it never matches.
                string serverStr = row["ServerName"].ToString().ToUpper();
                string instanceStr = row["InstanceName"].ToString().ToUpper();

                // If this is DEPOSITWIZ, add to serverNames
                if (instanceStr.Equals(SQLInstanceName))
                {
                    // Entries take the form SERVER\DEPOSITWIZ, the same form GetConnectionString
                    // builds for its data source.
                    serverNames.Add(serverStr + "\\" + instanceStr);
                }
            }

            return serverNames;
        }

        /// <summary>
        /// Gets the DepositWiz connections string from the server name and instance name.
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="instanceName"></param>
        /// <returns></returns>
        public static string GetConnectionString(string serverName, string instanceName)
        {
            // Null arguments throw here.
            serverName = serverName.ToUpper();
            instanceName = instanceName.ToUpper();

            // See if we can make a connection
            SqlConnectionStringBuilder conStrBuilder = new SqlConnectionStringBuilder();
            conStrBuilder.DataSource = serverName + "\\" + instanceName;
            conStrBuilder.UserID = "sa";
            conStrBuilder.Password = "YOUR_DB_PASSWORD";
            conStrBuilder.InitialCatalog = NetworkHelper.MainCatalog;

            return conStrBuilder.ToString();
        }

        public static bool VerifyConnection(string connStr)
        {
            // Failures while opening become false rather than an exception; a string the builder
            // cannot parse still throws from this constructor.
            SqlConnection testConn = new SqlConnection(connStr);
            try
            {
                testConn.Open();
            }catch(Exception)
            {
                return false;
            }

            if (testConn.State != ConnectionState.Open)
            {
                // Clean up connection
                testConn.Close();
                return false;
            }

            testConn.Close();
            return true;
        }

        public static bool IsDatabaseCompatible(string connStr)
        {
            Version databaseVer = GetDatabaseVersion(connStr);

            AssemblyDatabaseCompatibilityAttribute asmDataCompatibility =
                Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDatabaseCompatibilityAttribute), false)[0] as AssemblyDatabaseCompatibilityAttribute;

            if (databaseVer != asmDataCompatibility.DatabaseCompatibilityVersion)
            {
                return false;
            }

            return true;
        }

        public static Version GetDatabaseVersion(string connStr)
        {
            // Kept when the query returns no row, that is, when the database has no
            // DatabaseVersion property.
            string versionStr = "0.0.0.0";  // Default version
            // The connection and reader are closed even when the query or the read throws.
            using (SqlConnection connection = OpenDatabaseConnection(connStr))
            using (SqlCommand command = connection.CreateCommand())
            {
                // Get Database version stored within a table
                command.CommandText = @"SELECT Name as PropertyName, Value as Version
                                    FROM ::fn_listextendedproperty('DatabaseVersion', default, default, default, default, default, default)";
                // With every level left at default, the function reads database-level properties.
                // Only the first row is used, and text the Version constructor cannot parse makes
                // it throw.
                command.CommandType = CommandType.Text;
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        versionStr = reader.GetString(reader.GetOrdinal("Version"));
                    }
                }
            }

            return new Version(versionStr);
        }

        /// <summary>
        /// Returns an open connection or throws; the caller owns and disposes it.
        /// </summary>
        private static SqlConnection OpenDatabaseConnection(string connectionString)
        {
            SqlConnection connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
            }
            catch (Exception exc)
            {
                throw exc;
            }

            if (connection.State != ConnectionState.Open)
            {
                throw new Exception("SqlConnection state is not open.");
            }

            return connection;
        }
    }
}
