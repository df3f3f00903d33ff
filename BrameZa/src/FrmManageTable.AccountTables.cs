/*
 * Creates the accounting tables in the SQL Server database reached through
 * VarPublic.StrConnection. Each table has its own block, and each block opens a new connection,
 * sends one "If not exists ... CREATE TABLE" batch and then closes. Because of that test, a table
 * that is already present is left untouched and the method can run again on the same database. The
 * blocks share nothing but the connection string and run top to bottom. Only the AccCodeMahiyat
 * block also inserts rows, a fixed set written when that table is empty. No foreign keys are
 * declared, so the database does not enforce links through the R_ columns.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
	public partial class FrmManageTable : Form
	{
		/// <summary>
		/// Runs every block in order and returns nothing. If Open or ExecuteNonQuery throws, for
		/// example because the server cannot be reached or a batch is rejected, the method stops at
		/// that block and the tables after it are not created. Tables created before it stay,
		/// because no transaction spans the blocks. The using statements still release the failing
		/// block's connection.
		/// </summary>
		private void AccountTable()
		{
			//aacountant
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				// Each block opens a connection of its own from the same string. With ADO.NET
				// pooling on by default, these repeated opens normally reuse one physical
				// connection.
				conn.Open();
				// The test reads sysobjects by name only. Any object already called AccCodeCol,
				// whether a table or not, skips the CREATE, and an existing table with different
				// columns is not altered. The key is Col alone, a three-character code, so each
				// code can appear only once whatever its YearWork.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeCol')  CREATE TABLE [dbo].[AccCodeCol]([Col][nvarchar](3) NOT NULL, [DescriptionCol] [nvarchar] (50) NULL,  [R_IS_OLD] [bit] NULL, [Type] [nvarchar] (50) NULL, [MGroup] [nvarchar] (50) NULL,  [Mahiyat] [nvarchar] (50) NULL, [Mandeh] [nvarchar] (50) NULL, [YearWork] [int] NULL,  [CodeCol] [int] NULL, [CodeGroup] [int] NULL, CONSTRAINT[PK_AccCodeCol] PRIMARY KEY CLUSTERED( [Col] ASC)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					// CREATE TABLE affects no rows, so ExecuteNonQuery returns -1 whether or not
					// the table was made. The result is ignored because it cannot tell the two
					// cases apart.
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// The key pairs Moeen with R_Col. One four-character Moeen code may therefore
				// repeat under different Col codes, but only once under each. R_Col has the same
				// nvarchar(3) width as AccCodeCol.Col.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeMoeen')  CREATE TABLE [dbo].[AccCodeMoeen]([Moeen][nvarchar](4) NOT NULL, [R_Col] [nvarchar] (3) NOT NULL,  [DescriptionMoeen] [nvarchar] (100) NULL,	[R_IS_OLD] [bit] NULL, [HaveTafsili] [bit] NULL,  [HaveSh1] [bit] NULL, [HaveSh2] [bit] NULL, [HaveMarkaz1] [bit] NULL, [HaveMarkaz2] [bit] NULL,  [YearWork] [int] NULL, [CodeTabaghehSh1] [nvarchar] (3) NULL, [CodeTabaghehSh2] [nvarchar] (3) NULL,  [CodeTabaghehSh3] [nvarchar] (3) NULL, [CodeTabaghehMarkaz] [nvarchar] (3) NULL,  [DescTabaghehSh1] [nvarchar] (50) NULL, [DescTabaghehSh2] [nvarchar] (50) NULL,  [DescTabaghehSh3] [nvarchar] (50) NULL, [DescTabaghehMarkaz] [nvarchar] (50) NULL,  [DescNaghad] [nvarchar] (50) NULL, [FlagNaghad] [bit] NULL, [CodeGroup] [nvarchar] (4) NULL,  [DescGroup] [nvarchar] (255) NULL, [CodeGroupSub] [nvarchar] (6) NULL, [DescGroupSub] [nvarchar] (255) NULL,  CONSTRAINT[PK_AccCodeMoeen] PRIMARY KEY CLUSTERED([Moeen] ASC, [R_Col] ASC  )WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// This table has no primary key and all four columns are nullable, so duplicate
				// rows are accepted. Any uniqueness of R_Col, R_Moeen and R_CodeTabagheh has to be
				// kept by whatever writes here. Its columns are nvarchar(10), wider than the Col
				// and Moeen keys whose names they echo.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeMoeenSub')  CREATE TABLE [dbo].[AccCodeMoeenSub]([R_Col][nvarchar](10) NULL, [R_Moeen] [nvarchar] (10) NULL,  [R_CodeTabagheh] [nvarchar] (10) NULL, [R_NameTabagheh] [nvarchar] (255) NULL) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// This table has no key, like the next three tables. JozeOne is six characters and
				// nullable. Here R_CodeTabagheh is nvarchar(10), the width of
				// AccCodeTabagheh.Tabagheh, while AccCodeShTwo, AccCodeShThree and AccCodeMarkaz
				// give the same column 50 characters.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeShOne')  CREATE TABLE [dbo].[AccCodeShOne]([JozeOne][nvarchar](6) NULL, [DescriptionJozeOne] [nvarchar] (50) NULL,  [R_IS_OLD] [bit] NULL, [IdCompany] [int] NULL, [YearWork] [int] NULL, [R_CodeTabagheh] [nvarchar] (10) NULL  ) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// The layout is the same as AccCodeShOne, with JozeTwo in place of JozeOne.
				// IdCompany and YearWork are nullable, so a row is tied to a company and year only
				// when the writer fills them in.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeShTwo')  CREATE TABLE [dbo].[AccCodeShTwo]([JozeTwo][nvarchar](6) NULL, [DescriptionJozeTwo] [nvarchar] (50) NULL,  [R_IS_OLD] [bit] NULL, [IdCompany] [int] NULL, [YearWork] [int] NULL, [R_CodeTabagheh] [nvarchar] (50) NULL  ) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// JozeThree is nvarchar(6), but AccSubMaster stores CodeShThree as nvarchar(50).
				// CodeShOne and CodeShTwo are six characters there.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeShThree')  CREATE TABLE [dbo].[AccCodeShThree]([JozeThree][nvarchar](6) NULL, [DescriptionJozeThree] [nvarchar] (50) NULL,  [R_IS_OLD] [bit] NULL, [IdCompany] [int] NULL, [YearWork] [int] NULL, [R_CodeTabagheh] [nvarchar] (50) NULL ) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// Markaz codes are six characters, the same width as CodeMarkazSanad and
				// CodeMarkazTwo in AccSubMaster. With no key, the same code can be stored more
				// than once.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeMarkaz')  CREATE TABLE [dbo].[AccCodeMarkaz]([Markaz][nvarchar](6) NULL, [DescriptionMarkaz] [nvarchar] (50) NULL,  [R_IS_OLD] [bit] NULL, [IdCompany] [int] NULL, [YearWork] [int] NULL, [R_CodeTabagheh] [nvarchar] (50) NULL) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// The key is Tabagheh alone even though IdCompany is NOT NULL, so a given code can
				// belong to only one company. Inserts must also supply DescTabagheh and IdCompany,
				// since neither has a default.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeTabagheh')  CREATE TABLE [dbo].[AccCodeTabagheh]([Tabagheh][nvarchar](10) NOT NULL, [DescTabagheh] [nvarchar] (255) NOT NULL,  [R_Sh1] [nvarchar] (50) NULL, [R_IS_OLD] [bit] NULL, [IdCompany] [int] NOT NULL, [YearWork] [int] NULL,  CONSTRAINT[PK_AccCodeTabagheh] PRIMARY KEY CLUSTERED([Tabagheh] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// Unlike the other statements, this table name has no [dbo]. prefix. The table is
				// therefore created in the default schema of the login in the connection string.
				// IdmahiyatCode is an identity starting at 1 and stepping by 1.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeMahiyat')  CREATE TABLE [AccCodeMahiyat]([IdmahiyatCode][int] IDENTITY(1, 1) NOT NULL, [Codemahiyat] [int] NULL,  [NameMahiyat] [nvarchar] (255) NULL, [Noemahiyat] [int] NULL, CONSTRAINT[PK_AccCodeMahiyat] PRIMARY KEY CLUSTERED  ([IdmahiyatCode] ASC)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}

				// This SELECT only probes whether any row exists. It runs on the same open
				// connection after the CREATE above, so the table is already present when it is
				// queried.
				using (SqlCommand cmd =
				       new SqlCommand("Select * From AccCodeMahiyat", conn))
				{
					SqlDataReader reader = cmd.ExecuteReader();
					// HasRows is copied and the reader is closed before any INSERT. A connection
					// without multiple active result sets refuses a second command while a reader
					// is still open on it.
					bool hasRows = reader.HasRows;
					reader.Close();
					cmd.Dispose();
					// Seeding depends only on the table being empty. If even one row remains,
					// whatever it holds, nothing is inserted, so deleted seed rows come back only
					// once the table is completely empty. A table emptied with DELETE keeps its
					// identity counter, so reseeded rows get ids above the old ones.
					if (!hasRows)
					{
						// Inserts fourteen rows in one statement. Noemahiyat 1 takes Codemahiyat 1
						// to 5 and Noemahiyat 2 takes 1 to 9, so codes 1 to 5 appear once in each
						// group. For example, Codemahiyat 3 exists with Noemahiyat 1 and again
						// with Noemahiyat 2, and only the pair identifies the row.
						string com1 =
							"Insert Into AccCodeMahiyat(Codemahiyat, NameMahiyat, Noemahiyat) Values(1, 'دارایی ها' , 1),(2, 'بدهی ها' , 1),(3, 'عملکرد' , 1),(4, 'هزینه' , 1),(5, 'انتظامی' , 1),(1, 'داراییهای جاری' , 2),(2, 'داراییهای غیر جاری' , 2),(3, 'بدهی های جاری' , 2),(4, 'بدهی های غیر جاری' , 2),(5, 'حقوق صاحبان سهام' , 2),(6, 'عملکرد' , 2),(7, 'هزینه ها' , 2),(8, 'سایر درآمد و هزینه غیر عملیاتی' , 2),(9, 'انتظامی' , 2)";
						using (SqlCommand cmd1 = new SqlCommand(com1, conn))
						{
							cmd1.ExecuteNonQuery();
							cmd1.Dispose();
						}
					}
				}

				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// The key is the IdCodeKharid identity. CodeMoeenKh and CodeColKh are both
				// nvarchar(6), wider than the AccCodeMoeen and AccCodeCol keys. The description
				// columns hold their own text next to the codes.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeKharid')  CREATE TABLE [dbo].[AccCodeKharid]([IdCodeKharid][int] IDENTITY(1, 1) NOT NULL,  [CodeMoeenKh] [nvarchar] (6) NULL, [CodeColKh] [nvarchar] (6) NULL, [DescColKh] [nvarchar] (250) NULL,  [DescMoeenKh] [nvarchar] (250) NULL, [IDCompany] [int] NULL, CONSTRAINT[PK_AccCodeKharid] PRIMARY KEY CLUSTERED  ([IdCodeKharid] ASC)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// All three columns are NOT NULL, yet there is no key. The same CodeGroup can
				// therefore be stored twice for one IdCompany.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeGroup')  CREATE TABLE [dbo].[AccCodeGroup]([CodeGroup][nvarchar](50) NOT NULL, [DescGroup] [nvarchar] (255) NOT NULL,  [IdCompany] [int] NOT NULL) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// Only R_CodeGroup is required, while CodeGroupSub and IdCompany are nullable.
				// With no key, the table accepts repeated rows.
				string com = "If not exists (select name from sysobjects where name = 'AccCodeGroupSub')  CREATE TABLE [dbo].[AccCodeGroupSub]([CodeGroupSub][nvarchar](50) NULL, [R_CodeGroup] [nvarchar] (50) NOT NULL,  [DescGroupSub] [nvarchar] (255) NULL, [IdCompany] [int] NULL) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// From here on, each AccExp table has an int identity key. All of them except
				// AccExpName and AccExpSub also have a nullable R_IdExpName int column. No
				// constraint checks the values in those columns.
				string com = "If not exists (select name from sysobjects where name = 'AccExpCodeCol')  CREATE TABLE [dbo].[AccExpCodeCol]([IdExpCol][int] IDENTITY(1, 1) NOT NULL, [R_IdExpName] [int] NULL,  [CodeCol] [nvarchar] (10) NULL, [DescCol] [nvarchar] (255) NULL, CONSTRAINT[PK_AccExpCodeCol] PRIMARY KEY CLUSTERED  ([IdExpCol] ASC)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// Stores a CodeTabagheh and CodeMarkaz pair, each nvarchar(10), with one shared
				// description column of up to 255 characters.
				string com = "If not exists (select name from sysobjects where name = 'AccExpCodeMarkaz')  CREATE TABLE [dbo].[AccExpCodeMarkaz]([IdExpMarkaz][int] IDENTITY(1, 1) NOT NULL,  [R_IdExpName] [int] NULL, [CodeTabagheh] [nvarchar] (10) NULL, [CodeMarkaz] [nvarchar] (10) NULL,  [DescTabagheMarkaz] [nvarchar] (255) NULL, CONSTRAINT[PK_AccExpCodeMarkaz] PRIMARY KEY CLUSTERED  ([IdExpMarkaz] ASC)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// CodeCol and CodeMoeen are both nvarchar(10). Values from the three- and
				// four-character AccCodeCol and AccCodeMoeen keys therefore fit without
				// truncation.
				string com = "If not exists (select name from sysobjects where name = 'AccExpCodeMoeen')  CREATE TABLE [dbo].[AccExpCodeMoeen]([IdExpMoeen][int] IDENTITY(1, 1) NOT NULL, [R_IdExpName] [int] NULL,  [CodeCol] [nvarchar] (10) NULL, [CodeMoeen] [nvarchar] (10) NULL, [DescColMoeen] [nvarchar] (255) NULL,  CONSTRAINT[PK_AccExpCodeMoeen] PRIMARY KEY CLUSTERED([IdExpMoeen] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// ShWhere is a plain nullable int with no check constraint, so any integer is
				// accepted. What its values mean is decided by the code that reads them.
				string com = "If not exists (select name from sysobjects where name = 'AccExpCodeSh')  CREATE TABLE [dbo].[AccExpCodeSh]([IdExpSh][int] IDENTITY(1, 1) NOT NULL, [R_IdExpName] [int] NULL,  [CodeTabagheh] [nvarchar] (10) NULL, [DescTabagheh] [nvarchar] (255) NULL, [ShWhere] [int] NULL,  [CodeSh] [nvarchar] (10) NULL, [DescSh] [nvarchar] (255) NULL, CONSTRAINT[PK_AccExpCodeSh] PRIMARY KEY CLUSTERED(  [IdExpSh] ASC)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// GroupCol is free text of up to 255 characters, with one value per row under its
				// IdExpGroup identity.
				string com = "If not exists (select name from sysobjects where name = 'AccExpGroup')  CREATE TABLE [dbo].[AccExpGroup]([IdExpGroup][int] IDENTITY(1, 1) NOT NULL, [R_IdExpName] [int] NULL,  [GroupCol] [nvarchar] (255) NULL, CONSTRAINT[PK_AccExpGroup] PRIMARY KEY CLUSTERED([IdExpGroup] ASC  )WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// Has the same shape as AccExpGroup, holding GroupHesab text instead of GroupCol.
				string com =
					"If not exists (select name from sysobjects where name = 'AccExpGroupHesab')  CREATE TABLE [dbo].[AccExpGroupHesab]([IdExpHesaab][int] IDENTITY(1, 1) NOT NULL,  [R_IdExpName] [int] NULL,	[GroupHesab] [nvarchar] (255) NULL, CONSTRAINT[PK_AccExpGroupHesab]  PRIMARY KEY CLUSTERED([IdExpHesaab] ASC)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF,  IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// This is the only AccExp table here without an R_ column. CodeUser, IsPublic and
				// Olaviyat are all nullable, so readers must handle DBNull in each of them.
				string com =
					"If not exists (select name from sysobjects where name = 'AccExpName')  CREATE TABLE [dbo].[AccExpName]([IdExp][int] IDENTITY(1, 1) NOT NULL,[NameExp] [nvarchar] (255) NULL,  [Naghad] [nvarchar] (50) NULL, [CodeUser] [int] NULL,	[IsPublic] [bit] NULL,  [DescRepExp] [nvarchar] (255) NULL, [Olaviyat] [int] NULL, CONSTRAINT[PK_AccExpName] PRIMARY KEY CLUSTERED(  [IdExp] ASC)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// Unlike the neighbouring tables, R_IdExp is NOT NULL, so every insert must supply
				// it. Radif and IndexSelect are nullable ints.
				string com =
					"If not exists (select name from sysobjects where name = 'AccExpSub')  CREATE TABLE [dbo].[AccExpSub]([IdExpSub][int] IDENTITY(1, 1) NOT NULL, [R_IdExp] [int] NOT NULL,  [IndexSelect] [int] NULL, [NameSelect] [nvarchar] (255) NULL,	[Radif] [int] NULL,  CONSTRAINT[PK_AccExpSub] PRIMARY KEY CLUSTERED([IdExpSub] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// CodeTabagheh is nvarchar(50) here but nvarchar(10) in AccExpCodeMarkaz and
				// AccExpCodeSh. A value of eleven or more characters fits this table but is
				// rejected by those.
				string com =
					"If not exists (select name from sysobjects where name = 'AccExpTabagheh')  CREATE TABLE [dbo].[AccExpTabagheh]([IdExpTabagheh][int] IDENTITY(1, 1) NOT NULL, [R_IdExpName] [int] NULL,  [CodeTabagheh] [nvarchar] (50) NULL, [DescTabagheh] [nvarchar] (255) NULL,[NoeShenavar] [nvarchar] (255) NULL,  CONSTRAINT[PK_AccExpTabagheh] PRIMARY KEY CLUSTERED([IdExpTabagheh] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// CodeTypeSanad is an int, the same type as AccTypeSanad.CodeTypeSanad.
				// AccMaster.TypeSanad is a smallint, so a code such as 40000, which is above
				// 32767, cannot be stored there.
				string com =
					"If not exists (select name from sysobjects where name = 'AccExpTypeSanad')  CREATE TABLE [dbo].[AccExpTypeSanad]([IdExpTypeSanad][int] IDENTITY(1, 1) NOT NULL, [R_IdExpName] [int] NULL,  [CodeTypeSanad] [int] NULL, [DescTypeSanad] [nvarchar] (255) NULL, CONSTRAINT[PK_AccExpTypeSanad]  PRIMARY KEY CLUSTERED([IdExpTypeSanad] ASC)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF,  IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// Follows the same pattern, with CodeVazeSanad as a nullable int code and a
				// description of up to 255 characters.
				string com =
					"If not exists (select name from sysobjects where name = 'AccExpVazeyatSanad')  CREATE TABLE [dbo].[AccExpVazeyatSanad]([IdExpVazeSanad][int] IDENTITY(1, 1) NOT NULL,  [R_IdExpName] [int] NULL,	[CodeVazeSanad] [int] NULL,	[DescVazeSanad] [nvarchar] (255) NULL,  CONSTRAINT[PK_AccExpVazeyatSanad] PRIMARY KEY CLUSTERED([IdExpVazeSanad] ASC  )WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// The key is NumberSanad, IdCompany and YearWork together, and all three are NOT
				// NULL. NumberSanad 12 may exist for IdCompany 1 and YearWork 3, and again for
				// company 2 or year 4. A second 12 for company 1 and year 3 fails with a key
				// violation. IdSanad is an identity but not part of the key. Dates and timestamps
				// are nvarchar text, so sorting on them uses string comparison.
				string com =
					"If not exists (select name from sysobjects where name = 'AccMaster')  CREATE TABLE [dbo].[AccMaster]([IdSanad][int] IDENTITY(1, 1) NOT NULL, [DateSanad] [nvarchar] (10) NULL,  [NumberSanad] [int] NOT NULL, [DescriptionSanad] [nvarchar] (255) NULL, [UserNewSanad] [nvarchar] (70) NULL,  [UserModifySanad] [nvarchar] (70) NULL, [UserEndSanad] [nvarchar] (70) NULL, [NoeSabt] [nvarchar] (50) NULL,  [SanadIsMovazeneh] [bit] NULL, [CodeUser] [int] NULL,	[CodeUserModify] [int] NULL, [CodeUserEnd] [int] NULL,  [DateAndTimeNew] [nvarchar] (50) NULL, [DateAndTimeLastModify] [nvarchar] (50) NULL,  [DateAndTimeEnd] [nvarchar] (50) NULL, [R_IS_OLD] [bit] NULL,	[NumberGhatee] [int] NULL,  [TypeSanad] [smallint] NULL, [IdCompany] [int] NOT NULL, [IsNote] [bit] NULL,  [NameSanad] [nvarchar] (255) NULL, [YearWork] [int] NOT NULL, [IsSecu] [bit] NULL, [NoChange] [bit] NULL,  [IsGhatee] [bit] NULL, [chkVizheh] [bit] NULL, [NumberSanadRoz] [int] NULL, [FlagCloseSanad] [bit] NULL,  [R_Num_Sanad] [int] NULL, [ChkOkSanad] [bit] NULL, [UserOk] [nvarchar] (50) NULL,[DateOk] [nvarchar] (50) NULL,  [TedadBeyvast] [nvarchar] (100) NULL, CONSTRAINT[PK_AccMaster] PRIMARY KEY CLUSTERED(  [NumberSanad] ASC, [IdCompany] ASC, [YearWork] ASC)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF,  IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// The only key is the IdSetUser identity. Nothing prevents two rows with the same
				// R_CodeUser and SoftWareName.
				string com =
					"If not exists (select name from sysobjects where name = 'AccSetPrintSanad')  CREATE TABLE [dbo].[AccSetPrintSanad]([IdSetUser][int] IDENTITY(1, 1) NOT NULL, [R_CodeUser] [int] NULL,  [chkPrintYes] [bit] NULL, [chkSendPrinter] [bit] NULL, [chkSetPrinter] [bit] NULL,  [DescSanad] [nvarchar] (150) NULL, [SoftWareName] [nvarchar] (50) NULL,  CONSTRAINT[PK_AccSetPrintSanad] PRIMARY KEY CLUSTERED([IdSetUser] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON)  ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// Most columns are nullable bit flags. IdSet is the identity key even though it is
				// fifth in the column list. Besides IdSet, the int columns are IdCompany, YearWork
				// and SaghfeKharid. No key limits the table to one row per company and year.
				string com =
					"If not exists (select name from sysobjects where name = 'AccSettingAcc')  CREATE TABLE [dbo].[AccSettingAcc]([SandNaghes][bit] NULL, [SanadNumber] [bit] NULL,  [SanadDate] [bit] NULL, [Markaz] [bit] NULL, [IdSet] [int] IDENTITY(1,1) NOT NULL, [Code] [bit] NULL,  [SortRepMovaghat] [bit] NULL, [NumMovDaily] [bit] NULL, [DescSanad] [bit] NULL, [DescRadifSanad] [bit] NULL,  [EmzaEndReport] [bit] NULL, [SortSanad] [bit] NULL, [Tafkik] [bit] NULL, [ShOne] [bit] NULL, [ShTwo] [bit] NULL,  [IdCompany] [int] NULL, [YearWork] [int] NULL, [SaghfeKharid] [int] NULL, [chkMorakab] [bit] NULL,  CONSTRAINT[PK_AccSettingAcc] PRIMARY KEY CLUSTERED([IdSet] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// R_NumberSanad is NOT NULL and R_IdSanad is nullable, and neither is constrained.
				// Matching R_NumberSanad to AccMaster.NumberSanad also needs IdCompanySub and
				// YearWork, because that key spans all three. R_IS_OLD, TypeData, FlagGhatee,
				// IsNote and IsSecuSub are NOT NULL bits with no default, so every insert must set
				// them. CodeColSanad, CodeMoeenSanad and CodeMarkazSanad are 3, 4 and 6 characters
				// wide, and longer values fail with a truncation error.
				string com =
					"If not exists (select name from sysobjects where name = 'AccSubMaster')  CREATE TABLE [dbo].[AccSubMaster]([IdSanadSub][int] IDENTITY(1, 1) NOT NULL, [R_NumberSanad] [int] NOT NULL,  [CodeColSanad] [nvarchar] (3) NULL, [CodeMoeenSanad] [nvarchar] (4) NULL, [CodeTafsiliSanad] [nvarchar] (6) NULL,  [CodeJozeSanad] [nvarchar] (6) NULL, [CodeMarkazSanad] [nvarchar] (6) NULL, [DecCodeing] [nvarchar] (255) NULL,  [DescRadif] [nvarchar] (255) NULL, [DescJoze] [nvarchar] (50) NULL, [DescMarkaz] [nvarchar] (50) NULL,  [Bedehkar] [float] NULL, [Bestankar] [float] NULL, [R_IS_OLD] [bit] NOT NULL, [Etf] [nvarchar] (255) NULL,  [NumberRadif] [int] NULL, [R_NumberGhatee] [int] NULL, [TypeData] [bit] NOT NULL, [FlagGhatee] [bit] NOT NULL,  [DateAsnad] [nvarchar] (10) NULL, [CodeShOne] [nvarchar] (6) NULL, [DescCodeShOne] [nvarchar] (255) NULL,  [CodeShTwo] [nvarchar] (6) NULL, [DescCodeShTwo] [nvarchar] (255) NULL, [CodeMarkazTwo] [nvarchar] (6) NULL,  [DescCodeMarkazTwo] [nvarchar] (255) NULL, [DateRadif] [nvarchar] (10) NULL, [IdCompanySub] [int] NULL,  [IsNote] [bit] NOT NULL, [NameSanad] [nvarchar] (255) NULL, [TypeSanad] [smallint] NULL,  [YearWork] [int] NULL, [IsSecuSub] [bit] NOT NULL, [CodeShThree] [nvarchar] (50) NULL,  [DescCodeShThree] [nvarchar] (255) NULL, [CodeTabagheSh1] [nvarchar] (10) NULL,  [CodeTabagheSh2] [nvarchar] (10) NULL, [CodeTabagheSh3] [nvarchar] (10) NULL,  [CodeTabagheMarkaz] [nvarchar] (10) NULL, [UserNameNew] [nvarchar] (255) NULL, [UserCodeNew] [int] NULL,  [UserDateNew] [nvarchar] (50) NULL, [UserNameEdit] [nvarchar] (255) NULL, [UserCodeEdit] [int] NULL,  [UserDateEdit] [nvarchar] (50) NULL, [chkVizheh] [bit] NULL, [Chkdarkhast] [bit] NULL, [IdDarkhast] [int] NULL,  [NumberDarkhast] [int] NULL, [chkNoNaghd] [bit] NULL, [CodeAmel] [int] NULL, [NameAmel] [nvarchar] (150) NULL,  [FlagAmel] [bit] NULL, [NoeSoratHesab] [nvarchar] (150) NULL, [CodeRelateMaliyat] [int] NULL,  [CurArz] [float] NULL, [chkPass] [bit] NULL, [FlagDelRadif] [bit] NULL, [NumberSanadRozSub] [int] NULL,  [FlagCloseSanadSub] [bit] NULL,  [R_Num_Sanad_Sub] [int] NULL, [R_IdSanad] [int] NULL,  CONSTRAINT[PK_AccSubMaster] PRIMARY KEY CLUSTERED([IdSanadSub] ASC)WITH(PAD_INDEX  = OFF,  STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// This table has no identity and no key. IdTypeSanad is NOT NULL but must be
				// supplied by the writer, and the same id can be stored twice.
				string com =
					"If not exists (select name from sysobjects where name = 'AccTypeSanad')  CREATE TABLE [dbo].[AccTypeSanad]([IdTypeSanad][int] NOT NULL, [CodeTypeSanad] [int] NULL,  [DescTypeSanad] [nvarchar] (255) NULL, [CodeSoftWare] [int] NULL) ON [PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
			using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
			{
				conn.Open();
				// Word holds up to 500 characters per row, tagged by nullable UserCode and
				// SoftWareCode. This is the last block: once it returns, each name tested in this
				// method refers to an object in the database.
				string com =
					"If not exists (select name from sysobjects where name = 'AccWord')  CREATE TABLE [dbo].[AccWord]([IdWord][int] IDENTITY(1, 1) NOT NULL, [Word] [nvarchar] (500) NULL,  [UserCode] [int] NULL, [SoftWareCode] [int] NULL, CONSTRAINT[PK_AccWord] PRIMARY KEY CLUSTERED  ([IdWord] ASC)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON[PRIMARY]";
				using (SqlCommand cmd = new SqlCommand(com, conn))
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				conn.Close();
				conn.Dispose();
			}
		}
	}
}
