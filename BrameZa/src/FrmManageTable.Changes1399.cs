/*
 * Brings a SQL Server database up to a set of tables and columns by running a fixed series of
 * guarded DDL batches, one after another. Each step opens its own SqlConnection from
 * VarPublic.StrConnection, runs one batch with ExecuteNonQuery and closes it, so the connection
 * string is the only state the steps share. CREATE TABLE batches are skipped when sysobjects
 * already holds the name, and ALTER TABLE ADD batches are skipped when INFORMATION_SCHEMA.COLUMNS
 * already lists the guarded column, so a second run changes nothing. Nothing is caught and no
 * transaction spans the steps: an exception stops the remaining steps, and the ones already run
 * stay applied.
 */
using BrameZaClassLibrary;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmManageTable : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs the schema steps top to bottom. Order matters: each table this method creates comes
        /// before the ALTER steps that add columns to it, so on an empty database the create runs
        /// first and the later guards then find the column. Tables that are only altered here, such
        /// as ResSmsSet, Res_SetSoft, Opt_tbl_Setting or KhaHesab, are not created by this method
        /// and must already exist, or their ALTER fails and stops everything after it.
        /// </summary>
        void AddChange1399()
        {


            #region 7
            //-----------------------------
            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                // A fresh connection per step means a failed step leaves no open connection or
                // pending batch behind for the next step; the using block disposes it even when
                // ExecuteNonQuery throws.
                Conection.Open();

                // The guard looks up the bare name in sysobjects, which lists every object type in
                // the database, so any existing object named CarpetFactor, not only a table, makes
                // the whole CREATE be skipped. When skipped, no columns are compared: an older
                // CarpetFactor with fewer columns stays as it is.
                string Str1 = @"If not exists (select name from sysobjects where name = 'CarpetFactor') 

CREATE TABLE [dbo].[CarpetFactor]([IdFactorCarpet][int] IDENTITY(1, 1) NOT NULL,

[CarpetDateSabt] [nvarchar] (50) NULL, 

[CarpetDateFactor] [nvarchar] (50) NULL,

[CarpetTimeFactor] [nvarchar] (50) NULL,

[CarpetNumberFactor] [int] NULL, 

[CarpetCodeMoshtari] [float] NULL,

[CarpetNameMoshtari] [nvarchar] (200) NULL,

[CarpetTel] [nvarchar] (50) NULL, 

[CarPetMobile] [nvarchar] (50) NULL,

[CarpetAddress] [nvarchar] (500) NULL,

[CarpetMantagheh] [nvarchar] (100) NULL, 

[CarpetDesc] [nvarchar] (500) NULL,

[CarpetBardashtCode] [int] NULL,

[CarpetBardashtName] [nvarchar] (200) NULL, 

[MashinBardasht] [nvarchar] (50) NULL,

[CarpetBardashtDate] [nvarchar] (50) NULL,

[CarpetTahvilCode] [int] NULL, 

[CarpetTahvilName] [nvarchar] (200) NULL,

[MashinTahvil] [nvarchar] (50) NULL,

[CarpetTahvilDate] [nvarchar] (50) NULL, 

[chkTamas] [bit] NULL,

[DescTamas] [nvarchar] (200) NULL,

[chkBardasht] [bit] NULL,

[chkAnjam] [bit] NULL, 

[chkTahvil] [bit] NULL,

[chkDel] [bit] NULL,

[CurItems] [float] NULL,

[CurHamle] [float] NULL,

[CurBastehbandi] [float] NULL, 

[CurAfzayesh] [float] NULL,

[DescAfzayesh] [nvarchar] (200) NULL,

[CurMaliyat] [float] NULL,

[CutTotalAdd] [float] NULL, 

[CurTakhfif] [float] NULL,

[CurKosorat] [float] NULL,

[DescKosorat] [nvarchar] (200) NULL,

[CurTotal] [float] NULL, 

[CurPish] [float] NULL,

[CurMandeh] [float] NULL,

[CurNaghad] [float] NULL,

[CurPoz] [float] NULL,

 CONSTRAINT[PK_tblCarpetFactor] PRIMARY KEY CLUSTERED([IdFactorCarpet] ASC)WITH(PAD_INDEX  = OFF, 

 STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";

                // The command is built on the open connection; with the guard false the server
                // runs only the IF test, and ExecuteNonQuery returns without error.
                using (SqlCommand cmd3 = new SqlCommand(Str1, Conection))
                {

                    cmd3.Connection = Conection;
                    // A SqlException here, for example from lacking CREATE TABLE permission,
                    // propagates out of AddChange1399 and none of the later steps run.
                    cmd3.ExecuteNonQuery();

                }
                // Close is reached only on success; on an exception the end of the using block
                // still closes the connection through Dispose.
                Conection.Close();
            }
            //-----------------------------

            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // No FOREIGN KEY is declared, so the database checks no link from R_IdFactor to
                // another table; a row may carry any int or NULL there.
                string Str1 = @"If not exists (select name from sysobjects where name = 'CarpetFactorSub') 

CREATE TABLE [dbo].[CarpetFactorSub]([IdFactorSub][int] IDENTITY(1, 1) NOT NULL,

[R_IdFactor] [int] NULL, 

[Radif] [int] NULL,

[CodeKhadamat] [int] NULL, 

[NameKhadamat] [nvarchar] (100) NULL, 

[Tedad] [float] NULL,

[FiVahed] [float] NULL, 

[FiTotal] [float] NULL,

[DescRadif] [nvarchar] (200) NULL,

[CodeGroup] [int] NULL, 

[chkDel] [bit] NULL,

  CONSTRAINT[PK_tblCarpetFactorSub] PRIMARY KEY CLUSTERED([IdFactorSub] ASC)WITH(PAD_INDEX  = OFF,

  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";

                using (SqlCommand cmd3 = new SqlCommand(Str1, Conection))
                {

                    cmd3.Connection = Conection;
                    cmd3.ExecuteNonQuery();

                }
                // Same per-step pattern as above: open, run one guarded batch, close.
                Conection.Close();
            }

            //-----------------------------



            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Laundry_Factor is keyed by the pair FactorNumber and SaleMali, both NOT NULL,
                // while FactorID is an identity that is not the key. For example, FactorNumber 5
                // may appear once with SaleMali 1 and once with SaleMali 2, but a second row with
                // 5 and 1 is rejected. The leading tab inside the string is whitespace and does
                // not change the batch.
                string Str1 = @"	If not exists (select name from sysobjects where name = 'Laundry_Factor') 
                                CREATE TABLE [dbo].[Laundry_Factor]([FactorID][int] IDENTITY(1, 1) NOT NULL, 

[FactorNumber] [int] NOT NULL,

[FactorDate] [nvarchar] (10) NULL,

 [FactorTime] [nvarchar] (10) NULL, 

[CustomerCode] [int] NULL,

[CustomerName] [nvarchar] (100) NULL,

[CustomerAddress] [nvarchar] (255) NULL, 

[CustomerTel] [nvarchar] (20) NULL,

[CustomerMobile] [nvarchar] (20) NULL,

[FactorDesc] [nvarchar] (255) NULL, 

[FactorCurItems] [float] NULL,

[FactorCurEzafat] [float] NULL,

[FactorCurMaliyat] [float] NULL, 

[FactorCurTakhfif] [float] NULL,

[FactorCur] [float] NULL,

[FactorCurPardakhti] [float] NULL, 

[FactorCurMandeh] [float] NULL,

[UserDel] [nvarchar] (50) NULL,

[DateDel] [nvarchar] (50) NULL, 

[FlagDel] [bit] NULL,

[CurBed] [float] NULL,

[CurBes] [float] NULL, 

[CurPoz] [float] NULL,

[CodePoz] [int] NULL,

[NamePoz] [nvarchar] (50) NULL, 

[CurNaghad] [float] NULL,

[ChkTasvieh] [bit] NULL, 

[SaleMali] [int] NOT NULL,

[chkTahvil] [bit] NULL,

[DateTasvieh] [nvarchar] (50) NULL, 

[DateTahvil] [nvarchar] (50) NULL,

[UserTasvieh] [nvarchar] (50) NULL,

[UserTahvil] [nvarchar] (50) NULL, 

  CONSTRAINT[PK_Laundry_Factor_1] PRIMARY KEY CLUSTERED([FactorNumber] ASC,[SaleMali] ASC)WITH(PAD_INDEX  = OFF, 

  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";

                using (SqlCommand cmd3 = new SqlCommand(Str1, Conection))
                {

                    cmd3.Connection = Conection;
                    // DDL runs immediately on execution; there is no transaction, so the table
                    // stays even if a later step fails.
                    cmd3.ExecuteNonQuery();

                }
                Conection.Close();
            }

            //-----------------------------




            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // IDENTITY(1000, 1) starts the key at 1000 rather than 1: the first inserted row
                // gets IdFactorSub 1000, the next 1001. R_chkOnlyOneRow is already part of this
                // CREATE, so on a fresh database the later ALTER for that column finds it and does
                // nothing.
                string Str1 = @"If not exists (select name from sysobjects where name = 'Laundry_FactorSub') 

CREATE TABLE [dbo].[Laundry_FactorSub]([IdFactorSub][int] IDENTITY(1000, 1) NOT NULL, 

[R_IdFactor] [int] NULL,

[R_Num_Factor] [int] NULL,

[R_Date_Factor] [nvarchar] (20) NULL,

[Radif] [int] NULL,

[R_Id_Khadamat] [int] NULL, 

[NameKhadamat] [nvarchar] (150) NULL,

[R_IdGroup] [int] NULL,

[NameGroup] [nvarchar] (150) NULL, 

[Tedad] [float] NULL,

[CurVahed] [float] NULL,

[CurTotal] [float] NULL,

[CurTakhfif] [float] NULL, 

[TedadLabel] [int] NULL,

[TedadCover] [int] NULL,

[FlagDel] [bit] NULL,

[FlagAmadeh] [bit] NULL, 

[FlagPardakht] [bit] NULL,

[CodePrivateBarcode] [float] NULL, 

[R_chkOnlyOneRow] [bit] NULL, 

  CONSTRAINT[PK_Laundry_FactorSub] PRIMARY KEY CLUSTERED([IdFactorSub] ASC)WITH(PAD_INDEX  = OFF, 

  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";

                using (SqlCommand cmd3 = new SqlCommand(Str1, Conection))
                {

                    cmd3.Connection = Conection;
                    cmd3.ExecuteNonQuery();

                }
                // After this step both laundry tables exist, which the ALTER steps further down
                // that add columns to Laundry_Factor and Laundry_FactorSub rely on.
                Conection.Close();
            }
            //-----------------------------




            //--------------------End Laundry_Factor



            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Column guard: INFORMATION_SCHEMA.COLUMNS is filtered by table and column name
                // only, with no schema filter, so a same-named table in another schema that has
                // this column also makes the step be skipped. If ResSmsSet is missing entirely,
                // the guard passes and the ALTER raises a SqlException.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'ResSmsSet' " +
                   " and COLUMN_NAME = 'cmbRavesh') " +
                  " Alter table [ResSmsSet] add  [cmbRavesh]  [nvarchar]  (50) NULL";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    // This command was constructed with only the text, so the Connection must be
                    // set here; ExecuteNonQuery on a command with no connection throws
                    // InvalidOperationException.
                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }



            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // A nullable bit with DEFAULT 0 added without WITH VALUES leaves existing rows
                // NULL; only later inserts that omit the column get 0. Code reading the column
                // must therefore handle NULL as well as 0 and 1. The default constraint gets a
                // server-generated name.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Laundry_Khadamat' " +
                   " and COLUMN_NAME = 'chkOnlyOneRow') " +
                  " Alter table [Laundry_Khadamat] add  [chkOnlyOneRow]  [bit]   default 0";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }

            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Only tables that existed before the CREATE above, without this column, are
                // changed here; this step has to follow that CREATE, or on an empty database the
                // ALTER would target a missing table.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Laundry_FactorSub' " +
                   " and COLUMN_NAME = 'R_chkOnlyOneRow') " +
                  " Alter table [Laundry_FactorSub] add  [R_chkOnlyOneRow]  [bit]   default 0";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }



            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Same nullable bit with DEFAULT 0: existing tbl_CallerSet rows stay NULL, new
                // rows that omit the column get 0.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'tbl_CallerSet' " +
                   " and COLUMN_NAME = 'chkNotifcation') " +
                  " Alter table [tbl_CallerSet] add  [chkNotifcation]  [bit]  default 0";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }


            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Second column added to ResSmsSet; each column has its own guard, so each is
                // added independently of the other.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'ResSmsSet' " +
                   " and COLUMN_NAME = 'txtDescEshterak') " +
                  " Alter table [ResSmsSet] add  [txtDescEshterak]  [nvarchar] (500) NULL";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }




            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // DateFactorTahvil is not in the Laundry_Factor CREATE above, so this ALTER adds
                // it both on fresh databases and on older tables; the date is stored as text of up
                // to 20 characters.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Laundry_Factor' " +
                   " and COLUMN_NAME = 'DateFactorTahvil') " +
                  " Alter table [Laundry_Factor] add  [DateFactorTahvil]  [Nvarchar]  (20) NULL";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }


            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // An int with DEFAULT 0 behaves like the bit columns: existing Res_SetSoft rows
                // get NULL, new rows that omit it get 0.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Res_SetSoft' " +
                   " and COLUMN_NAME = 'txtTedadRoz') " +
                  " Alter table [Res_SetSoft] add  [txtTedadRoz]  [int]  default 0";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }


            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Two columns are added in one ALTER but only DescColor is checked. A single ALTER
                // succeeds or fails as a whole, so this step adds both or neither; if DescColor
                // already exists without DescOther, DescOther is never added.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Laundry_FactorSub' " +
                   " and COLUMN_NAME = 'DescColor') " +
                  " Alter table [Laundry_FactorSub] add  [DescColor]  [NVARCHAR]  (255) NULL," +
                    " [DescOther]  [NVARCHAR]  (255) NULL";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }

            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // No default is given, so chkJomehIsTatil is NULL on both old and new rows until a
                // value is written.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Res_SetSoft' " +
                   " and COLUMN_NAME = 'chkJomehIsTatil') " +
                  " Alter table [Res_SetSoft] Add   [chkJomehIsTatil] [bit] NULL";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }




            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Added only if missing, with DEFAULT 0 applying to new inserts; Laundry_FactorSub
                // rows already present keep NULL here.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Laundry_FactorSub' " +
                   " and COLUMN_NAME = 'chkTahvil') " +
                  " Alter table [Laundry_FactorSub] add  [chkTahvil]  [bit]  Default 0";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }


            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // FlagSendSMS stands for the pair: if it exists, DateLastSms is not checked or
                // added. Neither column is in the Laundry_Factor CREATE, so a fresh table also
                // gets both from this step.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                   " where TABLE_NAME = 'Laundry_Factor' " +
                  " and COLUMN_NAME = 'FlagSendSMS') " +
                 " Alter table [Laundry_Factor] add  [FlagSendSMS]  [bit]   NULL," +
                    "[DateLastSms] [Nvarchar]   (20) NULL";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }



            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // The table name has no dbo prefix, so the table is created in the default schema
                // of the user running the batch, while the guard matches the name in any schema.
                string Str1 = @"	If not exists (select name from sysobjects where name = 'Store_tbl_KalaEshantiyon') 
