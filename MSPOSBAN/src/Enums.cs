/*
 * Declares four integer-backed enums for border style, help lookup, mouse button and print
 * scaling, each with a fixed Guid so its identity stays stable when exported to COM.
 */
using System.Runtime.InteropServices;
namespace MSPOSBAN
{


#pragma warning disable CS1591

    [Guid("C38A8459-F14E-4B47-A4A4-6003930F7ED1")]
    public enum TxActiveFormBorderStyle
    {

        /// <summary>
        /// Explicit values keep each member's integer fixed even if members are reordered.
        /// </summary>
        afbNone = 0,

        afbSingle = 1,

        afbSunken = 2,

        afbRaised = 3,
    }

    [Guid("586C884C-B6C3-4B4F-B72E-C91702A9C17B")]
    public enum TxHelpType
    {

        htKeyword = 0,

        htContext = 1,
    }

    [Guid("0B4AA3AC-5CDF-4CBF-A4F3-67996A4DDF5F")]
    public enum TxMouseButton
    {

        mbLeft = 0,

        mbRight = 1,

        mbMiddle = 2,
    }

    [Guid("DC845AA8-D6EA-4F55-961A-35A3234AFB44")]
    public enum TxPrintScale
    {

        poNone = 0,

        poProportional = 1,

        poPrintToFit = 2,
    }

#pragma warning restore CS1591

}
