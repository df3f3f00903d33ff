// Namespaces that FrmCommunicationManager.Advertising.cs imports without using anything of them.
namespace Peltavex.Framework.UI.App
{
    internal static class NamespaceMarker { }
}

namespace Peltavex.Business.Product
{
    internal static class NamespaceMarker { }
}
