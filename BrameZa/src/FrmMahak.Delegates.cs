/*
 * Declares private delegate signatures nested in FrmMahak: two with no parameters, two taking one
 * string, one taking an object, one taking an object and an int Id, two taking a list of object
 * arrays by ref so the target may replace the caller's list, and two for text with or without a
 * list of objects.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO.Ports;
using System.ServiceModel;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmMahak : Form
    { 
        private delegate void ActiveControls();
        private delegate void DeActiveControls();
        private delegate void AppendComboScalesHandler(string addressScale);
        private delegate void AppendComboHandler(string addressScale);
        private delegate void FindIPDelegate(object result);
        private delegate void FindScaleDelegate(object result, int Id);
        private delegate void AppendSaleDelegate(ref List<object[]> result);
        private delegate void AppendSaleToGridHandler(ref List<object[]> result);
        private delegate void AppendTextHandler(string comment, List<object> result);
        private delegate void AppendTextOnlyHandler(string comment);
    }
}
