/*
 * Brings an existing SQL Server database up to a newer schema by creating three tables when they
 * are absent and adding columns to six existing tables when a named column is absent. Every step
 * opens its own connection from VarPublic.StrConnection, runs one guarded DDL statement with
 * ExecuteNonQuery and closes the connection, so a rerun finds each object present and changes
 * nothing. The steps run in a fixed order and nothing catches errors, so a SqlException from any
 * step leaves the later steps unrun.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmManageTable : Form
    {
        /// <summary>
        /// Runs the schema steps one after another; each statement checks for itself whether its
        /// change is needed, so calling the method on a database that already has every change runs
        /// all the statements without altering anything.
        /// </summary>
        private void AddChange1402()
        {
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // The sysobjects lookup matches any object type with that name, not only tables,
                // so an existing view or procedure called tbl_SetNetwork would also skip the
                // CREATE.
                var strSql = $"If not exists (select name from sysobjects where name = 'tbl_SetNetwork') CREATE TABLE [dbo].[tbl_SetNetwork]([chkNetLock][bit] NULL,[txtServerIP] [nvarchar] (50) NULL  ) ON[PRIMARY]";

                using (var da = new SqlCommand(strSql, connection))
                {
                    // The constructor already received the connection, so this assignment sets the
                    // same object again; ExecuteNonQuery needs an open connection here, which is
                    // why Open comes first.
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                // Close returns the connection before the using block disposes it, and the next
                // step opens a fresh one.
                connection.Close();
            }
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // Only IdSefaresh, DateFactor, NumberFactor and CloseNumber are NOT NULL, and none
                // has a default, so every insert must supply those four; no primary key or
                // identity is declared, so the schema does not stop duplicate IdSefaresh values.
                var strSql = $"If not exists (select name from sysobjects where name = 'Res_SefareshTotal') CREATE TABLE [dbo].[Res_SefareshTotal]([IdSefaresh][int] NOT NULL,  [DateFactor] [nvarchar] (20) NOT NULL, [NumberFactor] [int] NOT NULL,  [TimeFactor] [nvarchar] (10) NULL, [ZamanSefaresh] [nvarchar] (50) NULL,  [CodeMoshtari] [float] NULL, [NameMoshtari] [nvarchar] (250) NULL,  [NameGirandeh] [nvarchar] (250) NULL,\t[AddressMoshtari] [nvarchar] (250) NULL,  [TelMoshtari] [nvarchar] (50) NULL, [MobileMoshtari] [nvarchar] (50) NULL,  [DescFactor] [nvarchar] (250) NULL, [TedadNafar] [int] NULL,  [MizFactor] [nvarchar] (50) NULL, [PagerFactor] [nvarchar] (50) NULL,  [CodePeyk] [int] NULL, [FlagTasviyehPeyk] [bit] NULL,\t[NamePeyk] [nvarchar] (250) NULL,  [TimeRaftPeyk] [nvarchar] (10) NULL, [TimeBargashtPeyk] [nvarchar] (10) NULL,  [TimePeyk] [nvarchar] (10) NULL, [UserNewCode] [int] NULL,  [UserNewName] [nvarchar] (50) NULL, [UserNewDate] [nvarchar] (50) NULL,  [CurServies] [float] NULL, [CurHamle] [float] NULL, [CurPakage] [float] NULL,  [CurSayerAdd] [float] NULL, [DescCurSayer] [nvarchar] (50) NULL,  [CurMaliyat] [float] NULL, [CurTakhfif] [float] NULL, [CurPoz] [float] NULL,  [CodePoz] [int] NULL, [NamePoz] [nvarchar] (50) NULL, [CurNaghad] [float] NULL,  [CurMandeh] [float] NULL, [FlagCloseFactor] [bit] NULL, [ChkTasvieh] [bit] NULL,  [ChkEdit] [bit] NULL, [FlagCancel] [bit] NULL, [GroupWorkChap] [nvarchar] (50) NULL,  [CurRound] [float] NULL, [IdMiz] [int] NULL, [CurBed] [float] NULL,  [CurBes] [float] NULL, [NumberSanadAnbar] [int] NULL, [IdSanadAnbar] [int] NULL,  [NoeSefareshgiri] [nvarchar] (250) NULL, [CloseNumber] [float] NOT NULL) ON[PRIMARY]";

                using (var da = new SqlCommand(strSql, connection))
                {
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                connection.Close();
            }
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // IdSefareshSub, R_IdSefaresh and IdMenu are NOT NULL without defaults; no key or
                // foreign key constraint is declared on this table either.
                var strSql = $"If not exists (select name from sysobjects where name = 'Res_SefareshSubTotal') CREATE TABLE [dbo].[Res_SefareshSubTotal]([IdSefareshSub][int] NOT NULL,  [R_IdSefaresh] [int] NOT NULL, [Radif] [int] NULL, [IdMenu] [int] NOT NULL,  [NameMenu] [nvarchar] (50) NULL, [TedadSefaresh] [float] NULL, [CurMenu] [float] NULL,  [CurMenuTotal] [float] NULL, [DescSub] [nvarchar] (100) NULL, [NumberMiz] [int] NULL,  [NumberSandali] [int] NULL, [ValNoeCur] [int] NULL, [UserNewName] [nvarchar] (50) NULL,  [UserNewCode] [int] NULL, [UserNewDateTime] [nvarchar] (50) NULL, [FlagCancel] [bit] NULL,  [MahalChap] [nvarchar] (50) NULL, [FlagGhatee] [bit] NULL, [FlagSanadAnbar] [bit] NULL) ON[PRIMARY]";

                using (var da = new SqlCommand(strSql, connection))
                {
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                connection.Close();
            }
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // The INFORMATION_SCHEMA check looks only for the column, so the ALTER runs
                // whenever the column is missing; if Res_SetSoft itself does not exist the lookup
                // finds nothing, the ALTER fails and ExecuteNonQuery throws.
                var strSql = $"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Res_SetSoft'  and COLUMN_NAME = 'chkSoftWithClose')  Alter table [Res_SetSoft] add [chkSoftWithClose] [bit] NULL";

                // From here on the command is built without a connection, so the assignment below
                // is what lets ExecuteNonQuery run; without it the call throws
                // InvalidOperationException.
                using (var da = new SqlCommand(strSql))
                {
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                connection.Close();
            }
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                var strSql = $"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Sale_tbl_FactorSub'  and COLUMN_NAME = 'DescRadif')  Alter table [Sale_tbl_FactorSub] add [DescRadif] [nvarchar] (250) NULL";

                using (var da = new SqlCommand(strSql))
                {
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                connection.Close();
            }
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // DateVagozari is added as nvarchar(20) text, not as a date type, matching how
                // DateFactor is stored in Res_SefareshTotal.
                var strSql = $"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'KhaDaryaftany'  and COLUMN_NAME = 'DateVagozari')  Alter table [KhaDaryaftany] add [DateVagozari] [nvarchar] (20) NULL";

                using (var da = new SqlCommand(strSql))
                {
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                connection.Close();
            }
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // CurPoz on Sale_tbl_Factor uses float, the same type as CurPoz in
                // Res_SefareshTotal.
                var strSql = $"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Sale_tbl_Factor'  and COLUMN_NAME = 'CurPoz')  Alter table [Sale_tbl_Factor] add [CurPoz] [float] NULL";

                using (var da = new SqlCommand(strSql))
                {
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                connection.Close();
            }
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                var strSql = $"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Res_SetSoft'  and COLUMN_NAME = 'txtCodePerForKart')  Alter table [Res_SetSoft] add [txtCodePerForKart] [float] NULL";

                using (var da = new SqlCommand(strSql))
                {
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                connection.Close();
            }
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // The guard tests only txtCurKharid; FlagBargashtSub and DescRadif are added in
                // the same ALTER, so all three are added together when txtCurKharid is missing and
                // none is added when it exists, whatever the state of the other two.
                var strSql = $"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Sale_tbl_FactorSubPish'  and COLUMN_NAME = 'txtCurKharid')  Alter table [Sale_tbl_FactorSubPish] add [txtCurKharid] [float] NULL,  [FlagBargashtSub] [bit] NULL, [DescRadif] [nvarchar] (250) NULL";

                using (var da = new SqlCommand(strSql))
                {
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                connection.Close();
            }
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // Same single-column guard: CodeDasteh2 is added only in the run that also adds
                // CodeDasteh1.
                var strSql = $"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'tbl_Moshtarek'  and COLUMN_NAME = 'CodeDasteh1')  Alter table [tbl_Moshtarek] add [CodeDasteh1] [int] NULL,  [CodeDasteh2] [int] NULL";

                using (var da = new SqlCommand(strSql))
                {
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                connection.Close();
            }
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // cmbPer is the tested column; idPer follows it in the same ALTER and is skipped
                // whenever cmbPer already exists.
                var strSql = $"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'ComRezerve'  and COLUMN_NAME = 'cmbPer')  Alter table [ComRezerve] add [cmbPer] [nvarchar] (255) NULL,  [idPer] [int] NULL";

                using (var da = new SqlCommand(strSql))
                {
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                connection.Close();
            }
            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // Last step; a failure here still leaves every earlier change in place, since each
                // statement commits on its own connection with no enclosing transaction.
                var strSql = $"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'tbl_SetPrinter'  and COLUMN_NAME = 'chkPrintForItems')  Alter table [tbl_SetPrinter] add [chkPrintForItems] [bit] NULL";

                using (var da = new SqlCommand(strSql))
                {
                    da.Connection = connection;
                    da.ExecuteNonQuery();
                }

                connection.Close();
            }
        }
    }
}
