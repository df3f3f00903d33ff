// Stand-in for DevComponents DotNetBar: namespaces that the program names in using lines although it uses no type
// of them. A namespace of a referenced assembly exists only through a type, so each holds one internal marker.
namespace DevComponents.DotNetBar.Metro { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid.Export { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Schedule { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.PropertyGridLite { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Layout { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Charts { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Controls.TextBoxDropDown { internal static class NamespaceMarker { } }
namespace DevComponents.AdvTree { internal static class NamespaceMarker { } }
namespace DevComponents.Schedule { internal static class NamespaceMarker { } }
namespace DevComponents.Editors.DateTimeAdv { internal static class NamespaceMarker { } }
namespace DevComponents.Editors.ComboTree { internal static class NamespaceMarker { } }
// Lower-case "Devcomponents": named by one using line (FrmMahak.Events.cs) and filled by no file.
namespace Devcomponents.DataAccess { internal static class NamespaceMarker { } }
