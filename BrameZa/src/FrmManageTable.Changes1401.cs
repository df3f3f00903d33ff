/*
 * Brings an existing SQL Server database up to a schema level by running a fixed sequence of DDL
 * batches, each guarded by an existence check against sysobjects or INFORMATION_SCHEMA.COLUMNS, so
 * a repeated run skips work already done. Each step opens its own connection from
 * VarPublic.StrConnection, runs one batch and closes it, and nothing catches exceptions, so the
 * first failing step ends the method and the later steps don't run. Order matters: a table is
 * created before any later step adds a column to it. Some steps also seed or backfill rows through
 * VarPublic.UpdateRecord rather than the local connection.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using BrameZa.PubClass;

namespace BrameZa
{
    public partial class FrmManageTable : Form
    {
        /// <summary>
        /// Applies every step in sequence with no return value; the guards make it safe to call
        /// again on a database that already has some or all of these changes.
        /// </summary>
        private void AddChange1401()
        {
            // A new connection per step keeps the steps independent: a step that completes stays
            // applied even if a later one throws.
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // The guard matches any object named tbl_MoshtarekCRM in sysobjects, whatever its
                // type or schema, so a view or table of that name elsewhere also makes the CREATE
                // skip.
                const string SqlText = @"If not exists (select name from sysobjects where name = 'tbl_MoshtarekCRM') CREATE TABLE [dbo].[tbl_MoshtarekCRM]([idCrm][int] IDENTITY(1, 1) NOT NULL,  [R_IdTamas] [int] NULL, [R_CodeCustomer] [float] NULL, [DateTamas] [nvarchar] (50) NULL,  [TimeTamas] [nvarchar] (50) NULL, [ElatTamas] [nvarchar] (250) NULL,  [TypeTams] [nvarchar] (50) NULL, [DescTamas] [nvarchar] (1000) NULL,  [DateYadavari] [nvarchar] (50) NULL, [TimeYadavari] [nvarchar] (50) NULL,  [DescYadavari] [nvarchar] (250) NULL, [UserAnswer] [nvarchar] (50) NULL,  [CodeUser] [int] NULL, [EmtiyazTamas] [nvarchar] (50) NULL,  CONSTRAINT[PK_tbl_MoshtarekCRM] PRIMARY KEY CLUSTERED([idCrm] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (SqlCommand cmd = new SqlCommand(SqlText, connection))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // The guard tests only txtCurBimeh, so both columns are handled as one unit. If
                // txtCurBimeh exists, nothing is added; if only txtNameGirandeh exists, the ALTER
                // runs and fails on the duplicate column. TABLE_NAME is matched without a schema,
                // so a same-named table in another schema also counts.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'tbl_FactorPeyk'  and COLUMN_NAME = 'txtCurBimeh')  Alter table [tbl_FactorPeyk] add [txtCurBimeh] [float] NULL,  [txtNameGirandeh] [nvarchar] (250) NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    // The command was built from the text alone, so the connection must be
                    // assigned before ExecuteNonQuery or the call throws.
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // Creates Res_Sazman before Res_SazmanSub is created in the next step; neither
                // table declares a foreign key, so the DDL imposes no order between them.
                const string SqlText = @"If not exists (select name from sysobjects where name = 'Res_Sazman') CREATE TABLE [dbo].[Res_Sazman]([IdOrg][int] IDENTITY(1, 1) NOT NULL, [DateGharar] [nvarchar] (50) NULL,  [R_CodeMoshtari] [float] NULL, [NameMoshtari] [nvarchar] (150) NULL,  CONSTRAINT[PK_Res_Sazman] PRIMARY KEY CLUSTERED([IdOrg] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (SqlCommand cmd = new SqlCommand(SqlText, connection))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // R_IdOrg is the only NOT NULL column besides the identity key, so inserts into
                // this table must always supply it.
                const string SqlText = @"If not exists (select name from sysobjects where name = 'Res_SazmanSub')  CREATE TABLE [dbo].[Res_SazmanSub]([IdSubOrg][int] IDENTITY(1, 1) NOT NULL, [R_IdOrg] [int] NOT NULL,  [CodeMenu] [int] NULL, [NameMenu] [nvarchar] (150) NULL, [Tedad] [float] NULL, [CurMenu] [float] NULL,  CONSTRAINT[PK_Res_SazmanSub] PRIMARY KEY CLUSTERED([IdSubOrg] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (SqlCommand cmd = new SqlCommand(SqlText, connection))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // Three columns are added together under a guard on txtStartTime alone; the two
                // time columns are plain text of up to 20 characters, not a time type.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Service_FactorMake_up'  and COLUMN_NAME = 'txtStartTime')  Alter table [Service_FactorMake_up] add txtStartTime [nvarchar] (20) NULL, txtEndTime [nvarchar] (20) NULL,  [txtPersonKar] [nvarchar] (250) NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // Adds four nullable bit flags guarded by chkPerKhadamat only. Rows that already
                // exist get NULL in each flag, so readers see neither true nor false until
                // something writes the value.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Res_SetSoft'  and COLUMN_NAME = 'chkPerKhadamat')  Alter table [Res_SetSoft] add chkPerKhadamat [bit] NULL, chkKartOneOnly [bit] NULL,  chkNoSaleNoCode [bit] NULL, chkGharardadWithDasteh [bit] NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // Both columns are guarded by txtDasteh alone, so they are added together or not
                // at all.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Res_Gharardad'  and COLUMN_NAME = 'txtDasteh')  Alter table [Res_Gharardad] add txtDasteh [nvarchar] (250) NULL, txtCodeDasteh [int] NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // This table must exist before the later step that adds TedadNafar to it; that
                // step does not create the table itself.
                const string SqlText = @"If not exists (select name from sysobjects where name = 'Res_TabletTemp') CREATE TABLE [dbo].[Res_TabletTemp]([IdRec][int] IDENTITY(1,1) NOT NULL, [R_Id_User] [int] NULL,  [R_Id_Menu] [int] NULL, [R_Id_Miz] [int] NULL, [Tedad] [float] NULL,  [DescMenu] [nvarchar] (100) NULL,	[chkPrint] [bit] NULL, [ChkSendToPrinter] [bit] NULL,  CONSTRAINT[PK_Res_TabletTemp] PRIMARY KEY CLUSTERED([IdRec] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (SqlCommand cmd = new SqlCommand(SqlText, connection))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // This is a single-column change, so the guard and the ALTER cover the same column
                // exactly.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Res_Sefaresh'  and COLUMN_NAME = 'NoeSefareshgiri')  Alter table [Res_Sefaresh] add NoeSefareshgiri [nvarchar] (250) NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // tbl_MoshtarekCRM is created by the first step, so this column step must stay
                // below it. On a fresh database the table is created without chkTamasOk and gains
                // the column here.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'tbl_MoshtarekCRM'  and COLUMN_NAME = 'chkTamasOk')  Alter table [tbl_MoshtarekCRM] add chkTamasOk [bit] NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // This flag is added separately from the four flags above. An existing database
                // that already passed that step still gets this column.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Res_SetSoft'  and COLUMN_NAME = 'chkSearchMoshtarak')  Alter table [Res_SetSoft] add chkSearchMoshtarak [bit] NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // The guard tests cmbShT alone, and the four columns are added together or not at
                // all; the Code columns are text of up to 20 characters, not numbers.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'tbl_Moshtarek'  and COLUMN_NAME = 'cmbShT')  Alter table [tbl_Moshtarek] add [cmbShT] [nvarchar] (20) NULL, [CodeTSh] [nvarchar] (20) NULL,  [CodeHesabdari] [nvarchar] (20) NULL, [DescCodeHesabdari] [nvarchar] (255) NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // Creates the lookup table that the block below fills. IdSanad is NOT NULL, so
                // every seed row has to give it a value.
                const string SqlText = @"If not exists (select name from sysobjects where name = 'ComAccCodeSub') CREATE TABLE [ComAccCodeSub]([IdSubAccCode][int] IDENTITY(1, 1) NOT NULL,  [NameSanad] [nvarchar] (50) NULL,	[IdSanad] [int] NOT NULL, [SoftName] [nvarchar] (50) NULL,  CONSTRAINT[PK_ComAccCodeSub] PRIMARY KEY CLUSTERED([IdSubAccCode] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  =  ON) ON[PRIMARY]) ON[PRIMARY]";
                using (SqlCommand cmd = new SqlCommand(SqlText, connection))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                // Seeding depends only on whether the table has any row. An empty table receives
                // all nine rows below; a table with even one row is left as it is, so a partial
                // seed is never completed.
                using (SqlCommand cmd = new SqlCommand("Select * From ComAccCodeSub", connection))
                {
                    // The reader is still open on this connection while the inserts run; that
                    // works because the inserts go through VarPublic.UpdateRecord and not through
                    // this connection.
                    SqlDataReader reader = cmd.ExecuteReader();
                    cmd.Dispose();
                    if (!reader.HasRows)
                    {
                        // IdSanad is numbered within each SoftName: Check uses 1 to 5, Store 1 and
                        // 2, Sale and Res 1 each. IdSanad 1 therefore appears four times, and only
                        // the pair with SoftName tells those rows apart; no constraint enforces
                        // the pair.
                        VarPublic.UpdateRecord("Insert Into ComAccCodeSub(NameSanad, IdSanad, SoftName) Values('اسناد دریافتنی', 1, 'Check')");
                        VarPublic.UpdateRecord("Insert Into ComAccCodeSub(NameSanad, IdSanad, SoftName) Values('اسناد پرداختنی', 2, 'Check')");
                        VarPublic.UpdateRecord("Insert Into ComAccCodeSub(NameSanad, IdSanad, SoftName) Values('واریز', 3, 'Check')");
                        VarPublic.UpdateRecord("Insert Into ComAccCodeSub(NameSanad, IdSanad, SoftName) Values('برداشت', 4, 'Check')");
                        VarPublic.UpdateRecord("Insert Into ComAccCodeSub(NameSanad, IdSanad, SoftName) Values('برگ پرداخت', 5, 'Check')");
                        VarPublic.UpdateRecord("Insert Into ComAccCodeSub(NameSanad, IdSanad, SoftName) Values('فاکتور فروش', 1, 'Sale')");
                        VarPublic.UpdateRecord("Insert Into ComAccCodeSub(NameSanad, IdSanad, SoftName) Values('رسید انبار', 1, 'Store')");
                        VarPublic.UpdateRecord("Insert Into ComAccCodeSub(NameSanad, IdSanad, SoftName) Values('حواله انبار', 2, 'Store')");
                        VarPublic.UpdateRecord("Insert Into ComAccCodeSub(NameSanad, IdSanad, SoftName) Values('فروش رستوران', 1, 'Res')");
                    }
                }
                // The using block disposes the connection again on exit; closing or disposing a
                // SqlConnection more than once does not throw.
                connection.Close();
                connection.Dispose();
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // Creates the table empty; nothing in this method seeds it. Every code column is
                // limited to six characters, with a matching 250-character description column
                // beside most of them.
                const string SqlText = @"If not exists (select name from sysobjects where name = 'ComAccCodeNew') CREATE TABLE [ComAccCodeNew]([IdAccCode][int] IDENTITY(1, 1) NOT NULL,  [ForSanadName] [nvarchar] (50) NULL, [IDForSanad] [int] NULL,	[NoeBedBes] [bit] NULL,  [NumberSanad] [int] NULL,	[CodeCol] [nvarchar] (6) NULL, [DescCodeCol] [nvarchar] (250) NULL,  [CodeMoeen] [nvarchar] (6) NULL,	[DescCodeMoeen] [nvarchar] (250) NULL,	[CodeSh1] [nvarchar] (6) NULL,  [CodeSh2] [nvarchar] (6) NULL, [CodeSh3] [nvarchar] (6) NULL,	[CodeMarkaz] [nvarchar] (6) NULL,  [DescCodeSh1] [nvarchar] (250) NULL,	[DescCodeSh2] [nvarchar] (250) NULL, [DescCodeSh3] [nvarchar] (250) NULL,  [DescCodeMarkaz] [nvarchar] (250) NULL, [CodeSh1T] [nvarchar] (6) NULL, [CodeSh2T] [nvarchar] (6) NULL,  [CodeSh3T] [nvarchar] (6) NULL, [CodeMarkazT] [nvarchar] (6) NULL, [Radif] [int] NULL,  [cmbSanadSub] [nvarchar] (50) NULL, [SoftName] [nvarchar] (50) NULL,  CONSTRAINT[PK_ComAccCodeNew] PRIMARY KEY CLUSTERED([IdAccCode] ASC  )WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (SqlCommand cmd = new SqlCommand(SqlText, connection))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // Depends on the Res_TabletTemp step above. If that table were missing, the guard
                // would find no column and the ALTER would throw, which would stop every step
                // after it.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Res_TabletTemp'  and COLUMN_NAME = 'TedadNafar')  Alter table [Res_TabletTemp] add TedadNafar [int] NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // This repeats the earlier Res_Sazman step. Reaching this line means that step
                // completed, so the table exists and the guard skips the CREATE.
                const string SqlText = @"If not exists (select name from sysobjects where name = 'Res_Sazman') CREATE TABLE [dbo].[Res_Sazman]([IdOrg][int] IDENTITY(1, 1) NOT NULL, [DateGharar] [nvarchar] (50) NULL,  [R_CodeMoshtari] [float] NULL, [NameMoshtari] [nvarchar] (150) NULL,  CONSTRAINT[PK_Res_Sazman] PRIMARY KEY CLUSTERED([IdOrg] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (SqlCommand cmd = new SqlCommand(SqlText, connection))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // Res_TasbitDate is not created in this method and must already exist; otherwise
                // the ALTER throws and the remaining steps are skipped.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Res_TasbitDate'  and COLUMN_NAME = 'TypeDesc')  Alter table [Res_TasbitDate] add TypeDesc [nvarchar] (50) NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // The same rule holds for CarpetFactor: this step can only add a column to a table
                // that is already present.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'CarpetFactor'  and COLUMN_NAME = 'CarpetAmadehDate')  Alter table [CarpetFactor] add CarpetAmadehDate [nvarchar] (50) NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // CarpetFactorSub must already exist as well. The new Metrazh column is nullable
                // with no default, so older rows hold NULL.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'CarpetFactorSub'  and COLUMN_NAME = 'Metrazh')  Alter table [CarpetFactorSub] add Metrazh [float] NULL";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // In SQL Server, adding a nullable column with a DEFAULT (without WITH VALUES)
                // leaves existing rows NULL; only later inserts that omit the column get 0. For
                // example, an order row present before the change reads NULL, while one inserted
                // afterward without CloseNumber reads 0.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Res_Sefaresh'  and COLUMN_NAME = 'CloseNumber')  Alter table [Res_Sefaresh] add CloseNumber [float] default 0";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                    // The backfill turns those pre-existing NULLs into 0. It runs on every call,
                    // even when the column already existed, so any NULL written later is also
                    // reset to 0.
                    VarPublic.UpdateRecord("Update Res_Sefaresh Set CloseNumber = 0 Where CloseNumber IS NULL");
                }
                connection.Close();
            }
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                // This is the same default-plus-backfill pattern as CloseNumber, applied to
                // Sale_tbl_Factor.
                const string SqlText = @"if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Sale_tbl_Factor'  and COLUMN_NAME = 'CurNaghdi')  Alter table [Sale_tbl_Factor] add CurNaghdi [float] default 0";
                using (SqlCommand cmd = new SqlCommand(SqlText))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                    // Existing factor rows go from NULL to 0 here, so sums over CurNaghdi don't
                    // skip them. SQL aggregates ignore NULL, so without the backfill those rows
                    // would be left out of the totals.
                    VarPublic.UpdateRecord("Update Sale_tbl_Factor Set CurNaghdi = 0 Where CurNaghdi IS NULL");
                }
                connection.Close();
            }
        }
    }
}
