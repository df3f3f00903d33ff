// Namespaces that the services forms name in `using` lines but that hold no type of their own.
namespace MyExtensionMethods { }
