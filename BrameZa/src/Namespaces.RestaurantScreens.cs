// Outside namespaces that the tablet, stand, menu, waybill and report files of the restaurant name
// only in `using` lines (no type of theirs is used, so they stay empty; an empty namespace in a
// stand-in assembly is not visible here). A namespace declared again in another file merges with it.
namespace Atf.Common { }
namespace Atf.Connection { }
namespace Atf.fiscaldocument { }
namespace Atf.frmGozaresh { }
namespace Atf.Objects { }
namespace Atf.RulingTable { }
namespace BusinessLayar { }
namespace EntityLayer { }
namespace GmailSend { }
namespace HelperLib.Pos.LPRN { }
namespace HierarchyUtility { }
namespace pecpos { }
namespace Stimulsoft.Report.Print { }
