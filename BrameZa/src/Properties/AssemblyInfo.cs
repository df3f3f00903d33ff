using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("BrameZa")]
[assembly: AssemblyVersion("1.0.0.0")]
// ZendeTec and the communication host share VarPublic, DatePersianToday and the message forms.
[assembly: InternalsVisibleTo("ZendeTec")]
[assembly: InternalsVisibleTo("Peltavex.Communication.Host.Forms")]
[assembly: InternalsVisibleTo("Tests")]