CREATE TABLE [Store_tbl_KalaEshantiyon]([IdEshan][int] IDENTITY(1, 1) NOT NULL, 

[R_CodeKala] [float] NULL,

[CodeKalaEshan] [float] NULL,

[TedadEshan] [float] NULL, 

[DarsadTakhfif] [float] NULL, 

CONSTRAINT[PK_Store_tbl_KalaEshantiyon] PRIMARY KEY CLUSTERED(

 [IdEshan] ASC)WITH(PAD_INDEX  = OFF, 

STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF,

 ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";

                using (SqlCommand cmd3 = new SqlCommand(Str1, Conection))
                {

                    cmd3.Connection = Conection;
                    cmd3.ExecuteNonQuery();

                }
                Conection.Close();
            }





            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Guards and adds a single text column; Service_FactorSubMake_up must already
                // exist.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Service_FactorSubMake_up' " +
                   " and COLUMN_NAME = 'DescRadif') " +
                  " Alter table [Service_FactorSubMake_up] add  [DescRadif]  [Nvarchar]  (200) NULL";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }




            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // The column is a float, so values are stored as approximate binary numbers rather
                // than exact decimals.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'KhaRizecheck' " +
                   " and COLUMN_NAME = 'txtNumberDastorPardakht') " +
                  " Alter table [KhaRizecheck] add  [txtNumberDastorPardakht]  float  NULL";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }





            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Sale_tbl_FactorTemp uses its identity column as the only key; SaleMali and
                // txtNumFactor are nullable and carry no uniqueness constraint, so repeated number
                // pairs are accepted.
                string Str1 = @" If not exists (select name from sysobjects where name = 'Sale_tbl_FactorTemp') 
