// Part of the DepositWiz server stand-in: runs T-SQL from DepositWiz and NHibernate on SQLite, with the
// few rewrites that SQLite needs, and returns real rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace DepositWizServer
{
    public enum ColumnKind { Int, BigInt, Bit, Decimal, DateTime, Float, NVarChar, VarBinary }

    public class ResultSet
    {
        public List<string> Names = new List<string>();
        public List<ColumnKind> Kinds = new List<ColumnKind>();
        public List<object[]> Rows = new List<object[]>();
    }

    public class SqlEngine : IDisposable
    {
        readonly SqliteConnection connection;
        SqliteTransaction transaction;

        public SqlEngine(string database)
        {
            connection = new SqliteConnection("Data Source=" + database);
            connection.Open();
            using (SqliteCommand pragma = connection.CreateCommand())
            {
                pragma.CommandText = "PRAGMA busy_timeout = 10000; PRAGMA foreign_keys = ON;";
                pragma.ExecuteNonQuery();
            }
        }

        /// <summary>Creates the database file from the T-SQL schema script.</summary>
        public static void CreateDatabase(string database, string schema)
        {
            using (SqlEngine engine = new SqlEngine(database))
            {
                engine.Execute("CREATE TABLE ExtendedProperties (Name NVARCHAR(255) PRIMARY KEY, Value NVARCHAR(4000))", null);
                foreach (string statement in Regex.Replace(schema, "--[^\n]*", "").Split(';'))
                {
                    if (statement.Trim().Length > 0)
                        engine.Execute(statement, null);
                }
            }
        }

        /// <summary>T-SQL that SQLite reads differently, rewritten.</summary>
        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"(?<![\w'])N'", "'");
            sql = Regex.Replace(sql, @"\bINT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"::\s*fn_listextendedproperty\s*\(\s*'([^']*)'[^)]*\)",
                "(SELECT Name AS name, Value AS value FROM ExtendedProperties WHERE Name = '$1')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bEXEC(UTE)?\s+sp_addextendedproperty\s+@name\s*=\s*'([^']*)'\s*,\s*@value\s*=\s*'([^']*)'",
                "INSERT INTO ExtendedProperties (Name, Value) VALUES ('$2', '$3')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bEXEC(UTE)?\s+sp_updateextendedproperty\s+@name\s*=\s*'([^']*)'\s*,\s*@value\s*=\s*'([^']*)'",
                "UPDATE ExtendedProperties SET Value = '$3' WHERE Name = '$2'", RegexOptions.IgnoreCase);
            return sql;
        }

        /// <summary>
        /// Runs a batch; returns its result sets and sets recordsAffected to the rows that its
        /// inserts, updates and deletes changed (-1 when it changed none).
        /// </summary>
        public List<ResultSet> Execute(string sql, IDictionary<string, object> parameters)
        {
            int ignored;
            return Execute(sql, parameters, out ignored);
        }

        public List<ResultSet> Execute(string sql, IDictionary<string, object> parameters, out int recordsAffected)
        {
            List<ResultSet> results = new List<ResultSet>();
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = Translate(sql);
                if (parameters != null)
                {
                    foreach (KeyValuePair<string, object> parameter in parameters)
                        command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                }

                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount == 0)
                            continue;
                        ResultSet result = new ResultSet();
                        string[] types = null;
                        while (reader.Read())
                        {
                            // An expression's type is known only while a row is current.
                            if (types == null)
                                types = TypeNames(reader);
                            object[] row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            result.Rows.Add(row);
                        }
                        types = types ?? TypeNames(reader);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            result.Names.Add(reader.GetName(i));
                            result.Kinds.Add(KindOf(types[i], result.Rows, i));
                        }
                        foreach (object[] row in result.Rows)
                        {
                            for (int i = 0; i < row.Length; i++)
                                row[i] = Convert(row[i], result.Kinds[i]);
                        }
                        results.Add(result);
                    }
                    while (reader.NextResult());
                    recordsAffected = reader.RecordsAffected;
                }
            }
            return results;
        }

        public void BeginTransaction()
        {
            if (transaction == null)
                transaction = connection.BeginTransaction();
        }

        public void EndTransaction(bool commit)
        {
            if (transaction == null)
                return;
            if (commit)
                transaction.Commit();
            else
                transaction.Rollback();
            transaction.Dispose();
            transaction = null;
        }

        static string[] TypeNames(SqliteDataReader reader)
        {
            string[] types = new string[reader.FieldCount];
            for (int i = 0; i < types.Length; i++)
                types[i] = reader.GetDataTypeName(i);
            return types;
        }

        static ColumnKind KindOf(string declared, List<object[]> rows, int column)
        {
            string type = (declared ?? "").ToUpperInvariant();
            if (type.Contains("BIT") || type.Contains("BOOL")) return ColumnKind.Bit;
            if (type.Contains("BIGINT")) return ColumnKind.BigInt;
            if (type.Contains("INT"))
            {
                foreach (object[] row in rows)
                {
                    if (row[column] is long && ((long)row[column] > int.MaxValue || (long)row[column] < int.MinValue))
                        return ColumnKind.BigInt;
                }
                return ColumnKind.Int;
            }
            if (type.Contains("DEC") || type.Contains("NUM") || type.Contains("MONEY")) return ColumnKind.Decimal;
            if (type.Contains("DATE") || type.Contains("TIME")) return ColumnKind.DateTime;
            if (type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB")) return ColumnKind.Float;
            if (type.Contains("BLOB") || type.Contains("BINARY")) return ColumnKind.VarBinary;
            return ColumnKind.NVarChar;
        }

        static object Convert(object value, ColumnKind kind)
        {
            if (value == null || value is DBNull)
                return null;
            switch (kind)
            {
                case ColumnKind.Int: return System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case ColumnKind.BigInt: return System.Convert.ToInt64(value, CultureInfo.InvariantCulture);
                case ColumnKind.Bit: return System.Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
                case ColumnKind.Decimal: return System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                case ColumnKind.Float: return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case ColumnKind.DateTime:
                    return value is string ? DateTime.Parse((string)value, CultureInfo.InvariantCulture) : System.Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                case ColumnKind.VarBinary: return (byte[])value;
                default: return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public void Dispose()
        {
            EndTransaction(false);
            connection.Dispose();
        }
    }
}
