// Stand-in for the boost types that the native module names (smart pointers, threads, intrusive
// containers, foreach and mpl tags, date_time): sized structs only, laid out as the module reads them.
using System.Runtime.InteropServices;

namespace boost
{
    // shared_ptr-like holders: the object pointer at 0, the shared_count at 4.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CppHandle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SharedCountHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SharedPointer { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SharedPointerB { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SharedPointerC { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SharedHandle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ki { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mi { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ms { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct nr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pt { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pu { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pv { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pw { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct py { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pz { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct qa { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct qb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ta { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct tb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct te { }
    // Handles, locks and threads.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cx { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct du { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ec { }
    /// <summary>
    /// An empty 8-byte struct with no lock, try_lock or unlock, unlike boost::mutex, which provides
    /// them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mutex { }
    /// <summary>
    /// Empty here: no lock or unlock, unlike boost::recursive_mutex, which lets the owning thread
    /// lock it again.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct recursive_mutex { }
    /// <summary>
    /// No wait, notify_one or notify_all, unlike boost::condition_variable; only the size is kept.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 44)] internal struct condition_variable { }
    /// <summary>
    /// Runs no function and has no join or detach, unlike boost::thread.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct thread { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct exception { }
    // Values held in containers and tag types.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gj { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gl { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mu { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct nd { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ny { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct oh { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ot { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct pc { }
}

namespace boost.CV
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Tag { }
}

namespace boost.detail
{
    // The pointer to the counted base (vtable at 0, use count at 4, weak count at 8).
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct shared_count { }
    // The state word at 0, the lazily created event at 4.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct basic_timed_mutex { }
    [StructLayout(LayoutKind.Sequential, Size = 44)] internal struct basic_condition_variable { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct thread_data_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct qn { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct qo { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct qp { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct qv { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct qw { }
}

namespace boost.detail.win32
{
    internal enum event_type { auto_reset_event, manual_reset_event }
    internal enum initial_event_state { event_initially_reset, event_initially_set }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct handle_manager { }
}

namespace boost.exception_detail
{
    // refcount_ptr to the error_info container.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ErrorInfoSet { }
}

namespace boost.@foreach
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mx { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mz { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ob { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct od { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ow { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct oy { }
}

namespace boost.foreach_detail_
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct auto_any_base { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ForeachCursorState { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mt { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct nf { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct nt { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct og { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct oi { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct oj { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct oq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct pb { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct pd { }
}

namespace boost.mpl
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct kz { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mv { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mw { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct my { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct na { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct nb { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct nz { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct oa { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct oc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct oe { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct of { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ou { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ov { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ox { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct oz { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct pa { }
}

namespace boost.interprocess
{
    // A set whose header (size at 0, tree header at 4) is read through detail.SetImpl.
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct InterprocessNode { }
    // A list: size at 0, the ring root (next, prev) at 4.
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct NsNode
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct const_iterator { }
    }
    // A vector of 28-byte entries: first pointer at 0, count at 4.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hj { }
}

namespace boost.interprocess.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct EntryCursor { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kk { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct lk
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ll { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct lm { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct lw { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mg { }
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct SetImpl
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct const_iterator { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct ml { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ValueNode { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct nu { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ListHook { }
}

namespace boost.intrusive
{
    // An iterator: the node pointer at 0, the container at 4.
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CppLink
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct members { }
    }
    // A tree node: parent, left, right, colour.
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ListHeaderNode { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct NodeBase { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ListContainer { }
    // A list node: next at 0, prev at 4.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ListIterator
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct members { }
    }
}

namespace boost.intrusive.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dummy_constptr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ln { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct SizeHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ni { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct om { }
}

namespace boost.date_time
{
    /// <summary>
    /// Ends at max_date_time; boost's special_values goes on with not_special and NumSpecialValues.
    /// </summary>
    internal enum special_values { not_a_date_time, neg_infin, pos_infin, min_date_time, max_date_time }
    internal enum dst_flags { not_dst, is_dst, calculate }
    [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct DayField { }
    [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct MonthField { }
    [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct YearField { }
    // A 64-bit tick count.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TickCount { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DurationValue { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SpecialValueHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PtimeBase { }
    // A day number.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct DateHolder { }
}

namespace boost.gregorian
{
    /// <summary>
    /// No year, month or day accessors and no date arithmetic, unlike boost::gregorian::date.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct date { }
    /// <summary>
    /// Nothing is constructed or checked here, whereas boost::gregorian::greg_day throws
    /// bad_day_of_month for a day outside 1 to 31.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct greg_day { }
    /// <summary>
    /// No check here, whereas boost::gregorian::greg_month throws bad_month for a month outside 1
    /// to 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct greg_month { }
    [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct greg_year { }
}

namespace boost.posix_time
{
    /// <summary>
    /// No arithmetic, comparison or accessors, unlike boost::posix_time::ptime.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ptime { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PtimeValue { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct time_duration { }
}

// The argument type of boost.foreach's lookup helpers.
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct boost_foreach_argument_dependent_lookup_hack { }
