// Stand-in for the boost functions that the native module calls: shared and intrusive counts,
// the win32 thread, mutex, event and condition-variable helpers, date_time values and the
// intrusive tree and list helpers.
using System;
using System.Threading;
using boost.date_time;
using boost.detail;
using boost.detail.win32;
using boost.gregorian;
using boost.intrusive;
using boost.posix_time;

internal unsafe partial class Module1
{
    // shared_count: the counted base at 0 holds its vtable, then the use count (+4) and weak count (+8).

    /// <summary>Drops one use; the counted base is freed when the last use and weak reference go.</summary>
    internal static void ReleaseSharedCount(shared_count* self)
    {
        int* pi = *(int**)self;
        if (pi != null && InterlockedDecrement(pi + 1) == 0 && InterlockedDecrement(pi + 2) == 0)
            delete(pi);
    }

    /// <summary>Copy-constructs: shares other's count.</summary>
    internal static void CopySharedCount(shared_count* self, shared_count* other)
    {
        int* pi = *(int**)other;
        if (pi != null) InterlockedIncrement(pi + 1);
        *(int**)self = pi;
    }

    /// <summary>Assigns: shares other's count and drops the one held before.</summary>
    internal static void AssignSharedCount(shared_count* self, shared_count* other)
    {
        int* pi = *(int**)other;
        if (pi == *(int**)self) return;
        if (pi != null) InterlockedIncrement(pi + 1);
        ReleaseSharedCount(self);
        *(int**)self = pi;
    }

    // boost.cx: a pointer to a condition-variable list entry (semaphore at 0, wake event at 4,
    // waiters at 8, reference count at 16).

    internal static void CopyEntryPointer(boost.cx* self, boost.cx* other)
    {
        int p = *(int*)other;
        if (p != 0) InterlockedIncrement((int*)(p + 16));
        *(int*)self = p;
    }

    internal static void AssignEntryPointer(boost.cx* self, boost.cx* other)
    {
        int old = *(int*)self;
        CopyEntryPointer(self, other);
        if (old != 0) ReleaseEntry((uint)old);
    }

    /// <summary>Drops one reference to the entry; the last closes its handles and frees it.</summary>
    internal static void ReleaseEntry(uint entry)
    {
        if (InterlockedDecrement((int*)(entry + 16)) != 0) return;
        CloseHandleIfValid((handle_manager*)entry);
        CloseHandleIfValid((handle_manager*)(entry + 4));
        delete((void*)entry);
    }

    /// <summary>Destroys a condition variable: wake event at 40, entry vector at 16, mutex at 0.</summary>
    internal static void DestroyBasicConditionVariable(basic_condition_variable* self)
    {
        CloseHandleIfValid((handle_manager*)((nint)self + 40));
        ClearHandleVector((std.dv*)((nint)self + 16));
        CloseMutexHandle((boost.mutex*)self);
    }

    /// <summary>Destroys thread data: closes the thread handle (8) and the interruption event (12).</summary>
    internal static void DestroyThreadData(thread_data_base* self)
    {
        CloseHandleIfValid((handle_manager*)((nint)self + 12));
        CloseHandleIfValid((handle_manager*)((nint)self + 8));
    }

    /// <summary>Detaches the thread: drops its reference (count at 4) to the thread data at 0.</summary>
    internal static void DetachThread(boost.thread* self)
    {
        int data = *(int*)self;
        *(int*)self = 0;
        if (data != 0 && InterlockedDecrement((int*)(data + 4)) == 0)
        {
            DestroyThreadData((thread_data_base*)data);
            delete((void*)data);
        }
    }

    /// <summary>Sets the bit atomically and returns whether it was already set.</summary>
    internal static bool InterlockedBitTestAndSet(int* p, int bit)
    {
        int mask = 1 << bit, old;
        do old = Volatile.Read(ref *p); while (InterlockedCompareExchange(p, old | mask, old) != old);
        return (old & mask) != 0;
    }

