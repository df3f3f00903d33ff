/*
 * Brings an existing SQL Server database up to the schema the rest of the form expects, by
 * creating missing tables and adding missing columns one statement at a time. Every step follows
 * the same pattern: it opens a fresh connection from the shared VarPublic.StrConnection string,
 * runs a single guarded DDL batch through ExecuteNonQuery and closes the connection. Each guard
 * makes its step a no-op when the object is already there, so the whole method can be run again on
 * an upgraded database. Steps that alter a table come after the step that creates that table.
 */
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using PosBankLib;
using BrameZa;
using System.ServiceProcess;

namespace BrameZa
{
    public partial class FrmManageTable : Form
    {

        /// <summary>
        /// Runs every step in sequence with no exception handling of its own. A failing statement,
        /// such as a lost connection or a permission error, propagates out of the method and the
        /// steps after it do not run. The `using` blocks still dispose each connection on the way
        /// out. The method returns nothing, and the row counts from ExecuteNonQuery are discarded.
        /// </summary>
        private void AddChange1400()
        {
           
            // Each step opens its own connection rather than sharing one. A step therefore depends
            // only on the connection string and on the order of the steps, not on any state left
            // by an earlier command.
            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // The guard looks up only chkControlLabel, and both columns are added in one
                // ALTER. If chkControlLabel exists but cmbNoeFactor does not, the whole statement
                // is skipped and cmbNoeFactor is not added. TABLE_NAME is matched without a
                // schema, so a same-named table in any schema that has the column also satisfies
                // the guard.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Res_SetSoft' " +
                    " and COLUMN_NAME = 'chkControlLabel') " +
                    " Alter table [Res_SetSoft] add [chkControlLabel] [bit] NULL, " +
                    " [cmbNoeFactor] [nvarchar] (50) NULL";
                // This constructor overload leaves the command without a connection. The
                // assignment on the next line must happen before ExecuteNonQuery, or ADO.NET
                // throws InvalidOperationException.
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    // For the DDL batch the return value is not a useful count and is ignored.
                    // Success is judged only by the absence of an exception.
                    cmd.ExecuteNonQuery();
                }
                // Closing here returns the connection before the next step opens another one.
                // Disposal at the end of the `using` would also close it.
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // sysobjects is searched by name alone, so any object called AccWord, not only a
                // table, makes the CREATE be skipped. The concatenated pieces join into tokens
                // like ON[PRIMARY], which T-SQL parses because brackets delimit the identifier.
                // The table gets an identity key starting at 1 and stepping by 1.
                string query = "If not exists (select name from sysobjects where name = 'AccWord') CREATE TABLE [AccWord](" +
                    "[IdWord][int] IDENTITY(1, 1) NOT NULL, " +
                    " [Word] [nvarchar] (500) NULL, [UserCode] [int] NULL, [SoftWareCode] [int] NULL, " +
                    " CONSTRAINT[PK_AccWord] PRIMARY KEY CLUSTERED([IdWord] ASC)WITH(PAD_INDEX " +
                    " = OFF, " +
                    " STATISTICS_NORECOMPUTE " +
                    " = OFF, " +
                    "IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS " +
                    " = ON, " +
                    " ALLOW_PAGE_LOCKS " +
                    " = ON) ON" +
                    "[PRIMARY]) ON" +
                    "[PRIMARY]";
                // Here the connection is passed to the constructor, so the following assignment
                // sets the same connection a second time.
                using (SqlCommand cmd = new SqlCommand(query,Con))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }


            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Adds GroupCode and GroupName to tbl_Item together, guarded on GroupCode alone.
                // Both are nullable, so existing rows keep NULL in them.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'tbl_Item' " +
                    " and COLUMN_NAME = 'GroupCode') " +
                    " Alter table [tbl_Item] add [GroupCode] [int] NULL, " +
                    " [GroupName] [nvarchar] (50) NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }
            