CREATE TABLE [dbo].[Sale_tbl_FactorTemp]([IdFactorTemp][int] IDENTITY(1, 1) NOT NULL, 

[SaleMali] [int] NULL,

[txtNumFactor] [int] NULL,

[txtDateFactor] [nvarchar] (10) NULL, 

[txtCurItems] [float] NULL,

[UserNew] [nvarchar] (50) NULL,

[DateNew] [nvarchar] (50) NULL, 

[DelUser] [nvarchar] (50) NULL,

[DateDel] [nvarchar] (50) NULL,

[FlagDel] [bit] NULL, 

[ZamanFactor] [nvarchar] (20) NULL,

[MasterFactorNum] [int] NULL, 

[MasterFactorDate] [nvarchar] (50) NULL, 

CONSTRAINT[PK_Sale_tbl_FactorTemp] PRIMARY KEY CLUSTERED(

[IdFactorTemp] ASC)WITH(PAD_INDEX  = OFF,

STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF,

 ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";

                using (SqlCommand cmd3 = new SqlCommand(Str1, Conection))
                {

                    cmd3.Connection = Conection;
                    cmd3.ExecuteNonQuery();

                }
                Conection.Close();
            }

            //-----------------------SubTemp--------------------------

            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Also created without a schema prefix. R_IdFactorTemp and R_NumFactorTemp are
                // nullable and have no foreign key, so rows are not tied to Sale_tbl_FactorTemp by
                // the database.
                string Str1 = @"	If not exists (select name from sysobjects where name = 'Sale_tbl_FactorSubTemp') 
CREATE TABLE [Sale_tbl_FactorSubTemp]([IdFactorSubTemp][int] IDENTITY(1, 1) NOT NULL, 

[R_IdFactorTemp] [int] NULL,

[R_DateFactorTemp] [nvarchar] (50) NULL,

[R_NumFactorTemp] [int] NULL,

[Radif] [int] NULL, 

[CodeKala] [float] NULL,

[DescKala] [nvarchar] (250) NULL,

[Tedad] [float] NULL, 

[FiVahed] [float] NULL,

[CurTedad] [float] NULL, 

[DarsadTakhfif] [float] NULL,

[CurTakhfif] [float] NULL,

[CurTotal] [float] NULL, 

[UserNew] [nvarchar] (50) NULL,

[DateNew] [nvarchar] (50) NULL,

[UserEdit] [nvarchar] (50) NULL, 

[DateEdit] [nvarchar] (50) NULL,

 CONSTRAINT[PK_Sale_tbl_FactorSubTemp] PRIMARY KEY CLUSTERED(

[IdFactorSubTemp] ASC)WITH(PAD_INDEX  = OFF,

 STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF,

 ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";

                using (SqlCommand cmd3 = new SqlCommand(Str1, Conection))
                {

                    cmd3.Connection = Conection;
                    cmd3.ExecuteNonQuery();

                }
                Conection.Close();
            }





            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Five columns added in one ALTER, guarded by txtOstan alone: they appear together
                // on success, and if txtOstan exists the other four are not checked.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'CompanyBaseInfo' " +
                   " and COLUMN_NAME = 'txtOstan') " +
                  " Alter table [CompanyBaseInfo] add  [txtOstan]  [nvarchar] (50) NULL," +
                    " [txtSharestan]  [nvarchar] (50) NULL, " +
                    "[txtShar]  [nvarchar] (50) NULL, " +
                    "[CodePosti]  [nvarchar] (50) NULL, " +
                    "[CodeMaliyati]  [nvarchar] (50) NULL";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }


            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // The same five columns for tbl_Moshtarek; this guard is independent of the
                // CompanyBaseInfo one above, so either table can gain the columns without the
                // other.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'tbl_Moshtarek' " +
                   " and COLUMN_NAME = 'txtOstan') " +
                  " Alter table [tbl_Moshtarek] add  [txtOstan]  [nvarchar] (50) NULL," +
                    " [txtSharestan]  [nvarchar] (50) NULL, " +
                    "[txtShar]  [nvarchar] (50) NULL, " +
                    "[CodePosti]  [nvarchar] (50) NULL, " +
                    "[CodeMaliyati]  [nvarchar] (50) NULL";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }

            //---------------sefaresh--------
            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Adds a text column to Opt_tbl_Setting; that table is only altered here, never
                // created.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Opt_tbl_Setting' " +
                   " and COLUMN_NAME = 'txtCodeFactortmp') " +
                  " Alter table [Opt_tbl_Setting] add  [txtCodeFactortmp]  [nvarchar] (10) NULL";

                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }
            //------------
            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // int with DEFAULT 0: existing Opt_tbl_Setting rows get NULL here, new inserts
                // that omit it get 0.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " where TABLE_NAME = 'Opt_tbl_Setting' " +
                   " and COLUMN_NAME = 'txtAddTarazo') " +
                  " Alter table [Opt_tbl_Setting] add  [txtAddTarazo]  [int] default 0";
                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }
            //------------
            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Three columns with one guard on txtTarazoCurTedad; the int and bit get DEFAULT 0
                // for future inserts, while txtCodeTarazoTotal has no default and starts NULL.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'Opt_tbl_Setting' " +
                   " and COLUMN_NAME = 'txtTarazoCurTedad') " +
                  " Alter table [Opt_tbl_Setting] add  [txtTarazoCurTedad]  [int] default 0," +
                    "[txtCodeTarazoTotal]  [nvarchar] (10) NULL," +
                    "[chkTarazoTotal]  [bit]  default 0 ";
                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }
            //-----------------------------
            //------------
            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Res_SefareshTemp is keyed by DateFactor and NumberFactor, both NOT NULL, with
                // IdSefaresh as an identity outside the key. DateFactor is nvarchar, so the
                // clustered order and any comparison on it are textual, not calendar order. The
                // same NumberFactor may repeat on different DateFactor values.
                string Str1 = @"If not exists (select name from sysobjects where name = 'Res_SefareshTemp') 
