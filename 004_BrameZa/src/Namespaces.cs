// Namespaces of the program that its files name in `using` lines but that hold no type of their own.
// BrameZa.Properties and BrameZa.Public are filled by Properties/ and Public/.
// BrameZa.Convert is not declared: a namespace of that name would hide System.Convert in every file of BrameZa.
namespace BrameZa.Accounting { }
namespace BrameZa.Class { }
namespace BrameZa.Classes { }
namespace BrameZa.Classes.Account { }
namespace BrameZa.DataSetReports { }
namespace BrameZa.dbDataSetTableAdapters { }
namespace BrameZa.Entity { }
namespace BrameZa.Localization { }
namespace BrameZa.Management { }
namespace BrameZa.pEditControl { }
namespace BrameZa.PeltavexWcfService { }
namespace BrameZa.PubClass { }
namespace BrameZa.Report { }
namespace BrameZa.Service { }
namespace BrameZa.ServiceCal { }
namespace BrameZa.ServicePeltavex { }
namespace BrameZa.Store { }
namespace BrameZa.TQMSService { }
// The program's own class library, named only in a using line (FrmManageTable.5.cs).
namespace BrameZaClassLibrary { }
