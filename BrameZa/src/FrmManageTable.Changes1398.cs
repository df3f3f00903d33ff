/*
 * Brings an existing SQL Server database up to a newer schema by running a fixed list of guarded
 * DDL batches, each of which adds columns or creates a table only when a catalog lookup shows the
 * object is missing. AddChange1398 works through the batches from top to bottom. Each batch opens
 * a fresh connection from VarPublic.StrConnection, so no connection, command or transaction is
 * shared between batches. Because every batch checks before it changes anything, the method can
 * run again on a database that is already current and will change nothing more. Several batches
 * alter tables that earlier batches create, so the order of the blocks must be kept.
 */
namespace BrameZa
{
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmManageTable : Form
    {
        /// <summary>
        /// Runs every schema step in sequence on the calling thread and returns nothing; success is
        /// signalled only by reaching the end without an exception. No transaction wraps the steps,
        /// so each one commits on its own. If any ExecuteNonQuery throws, the exception leaves this
        /// method, the steps before it stay applied and the steps after it are not attempted.
        /// Calling the method again resumes cleanly, because every finished step finds its object
        /// present and skips.
        /// </summary>
        private void AddChange1398()
        {
            // Each step gets its own connection inside a using block. If ExecuteNonQuery throws
            // and the Close call below is skipped, disposal at the closing brace still closes the
            // connection.
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // The guard checks only FlagSanadAnbar; all three columns are added in one ALTER
                // TABLE statement, so they appear together or not at all. A column appended to
                // this list later would be skipped on every database that already has
                // FlagSanadAnbar, so a new column needs its own guarded step. The lookup filters
                // INFORMATION_SCHEMA.COLUMNS by table name alone, so a same-named table in another
                // schema also satisfies it. Default 0 fills only rows inserted later without a
                // value; rows already present get NULL, because the nullable columns are added
                // without WITH VALUES.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Sale_tbl_Factor' " +
                     " and COLUMN_NAME = 'FlagSanadAnbar') " +
                     " Alter table [Sale_tbl_Factor] add [FlagSanadAnbar] bit default 0, " +
                     " [NumberSandAnbar] int default 0, [IdSanadAnbar] int default 0";
                // The command is created without a connection and bound to the open one before it
                // executes. ExecuteNonQuery needs an open connection, which is why conn.Open comes
                // first in every block.
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    // When the guard finds the column, the IF skips the ALTER and this call
                    // completes without changing the table.
                    cmd.ExecuteNonQuery();
                }
                // Closes before the using block ends; Dispose at the closing brace would also
                // close it.
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Same pattern, keyed on CodePoz alone. NamePoz gets an empty-string default
                // instead of NULL for rows inserted later without a value, but rows that exist
                // when the column is added still hold NULL in both columns.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Sale_tbl_Factor' " +
                     " and COLUMN_NAME = 'CodePoz') " +
                     " Alter table [Sale_tbl_Factor] add [CodePoz] int default 0, " +
                     " [NamePoz] [nvarchar] (150) default ''";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Opt_tbl_Setting is not created in this method, so it must already exist. If it
                // did not, the guard would find no matching column, the ALTER would run against a
                // missing table, and SQL Server would raise an error that ends the method before
                // any later step. txtCodeDefault is float, so its values are approximate binary
                // numbers rather than exact decimals.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Opt_tbl_Setting' " +
                     " and COLUMN_NAME = 'chkCodeDefault') " +
                     " Alter table [Opt_tbl_Setting] add [chkCodeDefault] bit default 0, " +
                     " [txtCodeDefault] float default 0";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Five columns keyed on chkTarazo: one bit flag and four ints, each defaulting to
                // 0 for rows inserted without a value. A database that already has chkTarazo is
                // treated as having all five.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Opt_tbl_Setting' " +
                     " and COLUMN_NAME = 'chkTarazo') " +
                     " Alter table [Opt_tbl_Setting] add [chkTarazo] bit default 0, " +
                     " [txtPishTarazo] int default 0,  [txtCodeKalaTarazo] int default 0, " +
                     " [txtVaznTarazo] int default 0, [txtTedadAsharTarazo] int default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Res_SetSoft gets two bit flags here, keyed on chkBarCode. Later steps add
                // NoeSodorHavaleh, chkBedBes, chkTakhfif and txtTakhfif to the same table, each
                // under its own guard, so every group is applied independently of the others.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Res_SetSoft' " +
                     " and COLUMN_NAME = 'chkBarCode') " +
                     " Alter table [Res_SetSoft] add [chkBarCode] bit default 0, " +
                     " [chkNoSabtNoTolid] bit default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Creation is guarded through sysobjects, which lists every kind of object, not
                // only tables. A view, procedure or constraint already named Res_Tolid would make
                // the IF skip the CREATE. The lookup also ignores the schema, so it matches by
                // bare name, while the table itself is created as dbo.Res_Tolid.
                string sql = "If not exists (select name from sysobjects where name = 'Res_Tolid') " +
                     " CREATE TABLE [dbo].[Res_Tolid](" +
                     " [IdTolid][int] IDENTITY(1, 1) NOT NULL, " +
                     " [DateTolid] [nvarchar] (50) NULL,	[DescTolid] [nvarchar] (150) NULL, " +
                     " CONSTRAINT[PK_Res_Tolid] PRIMARY KEY CLUSTERED " +
                     " ([IdTolid] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                     " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                     " ON[PRIMARY]) ON[PRIMARY]";
                // Here the connection is passed to the constructor and also assigned on the next
                // line; either way the command runs on the connection opened above.
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // No foreign key is declared on R_IdTolid or any other column, so the database
                // checks no link between this table and Res_Tolid. Any int or NULL is accepted,
                // and deleting a Res_Tolid row leaves matching rows here untouched. TedadMenu is
                // float, so quantities are stored as approximate values.
                string sql = "If not exists (select name from sysobjects where name = 'Res_TolidSub') " +
                     " CREATE TABLE [dbo].[Res_TolidSub]([IdSubTolid][int] IDENTITY(1, 1) NOT NULL, " +
                     " [R_IdTolid] [int] NULL, [CodeMenu] [int] NULL, [NameMenu] [nvarchar] (150) NULL, " +
                     " [TedadMenu] [float] NULL, CONSTRAINT[PK_Res_TolidSub] PRIMARY KEY CLUSTERED " +
                     " ([IdSubTolid] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                     " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                     " ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Unlike the other tables created here, every column is NOT NULL. An insert must
                // supply R_IdGhaza, R_IdGhazaSub, R_NameGhaza and Tedad or it fails; only
                // IdR_Ghaza is filled by the server. R_NameGhaza takes at most 50 characters, and
                // a longer value makes the insert fail rather than be cut.
                string sql = "If not exists (select name from sysobjects where name = 'Res_tblGhaza_R_Ghaza') " +
                     " CREATE TABLE [dbo].[Res_tblGhaza_R_Ghaza](" +
                     " [IdR_Ghaza][int] IDENTITY(1, 1) NOT NULL, [R_IdGhaza] [int] NOT NULL, " +
                     " [R_IdGhazaSub] [int] NOT NULL, [R_NameGhaza] [nvarchar] (50) NOT NULL, " +
                     " [Tedad] [float] NOT NULL" +
                     " CONSTRAINT[PK_Res_tblGhaza_R_Ghaza] PRIMARY KEY CLUSTERED " +
                     " ([IdR_Ghaza] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                     " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                     " ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // This step must stay after the one that creates Res_Tolid. On a database that
                // lacked the table, that step has just made it, so this ALTER finds the table and
                // adds the three columns, keyed on FlagCloseTolid. If the order were swapped, the
                // ALTER would fail on a missing table.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Res_Tolid' and COLUMN_NAME = 'FlagCloseTolid') " +
                     " Alter table [Res_Tolid] add [FlagCloseTolid] bit default 0, " +
                     " [NumberSanadAnbar] int default 0, [IdSanadAnbar] int default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Depends on the earlier creation of Res_TolidSub. The same pair of flags goes
                // onto Res_SefareshSub in the next step; the two guards are separate, so each
                // table is brought up to date regardless of the other's state.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Res_TolidSub' " +
                     " and COLUMN_NAME = 'FlagGhatee') " +
                     " Alter table [Res_TolidSub] add [FlagGhatee] bit default 0, " +
                     " [FlagSanadAnbar] bit default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Res_SefareshSub is not created in this method and must already exist. If it does
                // not, the ALTER raises an error and every remaining step is skipped for this run.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Res_SefareshSub' " +
                     " and COLUMN_NAME = 'FlagGhatee') " +
                     " Alter table [Res_SefareshSub] add [FlagGhatee] bit default 0, " +
                     " [FlagSanadAnbar] bit default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // A single nullable nvarchar(50) with no default, so existing and newly inserted
                // rows hold NULL until code writes a value.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Res_SetSoft' " +
                     " and COLUMN_NAME = 'NoeSodorHavaleh') " +
                     " Alter table [Res_SetSoft] add [NoeSodorHavaleh] [nvarchar] (50) NULL ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // There is no unique constraint on NumberSoft, NumberForm and NumberSection, so
                // the database allows several rows with the same combination; only IdFont is
                // unique. ColorFont and TypeFont are stored as text of up to 50 characters.
                string sql = "If not exists (select name from sysobjects where name = 'ComTableFont') " +
                     " CREATE TABLE [dbo].[ComTableFont]([IdFont][int] IDENTITY(1, 1) NOT NULL, " +
                     " [NumberSoft] [int] NULL, [NumberForm] [int] NULL, [NameForm] [nvarchar] (50) NULL, " +
                     " [NumberSection] [int] NULL, [NameSection] [nvarchar] (50) NULL, " +
                     " [NameFont] [nvarchar] (50) NULL, [SizeFont] [int] NULL, " +
                     " [ColorFont] [nvarchar] (50) NULL, [TypeFont] [nvarchar] (50) NULL, " +
                     " CONSTRAINT[PK_ComTableFont] PRIMARY KEY CLUSTERED ( " +
                     " [IdFont] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                     " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                     " ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // TypeBedBes and FlagPardakht are nullable bits, so each holds 0, 1 or NULL.
                // DateBedBes and DatePardakht are nvarchar, so ordering or comparing them in SQL
                // compares text, not calendar values. CurBedBes is float.
                string sql = "If not exists (select name from sysobjects where name = 'Res_BedBes') " +
                     " CREATE TABLE [dbo].[Res_BedBes]([IdBedBes][int] IDENTITY(1, 1) NOT NULL, " +
                     " [R_CodeMoshtari] [int] NULL, [R_NameMoshtari] [nvarchar] (250) NULL, " +
                     " [DateBedBes] [nvarchar] (50) NULL, [TypeBedBes] [bit] NULL, " +
                     " [CurBedBes] [float] NULL,	[DescPardakht] [nvarchar] (500) NULL, " +
                     " [DatePardakht] [nvarchar] (50) NULL, [FlagPardakht] [bit] NULL, " +
                     " [UserNew] [nvarchar] (50) NULL, [UserPardakht] [nvarchar] (50) NULL, " +
                     " CONSTRAINT[PK_Res_BedBes] PRIMARY KEY CLUSTERED([IdBedBes] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                     " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                     " ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // A further Res_SetSoft flag under its own guard. Rows already present hold NULL
                // in it; later inserts without a value get 0.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Res_SetSoft' " +
                     " and COLUMN_NAME = 'chkBedBes') " +
                     " Alter table [Res_SetSoft] add [chkBedBes] bit default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Adds CurBed and CurBes to Res_Sefaresh, keyed on CurBed. The columns are
                // nullable and added without WITH VALUES, so rows already in the table receive
                // NULL rather than the default 0. That is why the update below follows on the same
                // connection.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Res_Sefaresh' " +
                     " and COLUMN_NAME = 'CurBed') " +
                     " Alter table [Res_Sefaresh] add [CurBed] float default 0, " +
                     " [CurBes] float default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                // Backfills rows where both amounts are NULL. Example: a row with CurBed NULL and
                // CurBes NULL becomes 0 and 0; a row with CurBed 500 and CurBes NULL is left as
                // is, because both must be NULL. The update runs on every call, not only when the
                // columns were just added, so a row later saved with both values NULL is also
                // reset to 0.
                using (var cmd = new SqlCommand("Update Res_Sefaresh Set CurBed = 0, " +
                    " CurBes = 0  Where (CurBed IS NULL And CurBes IS NULL)", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Res_Tolid gains IsMandeh under its own guard, so it is added even on databases
                // where the FlagCloseTolid group is already present.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Res_Tolid' " +
                     " and COLUMN_NAME = 'IsMandeh') " +
                     " Alter table [Res_Tolid] add [IsMandeh] bit default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // The matching IsMandehSub flag on Res_TolidSub. Its guard is separate from the
                // one on Res_Tolid, so either table can be missing its flag while the other has
                // it.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Res_TolidSub' " +
                     " and COLUMN_NAME = 'IsMandehSub') " +
                     " Alter table [Res_TolidSub] add [IsMandehSub] bit default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // R_CodeUser has no unique constraint, so the database allows several
                // AccSetPrintSanad rows for one user value. The three chk columns are nullable
                // bits without defaults, so a new row holds NULL in any of them that the insert
                // leaves out.
                string sql = "If not exists (select name from sysobjects where name = 'AccSetPrintSanad') " +
                     " CREATE TABLE [dbo].[AccSetPrintSanad]([IdSetUser][int] IDENTITY(1, 1) NOT NULL, " +
                     " [R_CodeUser] [int] NULL, [chkPrintYes] [bit] NULL, [chkSendPrinter] [bit] NULL, " +
                     " [chkSetPrinter] [bit] NULL, [DescSanad] [nvarchar] (150) NULL, " +
                     " [SoftWareName] [nvarchar] (50) NULL, CONSTRAINT[PK_AccSetPrintSanad] PRIMARY KEY CLUSTERED( " +
                     " [IdSetUser] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                     " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Six columns in two groups, keyed only on FlagGhateeTedadi. The Riali group is
                // added in the same statement, so a database that has FlagGhateeTedadi is assumed
                // to have FlagGhateeRiali and the rest. Dates are nvarchar(20) text and user names
                // nvarchar(50).
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                     " where TABLE_NAME = 'Store_SanadResid' " +
                     " and COLUMN_NAME = 'FlagGhateeTedadi') " +
                     " Alter table [Store_SanadResid] add [FlagGhateeTedadi] bit default 0, " +
                     " [DateGhateeTedadi] [nvarchar] (20) NULL, [UserGhateeTedadi] [nvarchar] (50) NULL, " +
                     " [FlagGhateeRiali] bit default 0, [DateGhateeRiali] [nvarchar] (20) NULL, " +
                     " [UserGhateeRiali] [nvarchar] (50) NULL ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Another Res_Tolid flag with its own guard; it defaults to 0 for new rows and is
                // NULL on rows already present.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Res_Tolid' and COLUMN_NAME = 'IsSazmani') " +
                      " Alter table [Res_Tolid] add [IsSazmani] bit default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // The Res_TolidSub counterpart of IsSazmani, guarded separately, so each table
                // gets its flag whatever state the other is in.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Res_TolidSub' " +
                      " and COLUMN_NAME = 'IsSazmaniSub') " +
                      " Alter table [Res_TolidSub] add [IsSazmaniSub] bit default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Two nullable nvarchar(250) columns keyed on cmbDasteh1, with no default, so they
                // stay NULL until written. tbl_Moshtarek is not created here and must already
                // exist.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'tbl_Moshtarek' " +
                      " and COLUMN_NAME = 'cmbDasteh1') " +
                      " Alter table [tbl_Moshtarek] add [cmbDasteh1] [NVARCHAR] (250) NULL, " +
                      " [cmbDasteh2] [NVARCHAR] (250) NULL ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Adds the chkTablet flag to SecUserMaster. Existing rows get NULL and later
                // inserts without a value get 0.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'SecUserMaster' " +
                      " and COLUMN_NAME = 'chkTablet') " +
                      " Alter table [SecUserMaster] add [chkTablet] bit default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Res_TasbitDate has a single nullable text column and no identity or key. The
                // database does not limit how many rows it holds or stop duplicate values, so code
                // that reads it must handle zero, one or several rows.
                string sql = "If not exists (select name from sysobjects where name = 'Res_TasbitDate') " +
                      " CREATE TABLE [dbo].[Res_TasbitDate]([DateTasbit][nvarchar](50) NULL) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // IdSanadKharidSub carries no foreign key, so the database does not check it
                // against any other table. CodeKala is float, which stores whole numbers exactly
                // only up to 2 to the power of 53. TedadKharid and TedadMasraf are both float, and
                // FlagEnd is a nullable bit.
                string sql = "If not exists (select name from sysobjects where name = 'Store_FIFO') " +
                      " CREATE TABLE [dbo].[Store_FIFO]([IdFIFO][int] IDENTITY(1, 1) NOT NULL, " +
                      " [IdSanadKharidSub] [int] NULL, [CodeKala] [float] NULL, [TedadKharid] [float] NULL, " +
                      " [CurKharidVahed] [float] NULL, [TedadMasraf] [float] NULL, [FlagEnd] [bit] NULL, " +
                      " [DateTasir] [nvarchar] (20) NULL, CONSTRAINT[PK_Store_FIFO] PRIMARY KEY CLUSTERED( " +
                      " [IdFIFO] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                      " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                      " ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Adds a bit flag and a float value to Res_SetSoft, keyed on chkTakhfif; both
                // default to 0 for new rows and are NULL on existing ones.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Res_SetSoft' " +
                      " and COLUMN_NAME = 'chkTakhfif') " +
                      " Alter table [Res_SetSoft] add [chkTakhfif] bit default 0, " +
                      " [txtTakhfif] float default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // FormFont is a table apart from ComTableFont with its own columns: FontSize is
                // float here against int there, and style and color are nvarchar(100). CodeForm
                // and CodeSubForm are not unique, so several rows may share a pair.
                string sql = "If not exists (select name from sysobjects where name = 'FormFont') " +
                      " CREATE TABLE [dbo].[FormFont]([IdFont][int] IDENTITY(1, 1) NOT NULL, " +
                      " [CodeForm] [int] NULL, [CodeSubForm] [int] NULL, " +
                      " [FontName] [nvarchar] (100) NULL, [FontSize] [float] NULL, " +
                      " [FontStyle] [nvarchar] (100) NULL, [FontColor] [nvarchar] (100) NULL, " +
                      " CONSTRAINT[PK_FormFont] PRIMARY KEY CLUSTERED( " +
                      " [IdFont] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                      " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                      " ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // ResSmsSet is created without the dbo prefix, so it lands in the default schema
                // of the connecting user. It has an identity column but no primary key constraint,
                // so the table is a heap with no key the database enforces. txtTimeAs and
                // txtTimeTa hold times as text.
                string sql = "If not exists (select name from sysobjects where name = 'ResSmsSet') " +
                       " CREATE TABLE [ResSmsSet]([IdSmsSet][int] IDENTITY(1, 1) NOT NULL, " +
                       " [chkSmsOn] [bit] NULL, [chkSmsFactor] [bit] NULL, [chkSmsEshterak] [bit] NULL, " +
                       " [chkItemFactor] [bit] NULL, [chkCurFactor] [bit] NULL, [chkNameRes] [bit] NULL, " +
                       " [txtTimeAs] [nvarchar] (50) NULL, [txtTimeTa] [nvarchar] (50) NULL, " +
                       " [chkSmsPeyk] [bit] NULL, [txtDescPeyk] [nvarchar] (500) NULL, " +
                       " [chkSmsTavalod] [bit] NULL, [txtDescTavalod] [nvarchar] (500) NULL, " +
                       " [chkThanks] [bit] NULL, [txtDescThanks] [nvarchar] (500) NULL, " +
                       " [chkDelFactor] [bit] NULL, [chkEdit] [bit] NULL, [chkSumForosh] [bit] NULL, " +
                       " [chkYadavari] [bit] NULL, [txtDayYadavari] [int] NULL, " +
                       " [txtDescYadavari] [nvarchar] (500) NULL) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // CompanyBaseInfo has neither an identity column nor a key. Every column is a
                // nullable nvarchar, so the database places no limit on the number of rows and
                // checks no formats.
                string sql = "If not exists (select name from sysobjects where name = 'CompanyBaseInfo') " +
                       " CREATE TABLE [dbo].[CompanyBaseInfo]([txtName][nvarchar](150) NULL, " +
                       " [txtNameModir] [nvarchar] (150) NULL,	[txtCodeMelliModir] [nvarchar] (150) NULL, " +
                       " [txtEmailModir] [nvarchar] (150) NULL, [txtMobile] [nvarchar] (150) NULL, " +
                       " [txtTel] [nvarchar] (150) NULL, [txtCodeEghtesadi] [nvarchar] (150) NULL, " +
                       " [txtEmailCo] [nvarchar] (150) NULL, [txtShenaseMelli] [nvarchar] (150) NULL, " +
                       " [txtWebSite] [nvarchar] (150) NULL, [txtCodeSabt] [nvarchar] (150) NULL, " +
                       " [txtAddress] [nvarchar] (500) NULL) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // DarsadTakhfif is float with default 0. Res_tblGhaza is not created here and must
                // already exist.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Res_tblGhaza' " +
                      " and COLUMN_NAME = 'DarsadTakhfif') " +
                      " Alter table [Res_tblGhaza] add [DarsadTakhfif] float default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // The default here is 10, not 0. Rows already in tbl_CallerSet get NULL when the
                // column is added, while a row inserted later without a value gets 10.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'tbl_CallerSet' " +
                      " and COLUMN_NAME = 'txtTedadView') " +
                      " Alter table [tbl_CallerSet] add [txtTedadView] int default 10 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // The key is idKhadamat. Olaviyat, CodeGroupKhadamat and CodeKhadamat are plain
                // nullable ints with no uniqueness, so duplicate codes are allowed. CurKhadamat
                // and PorsantKhadamat are float; RakedKhadamat is a nullable bit.
                string sql = "If not exists (select name from sysobjects where name = 'Service_Khadamt') " +
                       " CREATE TABLE [dbo].[Service_Khadamt]([idKhadamat][int] IDENTITY(1, 1) NOT NULL, " +
                       " [Olaviyat] [int] NULL, [NameKhadamatF] [nvarchar] (100) NULL, " +
                       " [NameKhadamatE] [nvarchar] (100) NULL, [CurKhadamat] [float] NULL, " +
                       " [PorsantKhadamat] [float] NULL, [GroupKhadamat] [nvarchar] (100) NULL, " +
                       " [CodeGroupKhadamat] [int] NULL, [RakedKhadamat] [bit] NULL, " +
                       " [CodeKhadamat] [int] NULL, " +
                       " CONSTRAINT[PK_Service_Khadamt] PRIMARY KEY CLUSTERED( " +
                       " [idKhadamat] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                       " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON,  ALLOW_PAGE_LOCKS = ON) " +
                       " ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // FactorDate and FactorTime allow at most 10 characters, and a longer value makes
                // the insert fail. The amount columns are all float. The table name after [dbo].
                // is unbracketed, which works because it holds no spaces or reserved words.
                string sql = "If not exists (select name from sysobjects where name = 'Service_FactorMake_up') " +
                      " CREATE TABLE [dbo].Service_FactorMake_up([FactorID][int] IDENTITY(1, 1) NOT NULL, " +
                      " [FactorNumber] [int] NULL,[FactorDate] [nvarchar] (10) NULL, " +
                      " [FactorTime] [nvarchar] (10) NULL,[CustomerCode] [int] NULL,[CustomerName] [nvarchar] (100) NULL, " +
                      " [CustomerAddress] [nvarchar] (255) NULL,[CustomerTel] [nvarchar] (20) NULL, " +
                      " [CustomerMobile] [nvarchar] (20) NULL,[FactorDesc] [nvarchar] (255) NULL, " +
                      " [FactorCurItems] [float] NULL,[FactorCurEzafat] [float] NULL,[FactorCurMaliyat] [float] NULL, " +
                      " [FactorCurTakhfif] [float] NULL,[FactorCur] [float] NULL,[FactorCurPardakhti] [float] NULL, " +
                      " [FactorCurMandeh] [float] NULL,[UserNew] [nvarchar] (50) NULL,[DateNew] [nvarchar] (50) NULL, " +
                      " [UserEdit] [nvarchar] (50) NULL,[DateEdit] [nvarchar] (50) NULL,[DelUser] [nvarchar] (50) NULL, " +
                      " [DateDel] [nvarchar] (50) NULL,[FlagDel] [bit] NULL,[CurBed] [float] NULL, " +
                      " [CurBes] [float] NULL, [CurPoz] [float] NULL, [CodePoz] [int] NULL, [NamePoz] [nvarchar] (50) NULL, " +
                      " [CurNaghad] [float] NULL, [ChkTasvieh] [bit] NULL, " +
                      " CONSTRAINT[PK_Service_FactorMake_up] PRIMARY KEY CLUSTERED( " +
                      " [FactorID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, " +
                      " ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Created without the dbo prefix, so it goes into the connecting user's default
                // schema. R_IdFactor has no foreign key to Service_FactorMake_up. PorsantDarsad is
                // int while DarsadTakhfif is float, so the commission percentage holds whole
                // numbers only.
                string sql = "If not exists (select name from sysobjects where name = 'Service_FactorSubMake_up') " +
                      " CREATE TABLE [Service_FactorSubMake_up]([IdFactorSub][int] IDENTITY(1, 1) NOT NULL, " +
                      " [R_IdFactor] [int] NULL,[R_DateFactor] [nvarchar] (50) NULL,[R_NumFactor] [int] NULL, " +
                      " [Radif] [int] NULL,[CodeKhadamat] [float] NULL,[DescKhadamat] [nvarchar] (250) NULL, " +
                      " [Tedad] [float] NULL,[FiVahed] [float] NULL,[CurTedad] [float] NULL,[DarsadTakhfif] [float] NULL, " +
                      " [CurTakhfif] [float] NULL,[CurTotal] [float] NULL,[CodePer] [int] NULL,[NamePer] [nvarchar] (100) NULL, " +
                      " [PorsantDarsad] [int] NULL,[PorsantCur] [float] NULL, [FlagDel] [bit] NULL, [UserNew] [nvarchar] (50) NULL, " +
                      " [DateNew] [nvarchar] (50) NULL,[UserEdit] [nvarchar] (50) NULL,[DateEdit] [nvarchar] (50) NULL, " +
                      " [UserDel] [nvarchar] (50) NULL, [DateDel] [nvarchar] (50) NULL, " +
                      " CONSTRAINT[PK_Service_FactorSubMake_up] PRIMARY KEY CLUSTERED([IdFactorSub] ASC) " +
                      " WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, " +
                      " ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // A second Res_Sefaresh group under its own guard, keyed on NumberSanadAnbar. It
                // is independent of the CurBed step, so either group can be added without the
                // other.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Res_Sefaresh' " +
                      " and COLUMN_NAME = 'NumberSanadAnbar') " +
                      " Alter table [Res_Sefaresh] add [NumberSanadAnbar] int default 0, " +
                      " [IdSanadAnbar] int default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // BarCode is nvarchar(20) with no unique constraint, so two services may share a
                // code. TedadLabel and TedadCover are ints, and chkNoTakhfif and chkNoNamayesh are
                // nullable bits without defaults.
                string sql = "If not exists (select name from sysobjects where name = 'Laundry_Khadamat') " +
                     " CREATE TABLE [dbo].[Laundry_Khadamat]([idKhadamat][int] IDENTITY(1, 1) NOT NULL, " +
                     " [OlaviyatNamayesh] [int] NULL, [GroupKhadamat] [nvarchar] (100) NULL, " +
                     " [CodeGroupKhadamat] [int] NULL, [NameKhadamat] [nvarchar] (150) NULL, " +
                     " [CurKhadamat] [float] NULL, [NameEn] [nvarchar] (150) NULL, " +
                     " [BarCode] [nvarchar] (20) NULL, [TedadLabel] [int] NULL,  [TedadCover] [int] NULL,  " +
                     " [DarsadTakhfif] [float] NULL, [chkNoTakhfif] [bit] NULL, [chkNoNamayesh] [bit] NULL, " +
                     " CONSTRAINT[PK_Laundry_Khadamat] PRIMARY KEY CLUSTERED( " +
                     " [idKhadamat] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, " +
                     " ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Laundry_Factor has the same column list as Service_FactorMake_up but is created
                // without the dbo prefix, so it goes into the connecting user's default schema. As
                // with the other sysobjects guards, the name check ignores the schema.
                string sql = "If not exists (select name from sysobjects where name = 'Laundry_Factor') " +
                    " CREATE TABLE Laundry_Factor([FactorID][int] IDENTITY(1, 1) NOT NULL, " +
                    " [FactorNumber] [int] NULL,[FactorDate] [nvarchar] (10) NULL, " +
                    " [FactorTime] [nvarchar] (10) NULL,[CustomerCode] [int] NULL,[CustomerName] [nvarchar] (100) NULL, " +
                    " [CustomerAddress] [nvarchar] (255) NULL,[CustomerTel] [nvarchar] (20) NULL, " +
                    " [CustomerMobile] [nvarchar] (20) NULL,[FactorDesc] [nvarchar] (255) NULL, " +
                    " [FactorCurItems] [float] NULL,[FactorCurEzafat] [float] NULL,[FactorCurMaliyat] [float] NULL, " +
                    " [FactorCurTakhfif] [float] NULL,[FactorCur] [float] NULL,[FactorCurPardakhti] [float] NULL, " +
                    " [FactorCurMandeh] [float] NULL,[UserNew] [nvarchar] (50) NULL,[DateNew] [nvarchar] (50) NULL, " +
                    " [UserEdit] [nvarchar] (50) NULL,[DateEdit] [nvarchar] (50) NULL,[DelUser] [nvarchar] (50) NULL, " +
                    " [DateDel] [nvarchar] (50) NULL,[FlagDel] [bit] NULL,[CurBed] [float] NULL, " +
                    " [CurBes] [float] NULL, [CurPoz] [float] NULL, [CodePoz] [int] NULL, [NamePoz] [nvarchar] (50) NULL, " +
                    " [CurNaghad] [float] NULL, [ChkTasvieh] [bit] NULL, " +
                    " CONSTRAINT[PK_Laundry_Factor] PRIMARY KEY CLUSTERED( " +
                    " [FactorID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, " +
                    " ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // FlagCloseAshkhas is added only when FalgCloseStore is missing, since both
                // columns share one ALTER. Queries must use the column names exactly as written
                // here, because SQL Server matches column names literally apart from case.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'SecYearTotal' " +
                      " and COLUMN_NAME = 'FalgCloseStore') " +
                      " Alter table [SecYearTotal] add [FalgCloseStore] bit default 0, " +
                      " [FlagCloseAshkhas] bit default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // The same FalgCloseStore name is reused on Store_SanadResid, with a guard scoped
                // to that table name, so the SecYearTotal step does not affect this one.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Store_SanadResid' " +
                      " and COLUMN_NAME = 'FalgCloseStore') " +
                      " Alter table [Store_SanadResid] add [FalgCloseStore] bit default 0";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // The detail table gets FalgCloseStoreSub, a different column name from its
                // header, under its own guard.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Store_SanadResidSub' " +
                      " and COLUMN_NAME = 'FalgCloseStoreSub') " +
                      " Alter table [Store_SanadResidSub] add [FalgCloseStoreSub] bit default 0";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Store_SanadMasraf gets the same header flag as Store_SanadResid; the table must
                // already exist, or the ALTER raises an error that ends the run.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Store_SanadMasraf' " +
                      " and COLUMN_NAME = 'FalgCloseStore') " +
                      " Alter table [Store_SanadMasraf] add [FalgCloseStore] bit default 0";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // The last of the four close-store flags, on Store_SanadMasrafSub. Each of the
                // four steps is independent, so a partly upgraded database picks up only what it
                // lacks.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Store_SanadMasrafSub' " +
                      " and COLUMN_NAME = 'FalgCloseStoreSub') " +
                      " Alter table [Store_SanadMasrafSub] add [FalgCloseStoreSub] bit default 0";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // The primary key constraint is named PK_Com_EnteghalHesabAshkhas rather than
                // after the table. Constraint names must be unique within a schema, so the CREATE
                // fails if another object already uses that name, even when the sysobjects check
                // on the table name passed. CodeAshkhas is float and YearEnteghal int.
                string sql = "If not exists (select name from sysobjects where name = 'ComEnteghalHesabAshkhas') " +
                       " CREATE TABLE [dbo].[ComEnteghalHesabAshkhas]([IdRec][int] IDENTITY(1, 1) NOT NULL, " +
                       " [YearEnteghal] [int] NULL, [CodeAshkhas] [float] NULL, " +
                       " [NameAshkhas] [nvarchar] (250) NULL, [CurBed] [float] NULL, [CurBes] [float] NULL, " +
                       " CONSTRAINT[PK_Com_EnteghalHesabAshkhas] PRIMARY KEY CLUSTERED([IdRec] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                       " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] ) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // No foreign keys or unique constraints beyond IdFactor, so duplicate txtNumFactor
                // values in one SaleMali are allowed by the database. The amount columns are
                // float, txtDateFactor takes at most 10 characters, and FlagSodorSanad is a
                // nullable bit.
                string sql = "If not exists (select name from sysobjects where name = 'Sale_tbl_FactorPish') " +
                    " CREATE TABLE [dbo].[Sale_tbl_FactorPish]([IdFactor][int] IDENTITY(1, 1) NOT NULL, " +
                    " [SaleMali] [int] NULL, [txtNumFactor] [int] NULL, [txtDateFactor] [nvarchar] (10) NULL, " +
                    " [txtCodeKh] [int] NULL, [txtNameKh] [nvarchar] (100) NULL, [txtAddressKh] [nvarchar] (255) NULL, " +
                    " [txtDescFactor] [nvarchar] (255) NULL, [txtCurItems] [float] NULL, [txtCurEzafat] [float] NULL, " +
                    " [txtCurMaliyat] [float] NULL, [txtCurTakhfif] [float] NULL, [txtCurTakhfifRadif] [float] NULL, " +
                    " [txtCurRound] [float] NULL, [txtCurFactor] [float] NULL, [txtCurPardakhti] [float] NULL, " +
                    " [txtCurMandeh] [float] NULL, [UserNew] [nvarchar] (50) NULL, [DateNew] [nvarchar] (50) NULL, " +
                    " [UserEdit] [nvarchar] (50) NULL, [DateEdit] [nvarchar] (50) NULL, [DelUser] [nvarchar] (50) NULL, " +
                    " [DateDel] [nvarchar] (50) NULL, [FlagDel] [bit] NULL, [IdAnbar] [int] NULL, [NameAnabr] [nvarchar] (50) NULL, " +
                    " [ZamanFactor] [nvarchar] (20) NULL, [TelMoshtari] [nvarchar] (50) NULL, [MobileMoshtari] [nvarchar] (20) NULL, " +
                    " [FlagSodorSanad] [bit] NULL, [MasterFactorNum] [int] NULL, [MasterFactorDate] [nvarchar] (50) NULL, " +
                    " CONSTRAINT[PK_Sale_tbl_FactorPish] PRIMARY KEY CLUSTERED([IdFactor] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                    " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // R_IdDactor is a plain nullable int with no foreign key to Sale_tbl_FactorPish.
                // CodeKala is float, and the price, quantity and total columns are float as well.
                string sql = "If not exists (select name from sysobjects where name = 'Sale_tbl_FactorSubPish') " +
                     " CREATE TABLE [dbo].[Sale_tbl_FactorSubPish]([IdFactorSub][int] IDENTITY(1, 1) NOT NULL, " +
                     " [R_IdDactor] [int] NULL, [R_DateFactor] [nvarchar] (50) NULL, [R_NumFactor] [int] NULL, " +
                     " [Radif] [int] NULL, [CodeKala] [float] NULL, [DescKala] [nvarchar] (250) NULL, [Tedad] [float] NULL, " +
                     " [FiVahed] [float] NULL, [CurTedad] [float] NULL, [DarsadTakhfif] [float] NULL, [CurTakhfif] [float] NULL, " +
                     " [CurTotal] [float] NULL, [UserNew] [nvarchar] (50) NULL, [DateNew] [nvarchar] (50) NULL, " +
                     " [UserEdit] [nvarchar] (50) NULL, [DateEdit] [nvarchar] (50) NULL, " +
                     " CONSTRAINT[PK_Sale_tbl_FactorSubPish] PRIMARY KEY CLUSTERED([IdFactorSub] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                     " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // RezervDate and RezervTime carry no NULL or NOT NULL, so their nullability comes
                // from the session's default-nullability setting rather than from this statement.
                // Every other column is declared NULL explicitly.
                string sql = "If not exists (select name from sysobjects where name = 'ComRezerve') " +
                      " CREATE TABLE [dbo].[ComRezerve]([RezerveId][int] IDENTITY(1, 1) NOT NULL, " +
                      " [RezervCodeM] [float] NULL,[RezerNameM] [nvarchar] (200) NULL, " +
                      " [TelMoshtari] [nvarchar] (50) NULL, [MobileMoshtari] [nvarchar] (50) NULL, " +
                      " [AddressMoshtari] [nvarchar] (500) NULL,[RezervDate] [nvarchar] (10),[RezervTime] [nvarchar] (10), " +
                      " [DescRezerv] [nvarchar] (500) NULL,[chkAnjam] [bit] NULL," +
                      " CONSTRAINT[PK_ComRezerve] PRIMARY KEY CLUSTERED([RezerveId] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                      " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON,  ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // This step must stay after the creation of ComRezerve. The CREATE above does not
                // include chkCancel or chkDel, so on a database where the table has just been
                // made, this ALTER adds both straight away.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'ComRezerve' " +
                      " and COLUMN_NAME = 'chkCancel') " +
                      " Alter table [ComRezerve] add [chkCancel] bit default 0, " +
                      " [chkDel] bit default 0";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Three columns keyed on IdErsal: an int and two bits, all defaulting to 0 for new
                // rows and NULL on existing ones. Sms_SendSave must already exist.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Sms_SendSave' " +
                      " and COLUMN_NAME = 'IdErsal') " +
                      " Alter table [Sms_SendSave] add [IdErsal] int default 0, " +
                      " [FlagDel] bit default 0, [IsKhadamat] bit default 0 ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // A nullable nvarchar(20) with no default on Sms_Base; values longer than 20
                // characters are rejected on write.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Sms_Base' " +
                      " and COLUMN_NAME = 'NumberKhadamati') " +
                      " Alter table [Sms_Base] add [NumberKhadamati] [nvarchar] (20) NULL ";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // chkKalaFromSale defaults to 0; TypeRialiMasraf is nullable text with no default.
                // Both are added together, keyed on the flag.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Opt_tbl_Setting' " +
                      " and COLUMN_NAME = 'chkKalaFromSale') " +
                      " Alter table [Opt_tbl_Setting] add [chkKalaFromSale] bit default 0, " +
                      " [TypeRialiMasraf] [nvarchar] (20) NULL";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Relies on ResSmsSet existing, which the earlier CREATE in this method ensures.
                // That CREATE runs first on every call, so on a fresh database these two columns
                // are added right after it.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'ResSmsSet' " +
                      " and COLUMN_NAME = 'cmbShivehErsal') " +
                      " Alter table [ResSmsSet] add [cmbShivehErsal] [nvarchar] (30) NULL, " +
                      " [txtDescEshterak] [nvarchar] (250) NULL";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // R_CodeKala and BarcodeKalaAdd have no unique constraint, so one code may have
                // several barcode rows and one barcode may appear for several codes. R_CodeKala is
                // float, like CodeKala elsewhere in this method.
                string sql = "If not exists (select name from sysobjects where name = 'Store_tblKalaBarCode') " +
                     " CREATE TABLE [dbo].[Store_tblKalaBarCode]([IdBarcode][int] IDENTITY(1, 1) NOT NULL, " +
                     " [R_CodeKala] [float] NULL, [BarcodeKalaAdd] [nvarchar] (50) NULL, " +
                     " CONSTRAINT[PK_Store_tblKalaBarCode] PRIMARY KEY CLUSTERED([IdBarcode] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                     " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }


            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // txtRIdAshkhas is float with default 0. tbl_Driver must already exist, or the
                // ALTER raises an error that stops the remaining steps.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'tbl_Driver' " +
                      " and COLUMN_NAME = 'txtRIdAshkhas') " +
                      " Alter table [tbl_Driver] add [txtRIdAshkhas] float default 0";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }


            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // The key column txtIdKarkard is an identity starting at 1. txtR_IdPerInAshkhas
                // and CodeMoshtari are not linked to other tables by foreign keys. Dates and times
                // are stored as nvarchar(50) text.
                string sql = "If not exists (select name from sysobjects where name = 'Amlak_Karkard') " +
                     " CREATE TABLE [dbo].[Amlak_Karkard]([txtIdKarkard][int] IDENTITY(1, 1) NOT NULL, " +
                     " [txtR_IdPerInAshkhas] [int] NULL,	[txtCodePer] [int] NULL, [txtNamePer] [nvarchar] (50) NULL, " +
                     " [CodeMoshtari] [float] NULL, [NameMoshtari] [nvarchar] (250) NULL, [cmbTypeKar] [nvarchar] (50) NULL, " +
                     " [cmbVazGharardad] [nvarchar] (50) NULL, [txtSerialNumber] [nvarchar] (50) NULL, " +
                     " [txtCoderahgiri] [nvarchar] (50) NULL, [cmbVazCode] [nvarchar] (50) NULL, " +
                     " [cmbTasviyeh] [nvarchar] (50) NULL, [txtCurCode] [float] NULL, [txtSabtNumber] [nvarchar] (50) NULL, " +
                     " [txtDateSabt] [nvarchar] (50) NULL, [txtTimeSabt] [nvarchar] (50) NULL, " +
                     " CONSTRAINT[PK_Amlak_Karkard] PRIMARY KEY CLUSTERED( [txtIdKarkard] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                     " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // This step must stay after the CREATE above, because it adds txtCurEjareh,
                // txtDarsad and txtCurMohasebeh to Amlak_Karkard. They are float with default 0,
                // and rows present at that moment get NULL.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Amlak_Karkard' " +
                      " and COLUMN_NAME = 'txtCurEjareh') " +
                      " Alter table [Amlak_Karkard] add [txtCurEjareh] float default 0, " +
                      " [txtDarsad] float default 0, [txtCurMohasebeh] float default 0";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }


            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // SaleMaliSet has no unique constraint, so the database allows several Amlak_Set
                // rows for the same value. Both base amounts are float.
                string sql = "If not exists (select name from sysobjects where name = 'Amlak_Set') " +
                     " CREATE TABLE [dbo].[Amlak_Set]([idSet][int] IDENTITY(1, 1) NOT NULL,[SaleMaliSet] [int] NULL, " +
                     " [txtCurBaseCalc] [float] NULL, [txtCurBasePay] [float] NULL, " +
                     " CONSTRAINT[PK_Amlak_Set] PRIMARY KEY CLUSTERED([idSet] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = " +
                     " ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Holds fixed slots for up to three Modir entries and four Moshaver entries, each
                // with Code, Name, Darsad and Cur columns. Adding another slot needs new columns
                // through another guarded ALTER. All amounts and codes are float, and none of the
                // codes is tied to another table by a foreign key.
                string sql = "If not exists (select name from sysobjects where name = 'Amlak_Gharardad') " +
                     " CREATE TABLE [dbo].[Amlak_Gharardad]([idGharardad] [int] IDENTITY(1,1) NOT NULL,  [CodeMoshtari][float] NULL, " +
                     " [NameMoshtari] [nvarchar] (250) NULL,	[MalekCode] [float] NULL,  [MalekName] [nvarchar] (250) NULL, " +
                     " [GharardadCode] [nvarchar] (50) NULL, [GharardadDate] [nvarchar] (50) NULL,  [GharardadCur] [float] NULL, " +
                     " [CurMalek] [float] NULL,	[CurMoteghazi] [float] NULL, [CurTotal] [float] NULL,  [CurDaryafti] [float] NULL, " +
                     " [CurMandeh] [float] NULL,	[Modir1Code] [float] NULL, [Modir1Name] [nvarchar] (250) NULL,  [Modir1Darsad] [float] NULL, " +
                     " [Modir1Cur] [float] NULL, [Modir2Code] [float] NULL,	[Modir2Name] [nvarchar] (250) NULL,  [Modir2Darsad] [float] NULL, " +
                     " [Modir2Cur] [float] NULL, [Modir3Code] [float] NULL,	[Modir3Name] [nvarchar] (250) NULL,  [Modir3Darsad] [float] NULL, " +
                     " [Modir3Cur] [float] NULL, [MoshaverCode] [float] NULL, [MoshaverName] [nvarchar] (250) NULL,  [MoshaverDarsad] [float] NULL, " +
                     " [MoshaverCur] [float] NULL, [MoshaverCode1] [float] NULL, [MoshaverName1] [nvarchar] (250) NULL,  [MoshaverDarsad1] [float] NULL, " +
                     " [MoshaverCur1] [float] NULL, [MoshaverCode2] [float] NULL, [MoshaverName2] [nvarchar] (250) NULL,  [MoshaverDarsad2] [float] NULL, " +
                     " [MoshaverCur2] [float] NULL, [MoshaverCode3] [float] NULL, [MoshaverName3] [nvarchar] (250) NULL,  [MoshaverDarsad3] [float] NULL, " +
                     " [MoshaverCur3] [float] NULL, [CurAmlak] [float] NULL,  CONSTRAINT[PK_Amlak_Gharardad] PRIMARY KEY CLUSTERED([idGharardad] ASC)WITH(PAD_INDEX = OFF, " +
                     " STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // R_IdGharardad has no foreign key, so deleting an Amlak_Gharardad row leaves its
                // payment rows here in place. VarizDate is nvarchar text and VarizCur is float.
                string sql = "If not exists (select name from sysobjects where name = 'Amlak_GharardadCur') " +
                     " CREATE TABLE [dbo].[Amlak_GharardadCur]([IdVariz][int] IDENTITY(1, 1) NOT NULL,  [R_IdGharardad] [int] NULL, " +
                     " [VarizType] [nvarchar] (50) NULL,	[VarizDate] [nvarchar] (50) NULL,  [VarizCur] [float] NULL, [VarizDesc] [nvarchar] (250) NULL, " +
                     " CONSTRAINT[PK_Amlak_GharardadCur] PRIMARY KEY CLUSTERED([IdVariz] ASC)WITH(PAD_INDEX = OFF,  STATISTICS_NORECOMPUTE = OFF, " +
                     " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // chkCalcHesab is one more Opt_tbl_Setting flag under its own guard, separate from
                // the other Opt_tbl_Setting groups in this method.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Opt_tbl_Setting' " +
                      " and COLUMN_NAME = 'chkCalcHesab') " +
                      " Alter table [Opt_tbl_Setting] add [chkCalcHesab] bit default 0";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // This step must run after Amlak_Gharardad is created above. EjarehCur is float
                // with default 0, and rows present at that moment get NULL.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Amlak_Gharardad' " +
                      " and COLUMN_NAME = 'EjarehCur') " +
                      " Alter table [Amlak_Gharardad] add [EjarehCur] float default 0";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }


            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // IPCallerClient stores an address as text of up to 30 characters. DeviceNum is a
                // nullable int with no unique constraint, so two rows may name the same device.
                string sql = "If not exists (select name from sysobjects where name = 'tbl_CallerIP') " +
                     " CREATE TABLE [dbo].[tbl_CallerIP]([IdCallerIP][int] IDENTITY(1, 1) NOT NULL, " +
                     " [IPCallerClient] [nvarchar] (30) NULL, [DeviceNum] [int] NULL, " +
                     " CONSTRAINT[PK_tbl_CallerIP] PRIMARY KEY CLUSTERED([IdCallerIP] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, " +
                     " ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }

            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // The last step adds cmbTypeGharardad with no default and no NULL or NOT NULL, so
                // its nullability follows the session setting, and existing rows hold NULL in it.
                // It depends on the Amlak_Gharardad table created earlier in this method.
                string sql = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                      " where TABLE_NAME = 'Amlak_Gharardad' " +
                      " and COLUMN_NAME = 'cmbTypeGharardad') " +
                      " Alter table [Amlak_Gharardad] add [cmbTypeGharardad] NVARCHAR(50)";
                using (var cmd = new SqlCommand(sql))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }



        }

    }
}
