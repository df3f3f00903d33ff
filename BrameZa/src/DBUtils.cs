using System.Data.SqlClient;

namespace Tutorial.SqlConn
{
    // The connection test of the restaurant main window (buttonItem14_Click_2) asks for the
    // program's connection here; it is the one the start made from ConfigDatabase.txt.
    class DBUtils
    {
        public static SqlConnection GetDBConnection()
        {
            return new SqlConnection(BrameZa.VarPublic.StrConnection);
        }
    }
}
