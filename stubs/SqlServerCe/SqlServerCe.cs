// A stand-in for SQL Server, which these machines cannot have. LINQ to SQL on Mono opens a
// SQL Server Compact connection (invariant name System.Data.SqlServerCe.3.5) when the database
// named in its connection string ends in .sdf; these classes take that place and forward every
// call to Npgsql, so that the queries run on PostgreSQL.

using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace System.Data.SqlServerCe {
    public sealed class SqlCeProviderFactory : DbProviderFactory {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() {
            return new SqlCeConnection();
        }
    }

    // Opens the PostgreSQL database named by the Data Source less ".sdf", with the other keys of
    // the connection string (Host, Port, Username, ...).
    public sealed class SqlCeConnection : DbConnection {
        private readonly NpgsqlConnection connection = new NpgsqlConnection();
        private string connectionString;

        public override string ConnectionString {
            get { return connectionString; }
            set {
                connectionString = value;
                // Unlike SQL Server Compact, which opens the .sdf file, this stub cuts the last
                // four characters off Data Source and hands the result to Npgsql as Database,
                // keeping the other keys. For example, Data Source=sales.sdf becomes
                // Database=sales. It does not check the suffix. A string without a Data Source key
                // throws from the builder's indexer.
                var builder = new DbConnectionStringBuilder { ConnectionString = value };
                var dataSource = (string)builder["Data Source"];
                builder.Remove("Data Source");
                builder["Database"] = dataSource.Substring(0, dataSource.Length - ".sdf".Length);
                connection.ConnectionString = builder.ConnectionString;
            }
        }

        public override string Database {
            get { return connection.Database; }
        }

        public override string DataSource {
            get { return connection.DataSource; }
        }

        public override string ServerVersion {
            get { return connection.ServerVersion; }
        }

        public override ConnectionState State {
            get { return connection.State; }
        }

        public override void ChangeDatabase(string databaseName) {
            connection.ChangeDatabase(databaseName);
        }

        public override void Open() {
            connection.Open();
        }

        public override void Close() {
            connection.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) {
            return connection.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand() {
            return new SqlCeCommand(connection.CreateCommand(), this);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                connection.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    // Rewrites only what LINQ to SQL's SQL needs for PostgreSQL: [name] becomes "name", and
    // SELECT TOP (n) ... becomes SELECT ... LIMIT n.
    public sealed class SqlCeCommand : DbCommand {
        private static readonly Regex BracketedName = new Regex(@"\[([^\]]*)\]");
        private static readonly Regex Top = new Regex(@"^SELECT TOP \((\d+)\) (.*)$", RegexOptions.Singleline);
        private readonly NpgsqlCommand command;
        private DbConnection connection;

        internal SqlCeCommand(NpgsqlCommand command, DbConnection connection) {
            this.command = command;
            this.connection = connection;
        }

        public override string CommandText {
            get { return command.CommandText; }
            set {
                // SQL Server Compact runs the text as given. This stub rewrites it, and the getter
                // returns the rewritten text. For example, SELECT TOP (1) [t0].[Id] FROM [dbo].[X]
                // AS [t0] becomes SELECT "t0"."Id" FROM "dbo"."X" AS "t0" LIMIT 1. The TOP rewrite
                // applies only when the whole text starts with that exact form.
                var text = BracketedName.Replace(value, "\"$1\"");
                command.CommandText = Top.Replace(text, "SELECT $2 LIMIT $1");
            }
        }

        public override int CommandTimeout {
            get { return command.CommandTimeout; }
            set { command.CommandTimeout = value; }
        }

        public override CommandType CommandType {
            get { return command.CommandType; }
            set { command.CommandType = value; }
        }

        public override bool DesignTimeVisible {
            get { return command.DesignTimeVisible; }
            set { command.DesignTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource {
            get { return command.UpdatedRowSource; }
            set { command.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbParameterCollection DbParameterCollection {
            get { return command.Parameters; }
        }

        protected override DbTransaction DbTransaction {
            get { return command.Transaction; }
            // Transactions are Npgsql's own objects, not SqlCeTransaction: BeginDbTransaction
            // hands back an NpgsqlTransaction, and this setter casts, so any other transaction
            // type throws InvalidCastException.
            set { command.Transaction = (NpgsqlTransaction)value; }
        }

        public override void Cancel() {
            command.Cancel();
        }

        public override int ExecuteNonQuery() {
            return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar() {
            return command.ExecuteScalar();
        }

        public override void Prepare() {
            command.Prepare();
        }

        protected override DbParameter CreateDbParameter() {
            return command.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) {
            return new SqlCeDataReader(command.ExecuteReader(behavior));
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                command.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    // LINQ to SQL looks this type up by name in the connection's assembly and reads results
    // through its typed getters.
    public sealed class SqlCeDataReader : DbDataReader {
        private readonly NpgsqlDataReader reader;

        internal SqlCeDataReader(NpgsqlDataReader reader) {
            this.reader = reader;
        }

        public override int Depth {
            get { return reader.Depth; }
        }

        public override int FieldCount {
            get { return reader.FieldCount; }
        }

        public override bool HasRows {
            get { return reader.HasRows; }
        }

        public override bool IsClosed {
            get { return reader.IsClosed; }
        }

        public override int RecordsAffected {
            get { return reader.RecordsAffected; }
        }

        public override object this[int ordinal] {
            get { return reader[ordinal]; }
        }

        public override object this[string name] {
            get { return reader[name]; }
        }

        public override bool GetBoolean(int ordinal) {
            return reader.GetBoolean(ordinal);
        }

        public override byte GetByte(int ordinal) {
            return reader.GetByte(ordinal);
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) {
            return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override char GetChar(int ordinal) {
            return reader.GetChar(ordinal);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) {
            return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override string GetDataTypeName(int ordinal) {
            return reader.GetDataTypeName(ordinal);
        }

        public override DateTime GetDateTime(int ordinal) {
            return reader.GetDateTime(ordinal);
        }

        public override decimal GetDecimal(int ordinal) {
            return reader.GetDecimal(ordinal);
        }

        public override double GetDouble(int ordinal) {
            return reader.GetDouble(ordinal);
        }

        public override IEnumerator GetEnumerator() {
            return reader.GetEnumerator();
        }

        public override Type GetFieldType(int ordinal) {
            return reader.GetFieldType(ordinal);
        }

        public override float GetFloat(int ordinal) {
            return reader.GetFloat(ordinal);
        }

        public override Guid GetGuid(int ordinal) {
            return reader.GetGuid(ordinal);
        }

        public override short GetInt16(int ordinal) {
            return reader.GetInt16(ordinal);
        }

        public override int GetInt32(int ordinal) {
            return reader.GetInt32(ordinal);
        }

        public override long GetInt64(int ordinal) {
            return reader.GetInt64(ordinal);
        }

        public override string GetName(int ordinal) {
            return reader.GetName(ordinal);
        }

        public override int GetOrdinal(string name) {
            return reader.GetOrdinal(name);
        }

        public override string GetString(int ordinal) {
            return reader.GetString(ordinal);
        }

        public override object GetValue(int ordinal) {
            return reader.GetValue(ordinal);
        }

        public override int GetValues(object[] values) {
            return reader.GetValues(values);
        }

        public override bool IsDBNull(int ordinal) {
            return reader.IsDBNull(ordinal);
        }

        public override bool NextResult() {
            return reader.NextResult();
        }

        public override bool Read() {
            return reader.Read();
        }

        public override void Close() {
            reader.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                reader.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
