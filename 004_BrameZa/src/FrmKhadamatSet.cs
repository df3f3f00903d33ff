namespace BrameZa
{
    /// <summary>
    /// The services settings (FrmMasterKhadamat.cs:91, btnSetSoft): the Res_SetSoft row of the current fiscal year
    /// VarPublic.SaleMali, which FrmKhadamatFactor, FrmKarwashFactor, FrmCarpetFactor, FrmLaundryFactor and
    /// ClassSabtMoshraek read.
    /// </summary>
    public class FrmKhadamatSet : FrmTableRowSet
    {
        public FrmKhadamatSet() : base("Res_SetSoft", "تنظیمات نرم افزار", "SaleMali")
        {
            Name = "FrmKhadamatSet";
        }
    }
}
