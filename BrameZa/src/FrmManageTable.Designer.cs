using System;
using System.Windows.Forms;
using BrameZa;

namespace BrameZa
{
    public partial class FrmManageTable : Form
    {
        #region Method

        private void AddChange1403()
        {
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                                                 " where TABLE_NAME = 'CarpetFactor' " +
                                                 " and COLUMN_NAME = 'ChkTasvieh') " +
                                                 " Alter table [CarpetFactor] add [ChkTasvieh] [bit] NULL, " +
                                                 " [CodePoz] [int] NULL, [NamePoz] [nvarchar] (250) NULL, " +
                                                 " [UserTasvieh] [nvarchar] (250) NULL, [DateTasvieh] [nvarchar] (250), " +
                                                 " [TimeTasvieh] [nvarchar] (250), [FactorCurPardakhti] [float] NULL ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "If not exists (select name from sysobjects where name = 'ComTaghvimKari') " +
                        " CREATE TABLE [ComTaghvimKari]( " +
                        "[idTaghvim][int] IDENTITY(1, 1) NOT NULL, " +
                        " [yearTaghvim] [int] NULL, [rozTaghvimMiladi]" +
                        "[nvarchar] (20) NULL, [rozTaghvimShamsi]" +
                        "[nvarchar] (20) NULL, [nameRoz][nvarchar] (20) NULL, " +
                        " [isFriday][bit] NULL, [isHoliday][bit] NULL," +
                        "\t[descHoliday][nvarchar] (100) NULL, " +
                        " [descRoz][nvarchar] (250) NULL, " +
                        " CONSTRAINT[PK_ComTaghvimKari] PRIMARY KEY CLUSTERED( " +
                        " [idTaghvim] ASC )WITH(PAD_INDEX = OFF, " +
                        " STATISTICS_NORECOMPUTE = OFF, " +
                        "IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, " +
                        "ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, sqlcon))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "If not exists (select name from sysobjects where name = 'ComTaghvimKariSub') " +
                        " CREATE TABLE [dbo].[ComTaghvimKariSub]( " +
                        "[idTaghvimSub][int] IDENTITY(1, 1) NOT NULL, " +
                        " [r_idTaghvim] [int] NULL, [r_codeMoshtari]" +
                        "[float] NULL, [r_nameMoshtari]" +
                        "[nvarchar] (250) NULL, [HourAz][nvarchar] (50) NULL, " +
                        " [HourTa][nvarchar] (50) NULL, [r_khadamat][nvarchar] (150) NULL," +
                        "\t[descKhadamat][nvarchar] (500) NULL, " +
                        " [r_idPer][int] NULL, [r_NamePer][nvarchar] (150) NULL, " +
                        " [chkCancel] [bit] NULL, [decCancel][nvarchar](250) NULL, " +
                        " [UserNew] [nvarchar](50) NULL,[UserEdit] [nvarchar](50) NULL,[UserCancel] [nvarchar](50) NULL, " +
                        " CONSTRAINT[PK_ComTaghvimSub] PRIMARY KEY CLUSTERED " +
                        "([idTaghvimSub] ASC)WITH(PAD_INDEX = OFF, " +
                        "STATISTICS_NORECOMPUTE = OFF, " +
                        "IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, " +
                        "ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, sqlcon))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Sale_tbl_Factor' " +
                               " and COLUMN_NAME = 'flgTrkibi') " +
                               " Alter table [Sale_tbl_Factor] add [flgTrkibi] [bit] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Laundry_Khadamat' " +
                               " and COLUMN_NAME = 'PictureGhaza') " +
                               " Alter table [Laundry_Khadamat] add [PictureGhaza] [image] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'ComTaghvimKariSub' " +
                               " and COLUMN_NAME = 'dateTaghvim') " +
                               " Alter table [ComTaghvimKariSub] add [dateTaghvim] [nvarchar] (20) NULL, " +
                               " [IdCreateTekrar] [int] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Res_SetSoft' " +
                               " and COLUMN_NAME = 'cmbRound') " +
                               " Alter table [Res_SetSoft] add [cmbRound] [nvarchar] (50) NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "If not exists (select name from sysobjects where name = 'com_SetTarazo') " +
                        " CREATE TABLE [dbo].[com_SetTarazo]( " +
                        "[idTarazo][int] IDENTITY(1, 1) NOT NULL, " +
                        " [chkTarazo] [bit] NULL,[txtPishTarazo][int] NULL," +
                        "[txtCodeKalaTarazo][int] NULL, " +
                        " [txtVaznTarazo][int] NULL,[txtTedadAsharTarazo][int] NULL," +
                        "\t[txtAddTarazo][int] NULL, " +
                        " [txtTarazoCurTedad][int] NULL,[txtCodeTarazoTotal][nvarchar] (10) NULL," +
                        "[chkTarazoTotal][bit] NULL, " +
                        " [txtCodeKalaMontakhab][float] NULL,[lblNameMontakhab][nvarchar] (250) NULL, " +
                        " [cmbVahedCurTarazo][nvarchar] (250) NULL, " +
                        " CONSTRAINT[PK_com_SetTarazo] PRIMARY KEY CLUSTERED( " +
                        " [idTarazo] ASC )WITH(PAD_INDEX = OFF, " +
                        " STATISTICS_NORECOMPUTE = OFF, " +
                        "IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, " +
                        "ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, sqlcon))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "If not exists (select name from sysobjects where name = 'ComHesabAshkhas') " +
                        " CREATE TABLE [dbo].[ComHesabAshkhas]( " +
                        "[idHesab][int] IDENTITY(1, 1) NOT NULL, " +
                        " [DateVariz] [nvarchar] (50) NULL, " +
                        " [CurVariz][float] NULL, [DescVariz][nvarchar] (500) NULL, " +
                        " [CodeAshkhas][float] NULL, [NameShkhas][nvarchar] (250) NULL, " +
                        " [TypeVariz][nvarchar] (50) NULL, [CodeTypeVariz][int] NULL, " +
                        " [CloseHesab][bit] NULL, [IsSystem][bit] NULL," +
                        "\t[R_IdFactor][int] NULL, " +
                        " CONSTRAINT[PK_ComHesabAshkhas] PRIMARY KEY CLUSTERED( " +
                        " [idHesab] ASC )WITH(PAD_INDEX = OFF, " +
                        " STATISTICS_NORECOMPUTE = OFF, " +
                        "IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, " +
                        "ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, sqlcon))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (Select * From INFORMATION_SCHEMA.COLUMNS " +
                               " Where TABLE_NAME = 'tblOnlineSet' " +
                               " and COLUMN_NAME = 'chkLink') " +
                               " Alter table [tblOnlineSet] add [chkLink] [bit] NULL, " +
                               "[chkApplication] [bit] NULL, [linkPdf][bit] NULL, " +
                               "[linkPicture][bit] NULL, [chkDelLink][bit] NULL, " +
                               "[chkDelPDF][bit] NULL, [txtDescSMS][nvarchar] (500) NULL, " +
                               "[chkSendSMS][bit] NULL, [chkSendInfoCompany][bit] NULL, " +
                               "[txtIdCompany][float] NULL, [txtPath][nvarchar] (500) NULL ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "If not exists (select name from sysobjects where name = 'ComOnlinePDF') " +
                        " CREATE TABLE [dbo].[ComOnlinePDF]( " +
                        "[IdOnline][int] IDENTITY(1, 1) NOT NULL," +
                        "[IdCompany] [int] NULL," +
                        "[IdFactor][int] NULL," +
                        "\t[MobileNumber][nvarchar] (50) NULL," +
                        "\t[PathFile][nvarchar] (500) NULL, " +
                        " [FlagSendOk][bit] NULL, " +
                        " [DescReceive][nvarchar] (500) NULL, [FlagSendSms][bit] NULL, " +
                        " [StrUrlReceive][nvarchar] (500) NULL, " +
                        " CONSTRAINT[PK_ComOnlinePdf] PRIMARY KEY CLUSTERED( " +
                        " [IdOnline] ASC )WITH(PAD_INDEX = OFF, " +
                        " STATISTICS_NORECOMPUTE = OFF, " +
                        " IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, " +
                        "ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, sqlcon))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'ComTaghvimKariSub' " +
                               " and COLUMN_NAME = 'CodePoz') " +
                               " Alter table [ComTaghvimKariSub] add [CodePoz] [int] NULL, " +
                               "[NamePoz] [nvarchar] (250) NULL, " +
                               " [CurNaghad] [float] NULL, [CurPoz] [float] NULL, [txtCurPish] [float] NULL ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Sale_tbl_FactorSub' " +
                               " and COLUMN_NAME = 'FiVahedTakhfif') " +
                               " Alter table [Sale_tbl_FactorSub] add [FiVahedTakhfif] [float] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Sale_tbl_FactorSubPish' " +
                               " and COLUMN_NAME = 'FiVahedTakhfif') " +
                               " Alter table [Sale_tbl_FactorSubPish] add [FiVahedTakhfif] [float] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Sms_Base' " +
                               " and COLUMN_NAME = 'txtApiKey') " +
                               " Alter table [Sms_Base] add [txtApiKey] [nvarchar] (250) NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'ComOnlinePDF' " +
                               " and COLUMN_NAME = 'txtName') " +
                               " Alter table [ComOnlinePDF] add [txtName] [nvarchar] (250) NULL, " +
                               "[txtFactorNum] [nvarchar] (10) NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'tbl_Hazineh' " +
                               " and COLUMN_NAME = 'txtNameHesab') " +
                               " Alter table [tbl_Hazineh] add [txtNameHesab] [nvarchar] (250) NULL, " +
                               "[R_IdHesab] [int] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'KhaRizecheck' " +
                               " and COLUMN_NAME = 'R_Id') " +
                               " Alter table [KhaRizecheck] add [R_Id] [int] NULL, [R_Markaz] [int] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Laundry_Khadamat' " +
                               " and COLUMN_NAME = 'chkNoCalcDaramad') " +
                               " Alter table [Laundry_Khadamat] add [chkNoCalcDaramad] [bit] NULL, " +
                               " [chkNoCalcPorsant] [bit] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'KarvashFactorSub' " +
                               " and COLUMN_NAME = 'chkNoCalcDaramad') " +
                               " Alter table [KarvashFactorSub] add [chkNoCalcDaramad] [bit] NULL, " +
                               " [chkNoCalcPorsant] [bit] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Service_Khadamt' " +
                               " and COLUMN_NAME = 'txtWorkingPeriod') " +
                               " Alter table [Service_Khadamt] add [txtWorkingPeriod] [int] NULL default 0";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'ComTaghvimKariSub' " +
                               " and COLUMN_NAME = 'chkMove') " +
                               " Alter table [ComTaghvimKariSub] add [chkMove] [bit] NULL, " +
                               " [descMove] [nvarchar] (250) NULL, " +
                               " [userMove] [nvarchar] (50) NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "If not exists (select name from sysobjects where name = 'ComClub') " +
                        " CREATE TABLE [dbo].[ComClub]( " +
                        "[idClub][int] IDENTITY(1, 1) NOT NULL, " +
                        " [TypeClub] [nvarchar] (50) NULL, [NameDoreh]" +
                        "[nvarchar] (250) NULL,\t[BaseCur][float] NULL, " +
                        " [BaseDarsad][float] NULL, [AddCur][float] NULL," +
                        "\t[AddDarsad][float] NULL, [EndCur][float] NULL, " +
                        " [EndDarsad][float] NULL, [TedadFactor][int] NULL, " +
                        " [minCurTedadi][float] NULL, [PishCode][nvarchar] (50) NULL, " +
                        " [TedadCodeClub][int] NULL, [dateStart][nvarchar] (50) NULL, " +
                        " [dateEnd][nvarchar] (50) NULL, [chkRaked][bit] NULL, " +
                        " CONSTRAINT[PK_ComClub] PRIMARY KEY CLUSTERED( " +
                        " [idClub] ASC )WITH(PAD_INDEX = OFF, " +
                        " STATISTICS_NORECOMPUTE = OFF, " +
                        "IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, " +
                        "ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, sqlcon))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "If not exists (select name from sysobjects where name = 'ComClupTakhfif') " +
                        " CREATE TABLE [dbo].[ComClupTakhfif]( " +
                        "[idCodeTakhfif][int] IDENTITY(1, 1) NOT NULL, " +
                        " [strCode] [nvarchar] (50) NULL, [dateStart]" +
                        "[nvarchar] (50) NULL, [dateEnd][nvarchar] (50) NULL, " +
                        " [tedadEstefadeh][int] NULL, [Used][bit] NULL, [idPer][int] NULL, " +
                        " [onlyOne][bit] NULL, [curTakhfif][float] NULL," +
                        "\t[darsadTakhfif][float] NULL, " +
                        " CONSTRAINT[PK_ComClupTakhfif] PRIMARY KEY CLUSTERED " +
                        "([idCodeTakhfif] ASC)WITH(PAD_INDEX = OFF, " +
                        "STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                        " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, sqlcon))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'KhaHesab' " +
                               " and COLUMN_NAME = 'DefaultBank') " +
                               " Alter table [KhaHesab] add [DefaultBank] [nvarchar] (50) NULL, " +
                               "[Protocol] [nvarchar] (50) NULL, [Port] [nvarchar] (50) NULL, " +
                               " [PortNumber] [nvarchar] (50) NULL, [IP] [nvarchar] (50) NULL, " +
                               " [AcceptorId] [nvarchar] (50) NULL, [TerminalId] [nvarchar] (50) NULL, " +
                               " [PosId] [int] NULL, " +
                               " [TimeOut] [int] NULL, [TextOnBill] [nvarchar] (50) NULL ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Res_SetSoft' " +
                               " and COLUMN_NAME = 'chkClub') " +
                               " Alter table [Res_SetSoft] add [chkClub] [bit] NULL ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Opt_tbl_Setting' " +
                               " and COLUMN_NAME = 'chkClub') " +
                               " Alter table [Opt_tbl_Setting] add [chkClub] [bit] NULL ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'ComClub' " +
                               " and COLUMN_NAME = 'txtTedadRoz') " +
                               " Alter table [ComClub] add [txtTedadRoz] [int] NULL ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Sale_tbl_Factor' " +
                               " and COLUMN_NAME = 'chkCalcClub') " +
                               " Alter table [Sale_tbl_Factor] add [chkCalcClub] [bit] NULL, " +
                               " [r_Id_Club] [int] NULL, [CurClub] [float] null, [CodeClub] [int] null ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Res_Sefaresh' " +
                               " and COLUMN_NAME = 'chkCalcClub') " +
                               " Alter table [Res_Sefaresh] add [chkCalcClub] [bit] NULL, " +
                               " [r_Id_Club] [int] NULL, [CurClub] [float] null, " +
                               " [CodeClub] [int] null, [CurColFactor] [float] null ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                VarPublic.UpdateRecord("Update Res_Sefaresh Set CurColFactor = 0 Where CurColFactor IS NULL");
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'KarvashFactor' " +
                               " and COLUMN_NAME = 'chkCalcClub') " +
                               " Alter table [KarvashFactor] add [chkCalcClub] [bit] NULL, " +
                               " [r_Id_Club] [int] NULL, [CurClub] [float] null, [CodeClub] [int] null ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Laundry_Factor' " +
                               " and COLUMN_NAME = 'chkCalcClub') " +
                               " Alter table [Laundry_Factor] add [chkCalcClub] [bit] NULL, " +
                               " [r_Id_Club] [int] NULL, [CurClub] [float] null, [CodeClub] [int] null ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Service_FactorMake_up' " +
                               " and COLUMN_NAME = 'chkCalcClub') " +
                               " Alter table [Service_FactorMake_up] add [chkCalcClub] [bit] NULL, " +
                               " [r_Id_Club] [int] NULL, [CurClub] [float] null, [CodeClub] [int] null ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'CarpetFactor' " +
                               " and COLUMN_NAME = 'chkCalcClub') " +
                               " Alter table [CarpetFactor] add [chkCalcClub] [bit] NULL, " +
                               " [r_Id_Club] [int] NULL, [CurClub] [float] null, [CodeClub] [int] null ";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Res_Sefaresh' " +
                               " and COLUMN_NAME = 'SumCurMenuTotal') " +
                               " Alter table [Res_Sefaresh] add [SumCurMenuTotal] [float] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Res_SetSoft' " +
                               " and COLUMN_NAME = 'chkTedadKhadamat') " +
                               " Alter table [Res_SetSoft] add [chkTedadKhadamat] [bit] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
            //*************************************************************************
            using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                sqlcon.Open();
                //------------------------------------------------------------------------------
                String Query = "if not exists (select * from INFORMATION_SCHEMA.COLUMNS " +
                               " where TABLE_NAME = 'Res_SetSoft' " +
                               " and COLUMN_NAME = 'chkChangeCur') " +
                               " Alter table [Res_SetSoft] add [chkChangeCur] [bit] NULL";
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query))
                {
                    cmd.Connection = sqlcon;
                    cmd.ExecuteNonQuery();
                }
                //------------------------------------------------------------------------------
                sqlcon.Close();
            }
        }

        #endregion
    }
}
