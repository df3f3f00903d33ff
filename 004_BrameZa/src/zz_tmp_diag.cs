namespace GmailSend { } namespace HelperLib.Pos.LPRN { } namespace pecpos { } namespace HierarchyUtility { }
namespace pec.pcpos { } namespace pec.tiny { } namespace TINYLib { } namespace AxAcroPDFLib { }
namespace RootGroup.Caller.Model { } namespace TildaCIDHID.HIDUSB { } namespace Pishgam_Trade { }
namespace PcPosDal { } namespace Printing_Imaging_And_Pdf { } namespace MyExtensionMethods { }
namespace Pec.PcPos { } namespace WebReportSystem.Models { }
namespace Atf.RulingTable { } namespace Atf.fiscaldocument { } namespace Atf.Objects { } namespace Atf.Common { } namespace Atf.frmGozaresh { } namespace Atf.Connection { }
namespace Stimulsoft.Base.Json.Linq { } namespace Stimulsoft.Base.Plugins { } namespace Stimulsoft.Report.Plugins { } namespace Stimulsoft.Report.Print { } namespace Stimulsoft.Report.Export { } namespace Stimulsoft.Report.Dialogs { } namespace Stimulsoft.Report.Components.ShapeTypes { }
