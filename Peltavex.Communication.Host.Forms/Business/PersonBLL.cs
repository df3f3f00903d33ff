/*
 * Reads active rows of tbl_Moshtarek (IsRaked = 0) as message recipients. It offers a lookup by
 * mobile, the list of persons who have a mobile, and the code range and counts used for bulk
 * sends. Every query shares the Columns select list and goes through the CommunicationDb helpers
 * List, Table and Scalar, with Map turning each row into a PersonInfo. The connection string is
 * passed in on each call, so the class keeps no state.
 */
using System.Collections.Generic;
using System.Data;
using Peltavex.ViewModels.Communication;
using Peltavex.ViewModels.Person;
using static Peltavex.Business.CommunicationDb;

namespace Peltavex.Business.Person
{
    /// <summary>The program's persons (subscribers, tbl_Moshtarek) as message recipients.</summary>
    public class PersonBLL
    {
        /// <summary>
        /// Ends with a space so the WHERE clauses appended below join onto it.
        /// </summary>
        private const string Columns = "SELECT IdMoshtarek, CodeMoshtarek, NameMoshtarek, Mobile FROM tbl_Moshtarek ";

        public PersonInfo GetPersonByMobile(string mobile, string connectionString)
        {
            List<PersonInfo> list = List(connectionString, Map, Columns + "WHERE Mobile = @Mobile AND IsRaked = 0", "@Mobile", mobile);
            // No match returns null; if several rows share the mobile, only the first row returned
            // is used.
            return list.Count == 0 ? null : list[0];
        }

        public List<PersonInfo> GetPersonsWithMobile(string connectionString)
        {
            // ISNULL(Mobile, '') <> '' drops both NULL and empty mobiles.
            return List(connectionString, Map, Columns + "WHERE IsRaked = 0 AND ISNULL(Mobile, '') <> '' ORDER BY CodeMoshtarek");
        }

        public AdvertisingPersonRangeInfo GetAdvertisingPersonRange(string connectionString)
        {
            // The aggregates always return exactly one row, so Rows[0] exists even when no person
            // matches; then COUNT is 0 and MIN/MAX are NULL.
            DataRow row = Table(connectionString,
                "SELECT MIN(CodeMoshtarek) AS MinCode, MAX(CodeMoshtarek) AS MaxCode, COUNT(*) AS PersonCount FROM tbl_Moshtarek WHERE IsRaked = 0").Rows[0];
            return new AdvertisingPersonRangeInfo
            {
                MinCode = Number(row, "MinCode"),
                MaxCode = Number(row, "MaxCode"),
                PersonCount = Number(row, "PersonCount")
            };
        }

        public int GetPersonCountByCodeRange(int fromCode, int toCode, string connectionString)
        {
            // BETWEEN includes both ends: 100 to 105 counts codes 100 through 105, and a fromCode
            // greater than toCode counts nothing.
            return System.Convert.ToInt32(Scalar(connectionString,
                "SELECT COUNT(*) FROM tbl_Moshtarek WHERE IsRaked = 0 AND CodeMoshtarek BETWEEN @FromCode AND @ToCode",
                "@FromCode", fromCode, "@ToCode", toCode));
        }

        public List<PersonInfo> GetPersonsByCodeRange(int fromCode, int toCode, string connectionString)
        {
            return List(connectionString, Map,
                Columns + "WHERE IsRaked = 0 AND CodeMoshtarek BETWEEN @FromCode AND @ToCode ORDER BY CodeMoshtarek",
                "@FromCode", fromCode, "@ToCode", toCode);
        }

        private static PersonInfo Map(DataRow row)
        {
            return new PersonInfo
            {
                Id = Number(row, "IdMoshtarek"),
                Code = row["CodeMoshtarek"] == System.DBNull.Value ? string.Empty : System.Convert.ToInt64(row["CodeMoshtarek"]).ToString(),
                Name = Text(row, "NameMoshtarek"),
                MainMobile = Text(row, "Mobile")
            };
        }
    }
}