            // This CREATE must run before the later steps that ALTER KarvashFactor. On a database
            // without the table, their column guard finds no column, so the ALTER would run and
            // fail against a missing table.
            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // The primary key is the pair (DateFactor, NumberFactor), so both columns are NOT
                // NULL. A number may repeat across dates but not within one. For example, ('d1',
                // 5) and ('d2', 5) can coexist, while a second ('d1', 5) is rejected.
                // IdKarvashFactor is an identity column but not part of the key. The `\t` escapes
                // inside the text serve only as whitespace between column definitions.
                string query = "If not exists (select name from sysobjects where name = 'KarvashFactor') " +
                    "CREATE TABLE [dbo].[KarvashFactor](" +
                    "[IdKarvashFactor][int] IDENTITY(1, 1) NOT NULL, " +
                    " [DateFactor] [nvarchar] (20) NOT NULL, [NumberFactor] [int] NOT NULL, " +
                    " [TimeFactor] [nvarchar] (50) NULL, [CodeMoshtari] [float] NULL, " +
                    " [NameMoshtari] [nvarchar] (150) NULL,\t[MobileMoshtari] [nvarchar] (50) NULL, " +
                    " [txtP1] [nvarchar] (5) NULL, [txtP2] [nvarchar] (5) NULL,\t[txtP3] [nvarchar] (5) NULL, " +
                    " [txtP4] [nvarchar] (5) NULL, [txtPelak] [nvarchar] (50) NULL,\t[txt_R_CodePer] " +
                    "[float] NULL, " +
                    " [txtPerName] [nvarchar] (150) NULL, [txtCarName] [nvarchar] (150) NULL, [FlagDel] " +
                    "[bit] NULL, " +
                    " [DateDel] [nvarchar] (20) NULL, [UserDel] [bit] NULL, [FactorCurItems] [float] NULL, " +
                    " [txtDarsadTakhfif] " +
                    "[float] NULL, [txtCurTakhfif] [float] NULL, [txtDarasadAdd] [float] NULL, " +
                    " [CurSayerAdd] [float] NULL, [CurMaliyat] [float] NULL, [CurBed] [float] NULL, [CurBes] " +
                    "[float] NULL, " +
                    " [CurAnam] [float] NULL, [txtCurFactor] [float] NULL, [txtFactorCurPardakhti] [float] " +
                    "NULL, " +
                    " [FactorCurMandeh] [float] NULL, [CurPoz] [float] NULL, [CodePoz] [int] NULL, " +
                    " [NamePoz] [nvarchar] (50) NULL, [CurNaghad] [float] NULL, [SaleMali] [int] NULL, " +
                    " [ChkTasvieh] [bit] NULL, [txtCurPorsant] [float] NULL, [UserNew] [nvarchar] (50) NULL, " +
                    " [UserNewCode] [int] NULL, CONSTRAINT[PK_KarvashFactor] PRIMARY KEY CLUSTERED(" +
                    "  [DateFactor] ASC, [NumberFactor] ASC)WITH(PAD_INDEX " +
                    " = OFF, STATISTICS_NORECOMPUTE " +
                    " = OFF, " +
                    " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS " +
                    " = ON, ALLOW_PAGE_LOCKS " +
                    " = ON) ON" +
                    "[PRIMARY]) ON" +
                    "[PRIMARY]";
                using (SqlCommand cmd = new SqlCommand(query,Con))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            // Must precede the IsJayezeh ALTER further down for the same reason as the
            // KarvashFactor creation: altering a table that does not exist yet fails.
            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // The detail rows are keyed by their own identity IdKarvashSub. The R_IdFactor,
                // R_NumberFactor and R_DateFactor columns are plain nullable columns with no
                // foreign key declared, so the database itself does not tie these rows to
                // KarvashFactor.
                string query = "If not exists (select name from sysobjects where name = 'KarvashFactorSub') " +
                    " CREATE TABLE [dbo].[KarvashFactorSub](" +
                    "[IdKarvashSub][int] IDENTITY(1, 1) NOT NULL, " +
                    " [R_IdFactor] [int] NULL, [R_NumberFactor] [int] NULL, [R_DateFactor] [nvarchar] (50) " +
                    "NULL, " +
                    " [Id_Khadamat] [int] NULL, [NameKhadamat] [nvarchar] (150) NULL, [R_IdGroup] [int] NULL, " +
                    " [R_NameGroup] [nvarchar] (150) NULL, [TedadMenu] [float] NULL, [CurMenu] [float] NULL, " +
                    " [TotalCur] [float] NULL, [IsKala] [bit] NULL, [FlagDel] [bit] NULL, [DescRow] " +
                    "[nvarchar] (250) NULL, " +
                    " [IdPer] [int] NULL, [NamePer] [nvarchar] (150) NULL, [DarsadPorsant] [float] NULL, " +
                    " [CurPorsant] [float] NULL, CONSTRAINT[PK_KarvashFactorSub] PRIMARY KEY CLUSTERED(" +
                    "  [IdKarvashSub] ASC)WITH(PAD_INDEX " +
                    " = OFF, STATISTICS_NORECOMPUTE " +
                    " = OFF, " +
                    " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS " +
                    " = ON, ALLOW_PAGE_LOCKS " +
                    " = ON) ON" +
                    "[PRIMARY]) ON" +
                    "[PRIMARY]";
                using (SqlCommand cmd = new SqlCommand(query,Con))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }
            
            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Creates the table keyed by identity Idcar. R_Code_Moshtarek is a float with no
                // constraint linking it to another table. All columns other than the key accept
                // NULL.
                string query = "If not exists (select name from sysobjects where name = " +
                    "'KarvashCarSpecifications')  " +
                    "CREATE TABLE [dbo].[KarvashCarSpecifications](" +
                    "[Idcar][int] IDENTITY(1, 1) NOT NULL, " +
                    " [R_Code_Moshtarek] [float] NULL,\t[CarName] [nvarchar] (50) NULL,  [CarPelakOther] " +
                    "[nvarchar] (50) NULL,\t[CarP1] [nvarchar] (10) NULL, " +
                    " [CarP2] [nvarchar] (10) NULL, [CarP3] [nvarchar] (10) NULL, [CarP4] [nvarchar] (10) " +
                    "NULL, " +
                    " [CarColor] [nvarchar] (50) NULL, [ShasiNumber] [nvarchar] (50) NULL, [MotorNumber] " +
                    "[nvarchar] (50) NULL, " +
                    " [OtherDesc] [nvarchar] (250) NULL, [NumberForAward] [int] NULL, [NumberTedadKol] " +
                    "[int] NULL  , CONSTRAINT[PK_KarvashCarSpecifications] PRIMARY KEY CLUSTERED(" +
                    "  [Idcar] ASC)WITH(PAD_INDEX " +
                    " = OFF, STATISTICS_NORECOMPUTE " +
                    " = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS   = ON," +
                    " ALLOW_PAGE_LOCKS " +
                    " = ON) ON" +
                    "[PRIMARY]) ON" +
                    "[PRIMARY]";
                using (SqlCommand cmd = new SqlCommand(query,Con))
                {
                    cmd.Connection = Con;
                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }


            
                  using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Kept as a separate step after the CREATE above. A database that already had
                // KarvashCarSpecifications from before skips that CREATE and receives
                // MobileEshterak only here.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'KarvashCarSpecifications' " +
                    " and COLUMN_NAME = 'MobileEshterak') " +
                    " Alter table [KarvashCarSpecifications] add [MobileEshterak] [nvarchar] (50) NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Three settings columns are added in one ALTER, guarded only on chkJayezeh. If
                // that column is present, txtTedadJayezeh and cmbNoeJayezeh are never added by
                // this step.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Res_SetSoft' " +
                    " and COLUMN_NAME = 'chkJayezeh') " +
                    " Alter table [Res_SetSoft] add [chkJayezeh] [bit] NULL, " +
                    " [txtTedadJayezeh] [int] NULL, [cmbNoeJayezeh] [nvarchar] (50) NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Depends on KarvashFactorSub existing, which the CREATE step earlier in the
                // method ensures on a fresh database.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'KarvashFactorSub' " +
                    " and COLUMN_NAME = 'IsJayezeh') " +
                    " Alter table [KarvashFactorSub] add [IsJayezeh] [bit] NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }


            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Same guarded statement as the step just above. By the time it runs the column
                // exists, so the guard skips the ALTER and the step only costs a connection round
                // trip.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'KarvashFactorSub' " +
                    " and COLUMN_NAME = 'IsJayezeh') " +
                    " Alter table [KarvashFactorSub] add [IsJayezeh] [bit] NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // A single-column ALTER, so the guard and the added column are the same and the
                // step is fully idempotent.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'tbl_FactorPeyk' " +
                    " and COLUMN_NAME = 'IsPrint') " +
                    " Alter table [tbl_FactorPeyk] add [IsPrint] [bit] NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }


            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Guarded on txtTedad only. txtVazn is added only in the same run that adds
                // txtTedad.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'tbl_FactorPeyk' " +
                    " and COLUMN_NAME = 'txtTedad') " +
                    " Alter table [tbl_FactorPeyk] add [txtTedad] [float] NULL, [txtVazn] [float] NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // The new float column is nullable, so existing tbl_Masir rows read NULL for it
                // until written.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'tbl_Masir' " +
                    " and COLUMN_NAME = 'CurArzan') " +
                    " Alter table [tbl_Masir] add [CurArzan] [float] NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Adds one nullable int column to tbl_FactorPeyk, like the earlier IsPrint and
                // txtTedad steps on the same table.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'tbl_FactorPeyk' " +
                    " and COLUMN_NAME = 'ValOptCur') " +
                    " Alter table [tbl_FactorPeyk] add [ValOptCur] [int] NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }


            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Adds txtDarajeh and chkCurArzan together, guarded on txtDarajeh alone.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'tbl_Moshtarek' " +
                    " and COLUMN_NAME = 'txtDarajeh') " +
                    " Alter table [tbl_Moshtarek] add [txtDarajeh] [int] NULL, [chkCurArzan] [bit] NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Opt_tbl_Setting and tbl_SetPeykTaxi, in the next step, receive the same pair of
                // columns through two independent steps. Each table is guarded on its own
                // chkNetLock, so either can be updated without the other.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Opt_tbl_Setting' " +
                    " and COLUMN_NAME = 'chkNetLock') " +
                    " Alter table [Opt_tbl_Setting] add [chkNetLock] [bit] NULL, " +
                    " [txtServerIP] [nvarchar] (50) NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'tbl_SetPeykTaxi' " +
                    " and COLUMN_NAME = 'chkNetLock') " +
                    " Alter table [tbl_SetPeykTaxi] add [chkNetLock] [bit] NULL, " +
                    " [txtServerIP] [nvarchar] (50) NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            // Three columns are added to KarvashFactor under one guard on FlagCloseFactor. This
            // works on a fresh database only because the CREATE of KarvashFactor ran earlier.
            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'KarvashFactor' " +
                    " and COLUMN_NAME = 'FlagCloseFactor') " +
                    " Alter table [KarvashFactor] add [FlagCloseFactor] [bit] NULL, " +
                    " [FlagSanadAnbar] [bit] NULL, [IdSanadAnbar] [int] NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // SecMasterSub and SecUserMasterSub, in the next step, each get CodeRadifView
                // through separate, separately guarded statements.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'SecMasterSub' " +
                    " and COLUMN_NAME = 'CodeRadifView') " +
                    " Alter table [SecMasterSub] add [CodeRadifView] [int] NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'SecUserMasterSub' " +
                    " and COLUMN_NAME = 'CodeRadifView') " +
                    " Alter table [SecUserMasterSub] add [CodeRadifView] [int] NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }


            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Adds both time columns to Laundry_Factor, guarded only on TimeTahvil.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Laundry_Factor' " +
                    " and COLUMN_NAME = 'TimeTahvil') " +
                    " Alter table [Laundry_Factor] add [TimeTahvil] [nvarchar] (10) NULL, " +
                    " [TimeTasvieh] [nvarchar] (10) NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Repeats the previous step verbatim. After it, TimeTahvil is present, so the
                // guard skips the ALTER.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Laundry_Factor' " +
                    " and COLUMN_NAME = 'TimeTahvil') " +
                    " Alter table [Laundry_Factor] add [TimeTahvil] [nvarchar] (10) NULL, " +
                    " [TimeTasvieh] [nvarchar] (10) NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            // This step uses its own local names, conxs and Command, but follows the same open,
            // execute and close pattern as the other steps.
            using (SqlConnection conxs = new SqlConnection(VarPublic.StrConnection))
            {
                conxs.Open();
                // Creates the settings table keyed by identity IdSet, with every other column
                // nullable. As with the other sysobjects checks, any object already named
                // tblOnlineSet suppresses the CREATE.
                string querysN = "If not exists (select name from sysobjects where name = 'tblOnlineSet')  " +
                      "CREATE TABLE [dbo].[tblOnlineSet](" +
                      "[IdSet][int] IDENTITY(1, 1) NOT NULL, " +
                    " [chkSaleOnline] [bit] NULL, [chkAlarmWin] [bit] NULL,\t[chkAlarmSound] [bit] NULL, " +
                    " [chkSynceCustom] [bit] NULL, [chkSynceMenu] [bit] NULL, [chkMojodi] [bit] NULL, " +
                    " [txtSoundLong] [int] NULL, [txtAddress] [nvarchar] (150) NULL, " +
                      " CONSTRAINT[PK_tblOnlineSet] PRIMARY KEY CLUSTERED([IdSet] ASC " +
                      " )WITH(PAD_INDEX " +
                      " = OFF, STATISTICS_NORECOMPUTE " +
                        " = OFF, IGNORE_DUP_KEY = OFF, " +
                      " ALLOW_ROW_LOCKS " +
                      " = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (SqlCommand Command = new SqlCommand(querysN, conxs))
                {
                    Command.Connection = conxs;

                    Command.ExecuteNonQuery();
                }
                conxs.Close();
            }



            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Unlike the other added columns, this one states no NULL or NOT NULL. Its
                // nullability therefore follows the server's and session's ANSI null default
                // settings rather than the statement.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Laundry_Factor' " +
                    " and COLUMN_NAME = 'TedadAghlamLebas') " +
                    " Alter table [Laundry_Factor] add [TedadAghlamLebas] [float]";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }


            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // Adds a single nullable bit column to Res_SetSoft, guarded on that same column.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Res_SetSoft' " +
                    " and COLUMN_NAME = 'chkSelectMarkaz') " +
                    " Alter table [Res_SetSoft] add [chkSelectMarkaz] [bit] Null";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }

            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                // The last step depends on KarvashFactor having been created earlier in the
                // method. Its guard makes a repeat run skip the ALTER.
                string query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'KarvashFactor' " +
                    " and COLUMN_NAME = 'txtNameMarkaz') " +
                    " Alter table [KarvashFactor] add [txtNameMarkaz] [nvarchar] (150) NULL";
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Connection = Con;

                    cmd.ExecuteNonQuery();
                }
                Con.Close();
            }


        }

    }
}
