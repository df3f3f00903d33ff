using System;
using System.Collections.Generic;

// Stand-in for the Access driver (ACE OLE DB 12.0) through which InsertSms queues SMS into
// PeltavexSMS.mdb (tbl_SMS_One) for the outside sending tool: Mono has no OLE DB (its
// OleDbConnection throws, even from its finalizer). Being in namespace BrameZa, these classes are
// found before System.Data.OleDb's, so InsertSms runs unchanged. A command is kept with its
// parameter values in AccessSmsQueue.Commands; nothing is sent.
namespace BrameZa
{
    public static class AccessSmsQueue
    {
        public static readonly List<KeyValuePair<string, object[]>> Commands = new List<KeyValuePair<string, object[]>>();
    }

    public class OleDbConnection : IDisposable
    {
        public string ConnectionString;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public void Open() { }

        public void Close() { }

        public void Dispose() { }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand();
        }
    }

    public class OleDbCommand : IDisposable
    {
        public string CommandText = "";
        public readonly OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            AccessSmsQueue.Commands.Add(new KeyValuePair<string, object[]>(CommandText, Parameters.ConvertAll(p => p.Value).ToArray()));
            return 1;
        }

        public void Dispose() { }
    }

    public class OleDbParameterCollection : List<KeyValuePair<string, object>>
    {
        public void AddWithValue(string name, object value)
        {
            Add(new KeyValuePair<string, object>(name, value));
        }
    }
}
