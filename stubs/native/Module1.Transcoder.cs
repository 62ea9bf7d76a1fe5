// Stand-in for the XML transcoder (transcode and release) that the native module calls: UTF-16
// to and from the local code page, in blocks freed by release.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static sbyte* transcode(char* toTranscode) =>
        toTranscode == null ? null : (sbyte*)Marshal.StringToHGlobalAnsi(new string(toTranscode));

    internal static char* transcode(sbyte* toTranscode) =>
        toTranscode == null ? null : (char*)Marshal.StringToHGlobalUni(new string(toTranscode));

    internal static void release(sbyte** buf)
    {
        Marshal.FreeHGlobal((System.IntPtr)(*buf));
        *buf = null;
    }

    internal static void release(char** buf)
    {
        Marshal.FreeHGlobal((System.IntPtr)(*buf));
        *buf = null;
    }
}