    internal static void* InterlockedReadAcquire(void** p) => (void*)Volatile.Read(ref *(IntPtr*)p);

    internal static int InterlockedReadAcquire(int address) => Volatile.Read(ref *(int*)address);

    internal static void* CreateAnonymousEvent(event_type type, initial_event_state state) =>
        AddHandle(new EventWaitHandle(state == initial_event_state.event_initially_set,
            type == event_type.auto_reset_event ? EventResetMode.AutoReset : EventResetMode.ManualReset));

    /// <summary>Milliseconds from now until the time, 0 if past, INFINITE for a special time.</summary>
    internal static uint MillisecondsUntil(ptime* wait_until)
    {
        if (IsSpecialTime((PtimeBase*)wait_until)) return INFINITE;
        long ms = (*(long*)wait_until - NowTicks()) / 1000;
        return ms <= 0 ? 0 : (uint)Math.Min(ms, INFINITE - 1);
    }

    /// <summary>Unlocks the mutex the lock holds.</summary>
    internal static void UnlockMutexAt(int mutex) => UnlockTimedMutex((basic_timed_mutex*)mutex);

    /// <summary>Takes the error info container pointer.</summary>
    internal static void SetErrorInfoContainer(boost.exception_detail.ErrorInfoSet* self, int px) => *(int*)self = px;

    // date_time: times and durations are microsecond counts; a time counts from day 0 of the
    // Julian day numbers that gregorian.date holds. The top and bottom counts are special.

    private const long PosInfin = long.MaxValue, NegInfin = long.MinValue, NotADateTime = long.MaxValue - 1;
    private const long TicksPerDay = 86400L * 1000000;

    private static long NowTicks() => (DateTime.UtcNow.Ticks / 10) + 1721426L * TicksPerDay;

    internal static void SetPosInfin(SpecialValueHolder* self) => *(long*)self = PosInfin;
    internal static void SetNegInfin(SpecialValueHolder* self) => *(long*)self = NegInfin;
    internal static void SetNotADateTime(SpecialValueHolder* self) => *(long*)self = NotADateTime;
    internal static void SetMaxDateTime(SpecialValueHolder* self) => *(long*)self = long.MaxValue - 2;
    internal static void SetMinDateTime(SpecialValueHolder* self) => *(long*)self = long.MinValue + 1;

    /// <summary>A day number is valid unless it is one of the special ones (0 and the top two).</summary>
    internal static bool IsValidDayNumber(uint day) => day != 0 && day < 0xFFFFFFFE;

    internal static long TicksPerSecond() => 1000000;

    internal static long ToTicks(int hours, int minutes, int seconds, long fs) => ((hours * 3600L) + (minutes * 60L) + seconds) * TicksPerSecond() + fs;

    internal static long FractionalSeconds(DurationValue* self) => GetTickCount((TickCount*)self) % TicksPerSecond();

    internal static TickCount* InitTickCount(TickCount* self, long ticks)
    {
        *(long*)self = ticks;
        return self;
    }

    internal static TickCount* InitSpecialTickCount(TickCount* self, special_values sv)
    {
        InitSpecialValueHolder((SpecialValueHolder*)self, sv);
        return self;
    }

    internal static DurationValue* InitDurationValue(DurationValue* self, TickCount ticks)
    {
        InitTickCount((TickCount*)self, GetTickCount(&ticks));
        return self;
    }

    internal static ushort MinDay() => 1;
    internal static ushort MinYear() => 1400;
    internal static ushort MinMonth() => 1;

    internal static void AssignDay(DayField* self, ushort value) => *(ushort*)self = CheckRange(value, 1, 31, "Day of month");
    internal static void AssignYear(YearField* self, ushort value) => *(ushort*)self = CheckRange(value, 1400, 10000, "Year");
    internal static void AssignMonth(MonthField* self, ushort value) => *(ushort*)self = CheckRange(value, 1, 12, "Month");