CREATE TABLE [dbo].[Res_SefareshTemp]([IdSefaresh][int] IDENTITY(1, 1) NOT NULL, 

[DateFactor] [nvarchar] (20) NOT NULL,

[NumberFactor] [int] NOT NULL,

[TimeFactor] [nvarchar] (10) NULL, 

[ZamanSefaresh] [nvarchar] (50) NULL,

[CodeMoshtari] [float] NULL,

[NameMoshtari] [nvarchar] (250) NULL, 

[NameGirandeh] [nvarchar] (250) NULL,

[AddressMoshtari] [nvarchar] (250) NULL,

[TelMoshtari] [nvarchar] (50) NULL, 

[MobileMoshtari] [nvarchar] (50) NULL,

[DescFactor] [nvarchar] (250) NULL,

[TedadNafar] [int] NULL, 

[MizFactor] [nvarchar] (50) NULL,

[PagerFactor] [nvarchar] (50) NULL,

[CodePeyk] [int] NULL, 

[FlagTasviyehPeyk] [bit] NULL,

[NamePeyk] [nvarchar] (250) NULL,

[TimeRaftPeyk] [nvarchar] (10) NULL, 

[TimeBargashtPeyk] [nvarchar] (10) NULL,

[TimePeyk] [nvarchar] (10) NULL,

[UserNewCode] [int] NULL, 

[UserNewName] [nvarchar] (50) NULL,

[UserNewDate] [nvarchar] (50) NULL,

[CurServies] [float] NULL, 

[CurHamle] [float] NULL,

[CurPakage] [float] NULL,

[CurSayerAdd] [float] NULL,

[DescCurSayer] [nvarchar] (50) NULL, 

[CurMaliyat] [float] NULL,

[CurTakhfif] [float] NULL,

[CurPoz] [float] NULL, 

[CodePoz] [int] NULL,

[NamePoz] [nvarchar] (50) NULL,

[CurNaghad] [float] NULL, 

[CurMandeh] [float] NULL,

[FlagCloseFactor] [bit] NULL,

[ChkTasvieh] [bit] NULL, 

[ChkEdit] [bit] NULL,

[FlagCancel] [bit] NULL, 

[GroupWorkChap] [nvarchar] (50) NULL,

[CurRound] [float] NULL,

[IdMiz] [int] NULL, 

[CurBed] [float] NULL,

[CurBes] [float] NULL, 

[NumberSanadAnbar] [int] NULL,

[IdSanadAnbar] [int] NULL,

 CONSTRAINT[PK_Res_SefareshTemp] PRIMARY KEY CLUSTERED

 ([DateFactor] ASC,

[NumberFactor] ASC)WITH(PAD_INDEX  = OFF, 

STATISTICS_NORECOMPUTE  = OFF, 

IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";

                using (SqlCommand cmd3 = new SqlCommand(Str1, Conection))
                {

                    cmd3.Connection = Conection;
                    cmd3.ExecuteNonQuery();

                }
                Conection.Close();
            }
            //-----------------------------
            //-----------------------------
            //------------
            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // R_IdSefaresh and IdMenu are NOT NULL, so every row must supply both, but no
                // foreign key ties them to another table.
                string Str1 = @" If not exists (select name from sysobjects where name = 'Res_SefareshSubTemp') 

CREATE TABLE [dbo].[Res_SefareshSubTemp]([IdSefareshSub][int] IDENTITY(1, 1) NOT NULL, 

[R_IdSefaresh] [int] NOT NULL,

[Radif] [int] NULL,

[IdMenu] [int] NOT NULL, 

[NameMenu] [nvarchar] (50) NULL, 

[TedadSefaresh] [float] NULL,

 [CurMenu] [float] NULL,

 [CurMenuTotal] [float] NULL, 

[DescSub] [nvarchar] (100) NULL,

[NumberMiz] [int] NULL, 

[NumberSandali] [int] NULL,

[ValNoeCur] [int] NULL, 

[UserNewName] [nvarchar] (50) NULL,

[UserNewCode] [int] NULL,

[UserNewDateTime] [nvarchar] (50) NULL, 

[FlagCancel] [bit] NULL,

[MahalChap] [nvarchar] (50) NULL,

[FlagGhatee] [bit] NULL, 

[FlagSanadAnbar] [bit] NULL, 

CONSTRAINT[PK_Res_SefareshSubTemp] PRIMARY KEY CLUSTERED(

[IdSefareshSub] ASC)WITH(PAD_INDEX  = OFF, 

STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF,

 ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]  ) ON[PRIMARY]";

                using (SqlCommand cmd3 = new SqlCommand(Str1, Conection))
                {

                    cmd3.Connection = Conection;
                    cmd3.ExecuteNonQuery();

                }
                Conection.Close();
            }
            //-----------------------------
            //------------
            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // A float with DEFAULT 0 plus a text column, guarded only by txtCodeKalaMontakhab,
                // so lblNameMontakhab is added only together with it.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'Opt_tbl_Setting' " +
                   " and COLUMN_NAME = 'txtCodeKalaMontakhab') " +
                  " Alter table [Opt_tbl_Setting] add  [txtCodeKalaMontakhab]  [float] default 0," +
                    " [lblNameMontakhab]  [nvarchar] (250) NULL ";
                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }
            //------------
            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Two nvarchar(250) columns, guarded by cmbVahedCurTarazo alone; both start NULL
                // with no default.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'Opt_tbl_Setting' " +
                   " and COLUMN_NAME = 'cmbVahedCurTarazo') " +
                  " Alter table [Opt_tbl_Setting] add  [cmbVahedCurTarazo]  [nvarchar] (250) NULL," +
                    "[cmbVahedCurSale]  [nvarchar] (250) NULL ";
                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }
            //-------------
            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Adds one text column to KhaHesab, which must already exist for the ALTER to
                // succeed.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'KhaHesab' " +
                   " and COLUMN_NAME = 'cmbNoeSend') " +
                  " Alter table [KhaHesab] add  [cmbNoeSend]  [nvarchar] (200) NULL ";
                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }
            //------------
            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // bit DEFAULT 0 added to an existing table: current Store_SanadResid rows read
                // NULL, new inserts that omit it read 0.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'Store_SanadResid' " +
                   " and COLUMN_NAME = 'FlagSanadBargasht') " +
                  " Alter table [Store_SanadResid] add  [FlagSanadBargasht]  bit  default 0";
                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                Conection.Close();
            }
            //------------
            using (SqlConnection Conection = new SqlConnection(VarPublic.StrConnection))
            {
                Conection.Open();

                // Same rule for Store_SanadResidSub; the two flag columns are guarded and added
                // separately, so one can be present without the other.
                string Str = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                    " Where TABLE_NAME = 'Store_SanadResidSub' " +
                   " and COLUMN_NAME = 'FlagKalaBargasht') " +
                  " Alter table [Store_SanadResidSub] add  [FlagKalaBargasht]  bit  default 0";
                using (SqlCommand cmd = new SqlCommand(Str))
                {

                    cmd.Connection = Conection;
                    cmd.ExecuteNonQuery();

                }
                // This is the last step; the method returns normally only if every earlier batch
                // ran without an exception.
                Conection.Close();
            }


            #endregion




        }
    }
}
