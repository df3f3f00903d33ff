namespace BrameZa
{
    /// <summary>
    /// The restaurant settings: the Res_SetSoft row of the current fiscal year VarPublic.SaleMali (FrmMasterRes.cs:462,
    /// btnSetSoft; FrmStandMenu.cs:727 after "order settings for the current fiscal year are not done"). FrmStandMenu,
    /// FrmSefareshTable, FrmTablet.CallSetting, the invoice forms and ClassSabtMoshraek read that row.
    /// </summary>
    public class FrmSetRes : FrmTableRowSet
    {
        public FrmSetRes() : base("Res_SetSoft", "تنظیمات نرم افزار", "SaleMali")
        {
            Name = "FrmSetRes";
        }
    }
}