    private static ushort CheckRange(ushort value, int min, int max, string what) =>
        value >= min && value <= max ? value : throw new ArgumentOutOfRangeException(nameof(value), what + " value is out of range " + min + ".." + max);

    /// <summary>A time is the day number times a day's ticks plus the time of day.</summary>
    internal static PtimeBase* InitPtimeBase(PtimeBase* self, date* day, time_duration* td, dst_flags dst)
    {
        long ticks = GetTickCount((TickCount*)td);
        if (!IsValidDayNumber(GetDateDayNumber(day)) || ticks == PosInfin || ticks == NegInfin || ticks == NotADateTime)
            *(long*)self = NotADateTime;
        else
            *(long*)self = GetDateDayNumber(day) * TicksPerDay + ticks;
        return self;
    }

    internal static PtimeBase* InitPtimeBase(PtimeBase* self, special_values sv)
    {
        InitSpecialValueHolder((SpecialValueHolder*)self, sv);
        return self;
    }

    internal static bool IsSpecialTime(PtimeBase* self) => *(long*)self == PosInfin || *(long*)self == NegInfin || *(long*)self == NotADateTime;

    internal static time_duration* SubtractTimes(time_duration* difference, PtimeBase* lhs, PtimeBase* rhs)
    {
        if (IsSpecialTime(lhs) || IsSpecialTime(rhs)) InitSpecialTickCount((TickCount*)difference, special_values.not_a_date_time);
        else InitTickCount((TickCount*)difference, *(long*)lhs - *(long*)rhs);
        return difference;
    }

    /// <summary>True when x is not later than y.</summary>
    internal static bool IsNotLater(PtimeValue* x, ptime* y) => *(long*)x <= *(long*)y;

    /// <summary>A default time is not_a_date_time.</summary>
    internal static ptime* InitPtimeNotADateTime(ptime* self) => InitPtimeSpecial(self, special_values.not_a_date_time);

    // intrusive: a tree node holds parent (0), left (4) and right (8); a key compares as a ulong.

    internal static ListHeaderNode* UncastNode(ListHeaderNode* header) => header;
    internal static ListHeaderNode* GetParentNode(ListHeaderNode* n) => *(ListHeaderNode**)n;
    internal static ListHeaderNode* GetLeftNode(ListHeaderNode* n) => *(ListHeaderNode**)((nint)n + 4);
    internal static ListHeaderNode* GetRightNode(ListHeaderNode* n) => *(ListHeaderNode**)((nint)n + 8);

    internal static bool KeyLessThanNodeKey(boost.interprocess.detail.lm* comp, std.AnyStorage* key, std.LinkStorage* nodeKey) => *(ulong*)key < *(ulong*)nodeKey;

    internal static bool NodeKeyLessThanKey(boost.interprocess.detail.lm* comp, std.LinkStorage* nodeKey, std.AnyStorage* key) => *(ulong*)nodeKey < *(ulong*)key;

    /// <summary>The iterator constructor: the node (by value) and container go to InitLinkMembers.</summary>
    internal static CppLink* InitLink(CppLink* self, ListHeaderNode* node, NodeBase* cont)
    {
        InitLinkMembers((CppLink.members*)self, &node, cont);
        return self;
    }

    /// <summary>The list iterator constructor: the node (by value) and container go to InitializeMembers.</summary>
    internal static ListIterator* InitListIterator(ListIterator* self, ListNode* node, void* cont)
    {
        InitializeMembers((ListIterator.members*)self, &node, cont);
        return self;
    }

    /// <summary>The empty container-pointer base holds nothing.</summary>
    internal static void InitDummyConstptr(boost.intrusive.detail.dummy_constptr* self, void* cont) { }

    // atexit destructors of the module's static objects, which hold nothing to free here.
    internal static void ExitHandler() { }
    internal static void ShutdownHook() { }
    internal static void ShutdownHookB() { }
}
