// Namespaces that the restaurant and services files name in using lines only (data sets, service
// references, helpers that are not in the repo). No type of theirs is used, so they stay empty.
namespace BrameZa.Class { }
namespace BrameZa.Entity { }
namespace BrameZa.Localization { }
namespace BrameZa.DataSetReports { }
namespace BrameZa.dbDataSetTableAdapters { }
namespace BrameZa.pEditControl { }
namespace BrameZa.ServiceCal { }
namespace BrameZa.ServicePeltavex { }
namespace BrameZa.PeltavexWcfService { }
namespace EntityLayer { }
namespace BusinessLayar { }
