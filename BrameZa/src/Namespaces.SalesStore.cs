// Outside namespaces that the sales, store, optics, accounting and treasury files name only in
// `using` lines (no type of theirs is used; an empty namespace in a stand-in assembly is not
// visible here, so they are declared in the program, like Namespaces.cs does for its own).
namespace Atf.Classes { }
namespace Atf.Pos.Prints { }
namespace Atf.Pos.Public { }
namespace Atf.Pos.Reports { }
namespace Atf.PublicClass { }
namespace Atf.Utilities { }
namespace DataAccessLayer { }
namespace MahakPccHid { }
namespace PdfEditorSample { }
namespace PersianDate.Standard { }
namespace PosAnbar.MahakScales { }
namespace Stimulsoft.Report.Print { }
namespace Stimulsoft.Report.Prints { }
namespace TESTPDFEditor { }
namespace TWAINWorkingGroup { }
namespace TWAINWrapper.Sample { }
namespace TWAINWrapper.TwainNative { }
namespace pec.pcpos { }
