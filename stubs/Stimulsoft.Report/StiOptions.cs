// Stand-in for Stimulsoft Reports: the library's options (none of them is read by the stand-in).
namespace Stimulsoft.Report
{
    public static class StiOptions
    {
    }
}
