// Stand-in for the Win32 functions that the native module calls: handles, the named mutex (a
// locked file, so that a second process sees it), events, Interlocked* and the system time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

internal unsafe partial class Module1
{
    private const uint ERROR_INVALID_HANDLE = 6, ERROR_ALREADY_EXISTS = 183, WAIT_TIMEOUT = 0x102, INFINITE = 0xFFFFFFFF;

    [ThreadStatic] private static uint lastError;
    private static readonly Dictionary<int, IDisposable> handles = new Dictionary<int, IDisposable>();
    private static readonly HashSet<string> heldMutexNames = new HashSet<string>();
    private static int lastHandle;

    /// <summary>A named mutex: the file it locks (none when this process held the name), and its name while held.</summary>
    private sealed class NamedMutex : IDisposable
    {
        internal FileStream File;
        internal string HeldName;

        public void Dispose()
        {
            if (HeldName != null) lock (handles) heldMutexNames.Remove(HeldName);
            File?.Dispose();
        }
    }

    /// <summary>Small handle values (multiples of 4) that fit the module's 32-bit slots.</summary>
    private static void* AddHandle(IDisposable target)
    {
        lock (handles)
        {
            lastHandle += 4;
            handles[lastHandle] = target;
            return (void*)lastHandle;
        }
    }

    private static IDisposable FindHandle(void* h)
    {
        lock (handles)
            return handles.TryGetValue((int)h, out var target) ? target : null;
    }

    internal static uint GetLastError() => lastError;

    /// <summary>
    /// Opens the lock file named after the mutex and locks its first byte. The last error is 183
    /// (ERROR_ALREADY_EXISTS) when another process holds the lock or this process holds the name;
    /// a handle is returned either way.
    /// </summary>
    internal static void* CreateMutexW(void* lpMutexAttributes, int bInitialOwner, char* lpName)
    {
        var name = lpName == null ? "" : new string(lpName);
        var mutex = new NamedMutex();
        lock (handles)
        {
            // A second file opened and closed here would drop this process's lock on it, so a
            // name this process holds is answered from the set alone.
            if (!heldMutexNames.Contains(name))
            {
                var safe = name;
                foreach (var c in Path.GetInvalidFileNameChars()) safe = safe.Replace(c, '_');
                mutex.File = new FileStream(Path.Combine(Path.GetTempPath(), "mutex." + safe + ".lock"),
                    FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                try
                {
                    mutex.File.Lock(0, 1);
                    heldMutexNames.Add(name);
                    mutex.HeldName = name;
                }
                catch (IOException) { }
            }
        }
        lastError = mutex.HeldName == null ? ERROR_ALREADY_EXISTS : 0;
        return AddHandle(mutex);
    }

    /// <summary>Frees the handle (disposing what it stands for); returns 1, or 0 for an unknown handle.</summary>
    internal static int CloseHandle(void* hObject)
    {
        IDisposable target;
        lock (handles)
        {
            if (!handles.TryGetValue((int)hObject, out target))
            {
                lastError = ERROR_INVALID_HANDLE;
                return 0;
            }
            handles.Remove((int)hObject);
        }
        target.Dispose();
        return 1;
    }

    internal static int CloseHandle(uint hObject) => CloseHandle((void*)hObject);

    internal static int SetEvent(void* hEvent)
    {
        if (!(FindHandle(hEvent) is EventWaitHandle e)) return 0;
        e.Set();
        return 1;
    }

    /// <summary>Returns 0 when the object was signalled, 0x102 on timeout, 0xFFFFFFFF on a bad handle.</summary>
    internal static uint WaitForSingleObject(void* hHandle, uint dwMilliseconds)
    {
        if (!(FindHandle(hHandle) is WaitHandle w)) return 0xFFFFFFFF;
        var timeout = dwMilliseconds == INFINITE ? Timeout.Infinite : (int)Math.Min(dwMilliseconds, int.MaxValue);
        return w.WaitOne(timeout) ? 0 : WAIT_TIMEOUT;
    }

    internal static void GetSystemTimeAsFileTime(_FILETIME* lpSystemTimeAsFileTime)
    {
        var t = DateTime.UtcNow.ToFileTimeUtc();
        lpSystemTimeAsFileTime->dwLowDateTime = (uint)t;
        lpSystemTimeAsFileTime->dwHighDateTime = (uint)(t >> 32);
    }

    internal static int InterlockedCompareExchange(int* Destination, int ExChange, int Comperand) =>
        Interlocked.CompareExchange(ref *Destination, ExChange, Comperand);

    internal static int InterlockedDecrement(int* Addend) => Interlocked.Decrement(ref *Addend);

    internal static int InterlockedIncrement(int* Addend) => Interlocked.Increment(ref *Addend);

    /// <summary>Returns the previous value, as the callers read it: a handle.</summary>
    internal static void* InterlockedExchange(int* Target, int Value) => (void*)Interlocked.Exchange(ref *Target, Value);

    internal static int InterlockedExchangeAdd(int* Addend, int Value) => Interlocked.Add(ref *Addend, Value) - Value;
}
