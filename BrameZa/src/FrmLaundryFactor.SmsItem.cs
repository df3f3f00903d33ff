/*
 * Declares a nested data class inside FrmLaundryFactor that holds two integer and two string
 * values, with no logic of its own.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Stimulsoft.Report;
using System.Data.SqlClient;
using Stimulsoft.Base.Json.Linq;

namespace BrameZa
{
    public partial class FrmLaundryFactor : Form
    {
        /// <summary>
        /// Has only the default constructor, so a new instance starts with both integers at zero
        /// and both strings null until they are assigned.
        /// </summary>
        public class GridListForSMS
        {
            public Int32 IdK { get; set; }
            public Int32 TedadK { get; set; }
            public string NameK { get; set; }
            public string GroupK { get; set; }
        }
    }
}
