/*
 * Helpers for native-layout vectors, checked iterators, shared pointers, date-time values and two
 * kinds of mutex, all working through raw pointers at fixed byte offsets. The int-vector helpers
 * use a block with three 32-bit pointers at offsets 12, 16 and 20 (first, last, end of capacity)
 * over 8-byte point elements. InitIntBuffer fills that block, IntBufferSize and the iterator
 * builders read it, and ClearIntBuffer destroys and frees it. Range destroyers walk fixed strides
 * and call per-element destroy helpers; the tag-returning functions only select overloads. The
 * timed mutex packs a lock bit (31), a wake-pending bit (30) and a waiter count into one word, and
 * TryTimedLock and UnlockTimedMutex share an event created lazily at offset 4.
 */
using System;
using System.Runtime.InteropServices;
using boost;
using boost.CV;
using boost.date_time;
using boost.exception_detail;
using boost.gregorian;
using boost.interprocess;
using boost.interprocess.detail;
using boost.posix_time;
using ggl;
using Leopard.FACADE;
using Leopard.HOST;
using Leopard.NOB;
using std;

internal unsafe partial class Module1
{
    /// <summary>
    /// Passes the allocator found 8 bytes into the buffer, matching the layout where the allocator
    /// follows the owner field, and returns whatever CopyConstructItems returns for the copy of
    /// [_First, _Last) into raw storage at _Ptr.
    /// </summary>
    internal static BufferItem* UninitializedCopyItems(ItemBuffer* self, ElementIterator _First, ElementIterator _Last, BufferItem* _Ptr)
    {
        var result = CopyConstructItems(_First, _Last, _Ptr, (ItemAllocator*)((nint)self + 8));
        return result;
    }
    /// <summary>
    /// The allocator argument is never read and self comes back unchanged; the allocators here are
    /// empty one-byte structs, so there is no state to convert.
    /// </summary>
    internal static AllocatorBase* AsAllocatorBase(AllocatorBase* self, ItemAllocator* allocator)
    {
        return self;
    }
    internal static AllocatorBase* AsAllocatorBase(AllocatorBase* self, WideAllocator* allocator)
    {
        return self;
    }
    internal static AllocatorBase* AsAllocatorBase(AllocatorBase* self, RecordAllocator* allocator)
    {
        return self;
    }
    /// <summary>
    /// Neither pointer is read; a default empty tag is returned so that its type picks the
    /// non-scalar overload of a range routine such as DestroyItemRange.
    /// </summary>
    internal static _Nonscalar_ptr_iterator_tag ItemPointerIteratorTag(BufferItem** first, BufferItem** last)
    {
        _Nonscalar_ptr_iterator_tag result, tag = default(_Nonscalar_ptr_iterator_tag);
        result = tag;
        return result;
    }
    internal static _Nonscalar_ptr_iterator_tag WidePointerIteratorTag(ElementReference** first, ElementReference** last)
    {
        _Nonscalar_ptr_iterator_tag result, tag = default(_Nonscalar_ptr_iterator_tag);
        result = tag;
        return result;
    }
    /// <summary>
    /// Steps 24 bytes, the size of one BufferItem, so _Last must lie a whole number of 24-byte
    /// steps after _First or the loop never meets it. An empty range (_First == _Last) does
    /// nothing, and the tag is never read.
    /// </summary>
    internal static void DestroyItemRange(BufferItem* _First, BufferItem* _Last, ItemAllocator* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            DestroyItemAt(_Al, _First);
            _First = (BufferItem*)((nint)_First + 24);
        }
    }
    /// <summary>
    /// Same walk as DestroyItemRange, with a 24-byte stride per ElementReference and DestroyWideAt
    /// as the per-element step.
    /// </summary>
    internal static void DestroyWideRange(ElementReference* _First, ElementReference* _Last, WideAllocator* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            DestroyWideAt(_Al, _First);
            _First = (ElementReference*)((nint)_First + 24);
        }
    }
    internal static _Nonscalar_ptr_iterator_tag RecordPointerIteratorTag(BoxCoords** first, BoxCoords** last)
    {
        _Nonscalar_ptr_iterator_tag result, tag = default(_Nonscalar_ptr_iterator_tag);
        result = tag;
        return result;
    }
    /// <summary>
    /// Steps 16 bytes, one BoxCoords (two 8-byte points). DestroyRecordAt does nothing, so the loop
    /// only walks the range.
    /// </summary>
    internal static void DestroyRecordRange(BoxCoords* _First, BoxCoords* _Last, RecordAllocator* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            DestroyRecordAt(_Al, _First);
            _First = (BoxCoords*)((nint)_First + 16);
        }
    }
    /// <summary>
    /// The allocator is not read; the copy of _Val goes straight into the raw storage at _Ptr.
    /// </summary>
    internal static void ConstructItemAt(ItemAllocator* self, BufferItem* _Ptr, BufferItem* _Val)
    {
        CopyConstructItem(_Ptr, _Val);
    }
    /// <summary>
    /// Runs the element's cleanup through DestroyItemBuffer, which passes flags 0, so the element's
    /// memory is not freed here; it belongs to the enclosing block.
    /// </summary>
    internal static void DestroyItemAt(ItemAllocator* self, BufferItem* _Ptr)
    {
        DestroyItemBuffer(_Ptr);
    }
    internal static void ConstructWideAt(WideAllocator* self, ElementReference* _Ptr, ElementReference* _Val)
    {
        CopyConstructWide(_Ptr, _Val);
    }
    internal static void DestroyWideAt(WideAllocator* self, ElementReference* _Ptr)
    {
        DestroyWideBuffer(_Ptr);
    }
    internal static void ConstructRecordAt(RecordAllocator* self, BoxCoords* _Ptr, BoxCoords* _Val)
    {
        CopyConstructRecord(_Ptr, _Val);
    }
    /// <summary>
    /// BoxCoords needs no cleanup, so this ends in an empty method.
    /// </summary>
    internal static void DestroyRecordAt(RecordAllocator* self, BoxCoords* _Ptr)
    {
        DestroyRecordNoop(_Ptr);
    }
    /// <summary>
    /// Reinterprets the holder as an IntBufferBase, which has the same 24-byte layout, and destroys
    /// it as one.
    /// </summary>
    internal static void ReleaseBufferHolder(BufferHolder* self)
    {
        DestroyIntBufferBase((IntBufferBase*)self);
    }
    /// <summary>
    /// Zeroes the first, last and end pointers before anything else, so the buffer is empty
    /// whatever path follows. It returns false when nothing is allocated and true once a block is
    /// in place.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitIntBuffer(EntryElement* self, uint _Capacity)
    {
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        bool result;
        // A zero capacity allocates nothing and leaves all three pointers zero.
        if (_Capacity == 0)
        {
            result = false;
        }
        else
        {
            // Capacities above GetIntMaxSize go to ThrowLengthError. Otherwise first and last both
            // point at the new block and end lies capacity × 8 bytes past it; for example,
            // capacity 3 at 0x1000 gives last 0x1000 and end 0x1018.
            if (GetIntMaxSize(self) < _Capacity)
            {
                ThrowLengthError();
            }
            else
            {
                *(PointCoords**)((nint)self + 12) = AllocateIntBlock((ElementVectorTraits*)((nint)self + 8), _Capacity);
                *(int*)((nint)self + 16) = *(int*)((nint)self + 12);
                *(int*)((nint)self + 20) = *(int*)((nint)self + 12) + (int)_Capacity * 8;
            }
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Destroys the live elements [first, last) and then frees the whole capacity [first, end).
    /// Afterwards all three pointers are zero, so a second call finds first zero and frees nothing.
    /// </summary>
    internal static void ClearIntBuffer(EntryElement* self)
    {
        if (*(int*)((nint)self + 12) != 0)
        {
            DestroyIntRange(self, *(PointCoords**)((nint)self + 12), *(PointCoords**)((nint)self + 16));
            // The count passed is the capacity, not the size: end 0x1018 minus first 0x1000 is 24
            // bytes, shifted right by 3 gives 3 elements.
            DeallocateIntBlock((ElementVectorTraits*)((nint)self + 8), *(PointCoords**)((nint)self + 12), (uint)(*(int*)((nint)self + 20) - *(int*)((nint)self + 12) >> 3));
        }
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
    }
    /// <summary>
    /// Empty allocators carry no state, so nothing is copied and self is returned.
    /// </summary>
    internal static ElementVectorTraits* CopyAssignAllocator(ElementVectorTraits* self, ElementVectorTraits* other)
    {
        return self;
    }
    internal static uint GetIntMaxSize(EntryElement* self)
    {
        var result = MaxAllocatorSize((ElementVectorTraits*)((nint)self + 8));
        return result;
    }
    internal static void DestroyIntRange(EntryElement* self, PointCoords* _First, PointCoords* _Last)
    {
        DestroyIntRangeRaw(_First, _Last, (ElementVectorTraits*)((nint)self + 8), default(_Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// The count is not read; the block goes back through delete as a single pointer.
    /// </summary>
    internal static void DeallocateIntBlock(ElementVectorTraits* self, PointCoords* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }
    internal static PointCoords* AllocateIntBlock(ElementVectorTraits* self, uint _Count)
    {
        var result = AllocatePointBlock(_Count, 0);
        return result;
    }
    /// <summary>
    /// 536870911 is 2^29 − 1, the largest count whose byte size at 8 bytes per element fits in 32
    /// bits: 536870911 × 8 = 4294967288, while one more element would reach 2^32.
    /// </summary>
    internal static uint MaxAllocatorSize(ElementVectorTraits* self)
    {
        uint maxCount = 536870911;
        uint size;
        // The fallback of 1 applies only to a zero count. The constant is not zero, so this
        // returns 536870911.
        if (0 < maxCount)
        {
            size = maxCount;
        }
        else
        {
            size = 1;
        }
        var result = size;
        return result;
    }
    /// <summary>
    /// Returns the raw element pointer held 4 bytes into the checked iterator, going through
    /// UncheckedWideBegin and GetWideIteratorPtr; the tag value is never read.
    /// </summary>
    internal static ElementReference* UncheckedWideIterator(ConstElementIterator* _It)
    {
        ElementReference* result;
        _Different_checked_iterator_base_type_tag tag = default(_Different_checked_iterator_base_type_tag);
        result = UncheckedWideBegin(_It, tag);
        return result;
    }
    internal static _Nonscalar_ptr_iterator_tag WideIteratorPointerTag(ConstElementIterator* iterator, ElementReference** pointer)
    {
        _Nonscalar_ptr_iterator_tag result, tag = default(_Nonscalar_ptr_iterator_tag);
        result = tag;
        return result;
    }
    /// <summary>
    /// Same unwrapping as UncheckedWideIterator, for an iterator over 16-byte BoxCoords records.
    /// </summary>
    internal static BoxCoords* UncheckedRecordIterator(ArrayIterator* _It)
    {
        BoxCoords* result;
        _Different_checked_iterator_base_type_tag tag = default(_Different_checked_iterator_base_type_tag);
        result = UncheckedRecordBegin(_It, tag);
        return result;
    }
    internal static _Nonscalar_ptr_iterator_tag RecordIteratorPointerTag(ArrayIterator* iterator, BoxCoords** pointer)
    {
        _Nonscalar_ptr_iterator_tag result, tag = default(_Nonscalar_ptr_iterator_tag);
        result = tag;
        return result;
    }
    /// <summary>
    /// Same unwrapping for an iterator over 24-byte BufferItem elements.
    /// </summary>
    internal static BufferItem* UncheckedItemIterator(ElementIterator* _It)
    {
        BufferItem* result;
        _Different_checked_iterator_base_type_tag tag = default(_Different_checked_iterator_base_type_tag);
        result = UncheckedItemBegin(_It, tag);
        return result;
    }
    internal static _Nonscalar_ptr_iterator_tag ItemIteratorPointerTag(ElementIterator* iterator, BufferItem** pointer)
    {
        _Nonscalar_ptr_iterator_tag result, tag = default(_Nonscalar_ptr_iterator_tag);
        result = tag;
        return result;
    }
    /// <summary>
    /// Flags 0 leaves bit 0 clear, so FreeItemBlock runs the element's cleanup but does not delete
    /// its memory.
    /// </summary>
    internal static void DestroyItemBuffer(BufferItem* _Ptr)
    {
        FreeItemBlock(_Ptr, 0);
    }
    internal static void DestroyWideBuffer(ElementReference* _Ptr)
    {
        FreeWideBlock(_Ptr, 0);
    }
    internal static void DestroyRecordNoop(BoxCoords* _Ptr)
    {
    }
    internal static AllocatorBase* AsIntAllocatorBase(AllocatorBase* self, ElementVectorTraits* allocator)
    {
        return self;
    }
    /// <summary>
    /// Always calls DestroyItem, then deletes the memory only when bit 0 of flags is set. It
    /// returns self either way, so after a delete the returned pointer must not be dereferenced.
    /// </summary>
    internal static void* FreeItemBlock(BufferItem* self, uint flags)
    {
        DestroyItem(self);
        if ((flags & (uint)1) != 0)
        {
            delete((void*)self);
        }
        void* result = self;
        return result;
    }
    /// <summary>
    /// Same as FreeItemBlock for ElementReference: cleanup first, delete only when flags bit 0 is
    /// set.
    /// </summary>
    internal static void* FreeWideBlock(ElementReference* self, uint flags)
    {
        DestroyWide(self);
        if ((flags & (uint)1) != 0)
        {
            delete((void*)self);
        }
        void* result = self;
        return result;
    }
    /// <summary>
    /// Builds an iterator at first (offset 12). MakeEndIntIterator uses last (offset 16), not the
    /// end of capacity at 20, so iteration covers only constructed elements.
    /// </summary>
    internal static IntIterator* MakeBeginIntIterator(EntryElement* self, IntIterator* iterator)
    {
        InitIntIterator(iterator, *(PointCoords**)((nint)self + 12), (_Container_base_aux*)self);
        var result = iterator;
        return result;
    }
    internal static IntIterator* MakeEndIntIterator(EntryElement* self, IntIterator* iterator)
    {
        InitIntIterator(iterator, *(PointCoords**)((nint)self + 16), (_Container_base_aux*)self);
        var result = iterator;
        return result;
    }
    /// <summary>
    /// Clears the iterator's base first and then binds it to the vector and element pointer. The
    /// range check below runs before any of the new state is written.
    /// </summary>
    internal static IntIterator* InitIntIterator(IntIterator* self, PointCoords* _Ptr, _Container_base_aux* _Pvector)
    {
        ResetIterator((IteratorHolder*)self);
        // Accepts a pointer from first through last inclusive, so an end iterator is valid. A null
        // vector or an address outside that range goes to _invalid_parameter_noinfo; the
        // comparison is unsigned.
        if ((_Pvector == null) || (uint)*(int*)((nint)_Pvector + 12) > (uint)_Ptr || (uint)_Ptr > (uint)*(int*)((nint)_Pvector + 16))
        {
            _invalid_parameter_noinfo();
        }
        // The container is stored in the base part at offset 0 and the element pointer at offset
        // 4, the same slot GetIntIteratorPtr later reads.
        SetIteratorContainer((_Iterator_base_aux*)self, _Pvector);
        *(PointCoords**)((nint)self + 4) = _Ptr;
        return self;
    }
    internal static IteratorHolder* ResetIterator(IteratorHolder* self)
    {
        ResetIteratorBase((IteratorBaseImpl*)self);
        return self;
    }
    internal static IteratorBaseImpl* ResetIteratorBase(IteratorBaseImpl* self)
    {
        InitIteratorBaseAux((_Iterator_base_aux*)self);
        return self;
    }
    /// <summary>
    /// Counts live elements as (last − first) &gt;&gt; 3. For example, last 0x1010 and first 0x1000
    /// give 16 bytes, which is 2 points.
    /// </summary>
    internal static uint IntBufferSize(EntryElement* self)
    {
        var result = (uint)(*(int*)((nint)self + 16) - *(int*)((nint)self + 12) >> 3);
        return result;
    }
    /// <summary>
    /// Treats both wrappers as the vector layout and returns self so the call can be chained.
    /// </summary>
    internal static IntBufferWrapper* MoveAssignIntBuffer(IntBufferWrapper* self, IntBufferWrapper* other)
    {
        AssignIntBuffer((EntryElement*)self, (EntryElement*)other);
        return self;
    }
    internal static ElementReference* UncheckedWideBegin(ConstElementIterator* _It, _Different_checked_iterator_base_type_tag tag)
    {
        var result = GetWideIteratorPtr(_It);
        return result;
    }
    internal static BoxCoords* UncheckedRecordBegin(ArrayIterator* _It, _Different_checked_iterator_base_type_tag tag)
    {
        var result = GetRecordIteratorPtr(_It);
        return result;
    }
    internal static BufferItem* UncheckedItemBegin(ElementIterator* _It, _Different_checked_iterator_base_type_tag tag)
    {
        var result = GetItemIteratorPtr(_It);
        return result;
    }
    internal static _Nonscalar_ptr_iterator_tag IntPointerIteratorTag(PointCoords** first, PointCoords** last)
    {
        _Nonscalar_ptr_iterator_tag result, tag = default(_Nonscalar_ptr_iterator_tag);
        result = tag;
        return result;
    }
    /// <summary>
    /// Walks 8 bytes per PointCoords. DestroyIntAt does nothing, so only the pointer moves; _Last
    /// must be a multiple of 8 bytes past _First.
    /// </summary>
    internal static void DestroyIntRangeRaw(PointCoords* _First, PointCoords* _Last, ElementVectorTraits* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            DestroyIntAt(_Al, _First);
            _First = (PointCoords*)((nint)_First + 8);
        }
    }
    /// <summary>
    /// Uses the allocator at offset 8 of the vector, as the item version does, to copy the [_First,
    /// _Last) points into raw storage at _Ptr.
    /// </summary>
    internal static PointCoords* UninitializedCopyIntItems(EntryElement* self, IntIterator _First, IntIterator _Last, PointCoords* _Ptr)
    {
        var result = CopyConstructIntItems(_First, _Last, _Ptr, (ElementVectorTraits*)((nint)self + 8));
        return result;
    }
    internal static void DestroyIntAt(ElementVectorTraits* self, PointCoords* _Ptr)
    {
        DestroyIntNoop(_Ptr);
    }
    /// <summary>
    /// Offset 4 is the element pointer; offset 0 holds the owning container link written by
    /// SetIteratorContainer.
    /// </summary>
    internal static BufferItem* GetItemIteratorPtr(ElementIterator* self)
    {
        var result = *(BufferItem**)((nint)self + 4);
        return result;
    }
    internal static ElementReference* GetWideIteratorPtr(ConstElementIterator* self)
    {
        var result = *(ElementReference**)((nint)self + 4);
        return result;
    }
    internal static BoxCoords* GetRecordIteratorPtr(ArrayIterator* self)
    {
        var result = *(BoxCoords**)((nint)self + 4);
        return result;
    }
    internal static void DestroyIntNoop(PointCoords* _Ptr)
    {
    }
    internal static void ConstructIntAt(ElementVectorTraits* self, PointCoords* _Ptr, PointCoords* _Val)
    {
        CopyConstructInt(_Ptr, _Val);
    }
    /// <summary>
    /// Unwraps an int iterator to its raw point pointer through UncheckedIntIteratorBegin and
    /// GetIntIteratorPtr, without the bounds check that InitIntIterator made.
    /// </summary>
    internal static PointCoords* UncheckedIntIterator(IntIterator* _It)
    {
        PointCoords* result;
        _Different_checked_iterator_base_type_tag tag = default(_Different_checked_iterator_base_type_tag);
        result = UncheckedIntIteratorBegin(_It, tag);
        return result;
    }
    internal static _Nonscalar_ptr_iterator_tag IntIteratorPointerTag(IntIterator* iterator, PointCoords** pointer)
    {
        _Nonscalar_ptr_iterator_tag result, tag = default(_Nonscalar_ptr_iterator_tag);
        result = tag;
        return result;
    }
    internal static PointCoords* UncheckedIntIteratorBegin(IntIterator* _It, _Different_checked_iterator_base_type_tag tag)
    {
        var result = GetIntIteratorPtr(_It);
        return result;
    }
    internal static PointCoords* GetIntIteratorPtr(IntIterator* self)
    {
        var result = *(PointCoords**)((nint)self + 4);
        return result;
    }
    /// <summary>
    /// _gmtime64_s fills the caller's tm with UTC fields and returns 0 on success. The
    /// ToBrokenDownUtc methods further down do the same.
    /// </summary>
    internal static int ToBrokenDownUtcFirst(tm* _Tm, long* _Time)
    {
        int result = _gmtime64_s(_Tm, _Time);
        return result;
    }
    /// <summary>
    /// Each set's two-pi and radians-per-degree values read its pi, so they must come after it.
    /// </summary>
    internal static void InitPiSetA()
    {
        PiSetA = Math.PI;
    }
    internal static void InitTwoPiSetA()
    {
        TwoPiSetA = 2 * PiSetA;
    }
    /// <summary>
    /// Uses set A's pi, so it comes after InitPiSetA: π / 180 ≈ 0.0174533.
    /// </summary>
    internal static void InitRadiansPerDegreeSetA()
    {
        RadiansPerDegreeSetA = PiSetA / 180;
    }
    /// <summary>
    /// Inverts the value above, so it runs last: 1 / 0.0174533 ≈ 57.2958 degrees per radian.
    /// </summary>
    internal static void InitDegreesPerRadianSetA()
    {
        DegreesPerRadianSetA = 1 / RadiansPerDegreeSetA;
    }
    /// <summary>
    /// Stores the packed 32-bit colour value in the first four bytes and returns self for chaining.
    /// </summary>
    internal static Colour* SetColourArgb(Colour* self, uint argb)
    {
        *(uint*)self = argb;
        return self;
    }
    internal static int ToBrokenDownUtcSecond(tm* _Tm, long* _Time)
    {
        int result = _gmtime64_s(_Tm, _Time);
        return result;
    }
    internal static void InitPiSetB()
    {
        PiSetB = Math.PI;
    }
    internal static void InitTwoPiSetB()
    {
        TwoPiSetB = 2 * PiSetB;
    }
    internal static void InitRadiansPerDegreeSetB()
    {
        RadiansPerDegreeSetB = PiSetB / 180;
    }
    /// <summary>
    /// Runs after InitRadiansPerDegreeSetB, whose value it inverts; with π from InitPiSetB it gives
    /// about 57.2958.
    /// </summary>
    internal static void InitDegreesPerRadianSetB()
    {
        DegreesPerRadianSetB = 1 / RadiansPerDegreeSetB;
    }
    /// <summary>
    /// The shared count sits at offset 4 after the raw pointer at 0. Only the count is released;
    /// the pointer field is left as it was.
    /// </summary>
    internal static void ReleaseSharedHandle(SharedHandle* self)
    {
        ReleaseSharedCount((boost.detail.shared_count*)((nint)self + 4));
    }
    internal static void ReleaseSharedPointerA(SharedPointer* self)
    {
        ReleaseSharedCount((boost.detail.shared_count*)((nint)self + 4));
    }
    internal static void ReleaseSharedPointerB(SharedPointerB* self)
    {
        ReleaseSharedCount((boost.detail.shared_count*)((nint)self + 4));
    }
    /// <summary>
    /// Copies the raw pointer at offset 0 first, then assigns the shared count at offset 4 through
    /// AssignSharedCount.
    /// </summary>
    internal static SharedPointer* AssignSharedPointerA(SharedPointer* self, SharedPointer* other)
    {
        *(int*)self = *(int*)other;
        AssignSharedCount((boost.detail.shared_count*)((nint)self + 4), (boost.detail.shared_count*)((nint)other + 4));
        return self;
    }
    internal static Control* GetSharedHandleControl(SharedHandle* self)
    {
        var result = *(Control**)self;
        return result;
    }
    /// <summary>
    /// The range header holds the first entry's address at offset 0 and the entry count at offset
    /// 4.
    /// </summary>
    internal static ProxyNode* InitProxyAtBegin(RangeHeader* self, ProxyNode* proxy)
    {
        SetProxyPointer(proxy, *(AnyStorage**)self);
        var result = proxy;
        return result;
    }
    internal static ProxyNode* InitProxyAtEnd(RangeHeader* self, ProxyNode* proxy)
    {
        // End = first + count × 28. For example, first 0x2000 with 3 entries gives 0x2000 + 84 =
        // 0x2054.
        SetProxyPointer(proxy, (AnyStorage*)(*(int*)self + (*(int*)((nint)self + 4)) * 28));
        var result = proxy;
        return result;
    }
    internal static AnyStorage* GetRangeBegin(RangeHeader* self)
    {
        var result = *(AnyStorage**)self;
        return result;
    }
    internal static AnyStorage* GetNodeBase(NodeCursor* self)
    {
        var result = *(AnyStorage**)self;
        return result;
    }
    /// <summary>
    /// Moves the cursor forward by one 28-byte entry; RetreatNodeCursor moves it back by the same
    /// amount.
    /// </summary>
    internal static NodeCursor* AdvanceNodeCursor(NodeCursor* self)
    {
        *(int*)self += 28;
        var result = self;
        return result;
    }
    internal static NodeCursor* RetreatNodeCursor(NodeCursor* self)
    {
        *(int*)self -= 28;
        var result = self;
        return result;
    }
    /// <summary>
    /// Returns true when the two cursors hold different addresses and false when they match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NodeCursorsEqual(NodeCursor* self, NodeCursor* r)
    {
        int differs;
        if (*(int*)self != *(int*)r)
        {
            differs = 1;
        }
        else
        {
            differs = 0;
        }
        var result = differs != 0;
        return result;
    }
    internal static Session* GetSessionPointer(SharedPointerB* self)
    {
        var result = *(Session**)self;
        return result;
    }
    internal static ProxyNode* SetProxyPointer(ProxyNode* self, AnyStorage* ptr)
    {
        SetNodePointer((NodeCursor*)self, ptr);
        return self;
    }
    internal static NodeCursor* SetNodePointer(NodeCursor* self, AnyStorage* ptr)
    {
        *(AnyStorage**)self = ptr;
        return self;
    }
    internal static int ToBrokenDownUtcThird(tm* _Tm, long* _Time)
    {
        int result = _gmtime64_s(_Tm, _Time);
        return result;
    }
    internal static void InitPiSetC()
    {
        PiSetC = Math.PI;
    }
    internal static void InitTwoPiSetC()
    {
        TwoPiSetC = 2 * PiSetC;
    }
    internal static void InitRadiansPerDegreeSetC()
    {
        RadiansPerDegreeSetC = PiSetC / 180;
    }
    /// <summary>
    /// Same order rule for set C: this inverts π / 180 and gives about 57.2958.
    /// </summary>
    internal static void InitDegreesPerRadianSetC()
    {
        DegreesPerRadianSetC = 1 / RadiansPerDegreeSetC;
    }
    internal static int ToBrokenDownUtcFourth(tm* _Tm, long* _Time)
    {
        int result = _gmtime64_s(_Tm, _Time);
        return result;
    }
    internal static void InitPiSetD()
    {
        PiSetD = Math.PI;
    }
    internal static void InitTwoPiSetD()
    {
        TwoPiSetD = 2 * PiSetD;
    }
    internal static void InitRadiansPerDegreeSetD()
    {
        RadiansPerDegreeSetD = PiSetD / 180;
    }
    /// <summary>
    /// Set D follows the same order, with degrees per radian last.
    /// </summary>
    internal static void InitDegreesPerRadianSetD()
    {
        DegreesPerRadianSetD = 1 / RadiansPerDegreeSetD;
    }
    /// <summary>
    /// Saves the creation result at offset 4 and reads GetLastError at once into offset 0, before
    /// any other call can replace the thread's last-error value.
    /// </summary>
    internal static CLimitSingleInstance* CreateSingleInstanceMutex(CLimitSingleInstance* self, char* strMutexName)
    {
        *(void**)((nint)self + 4) = CreateMutexW(null, 0, strMutexName);
        *(uint*)self = GetLastError();
        return self;
    }
    /// <summary>
    /// Closes the handle and nulls the field, so a second call finds null and does nothing.
    /// </summary>
    internal static void ReleaseSingleInstanceMutex(CLimitSingleInstance* self)
    {
        if (*(void**)((nint)self + 4) != null)
        {
            CloseHandle(*(void**)((nint)self + 4));
            *(void**)((nint)self + 4) = null;
        }
    }
    internal static int IsAlreadyRunning(CLimitSingleInstance* self)
    {
        int running;
        // Returns 1 only when the error code saved at creation equals 183, otherwise 0.
        if (183 == *(uint*)self)
        {
            running = 1;
        }
        else
        {
            running = 0;
        }
        var result = running;
        return result;
    }
    internal static void ReleaseSharedPointerC(SharedPointerC* self)
    {
        ReleaseSharedCount((boost.detail.shared_count*)((nint)self + 4));
    }
    /// <summary>
    /// Reads the raw pointer at offset 0 without touching the shared count at offset 4.
    /// </summary>
    internal static Host* GetHostPointer(SharedPointerC* self)
    {
        var result = *(Host**)self;
        return result;
    }
    internal static int ToBrokenDownUtcFifth(tm* _Tm, long* _Time)
    {
        int result = _gmtime64_s(_Tm, _Time);
        return result;
    }
    internal static void InitPiSetE()
    {
        PiSetE = Math.PI;
    }
    internal static void InitTwoPiSetE()
    {
        TwoPiSetE = 2 * PiSetE;
    }
    internal static void InitRadiansPerDegreeSetE()
    {
        RadiansPerDegreeSetE = PiSetE / 180;
    }
    /// <summary>
    /// Set E follows the same order; the result is about 57.2958.
    /// </summary>
    internal static void InitDegreesPerRadianSetE()
    {
        DegreesPerRadianSetE = 1 / RadiansPerDegreeSetE;
    }
    internal static int ToBrokenDownUtcSixth(tm* _Tm, long* _Time)
    {
        int result = _gmtime64_s(_Tm, _Time);
        return result;
    }
    internal static void InitPiSetF()
    {
        PiSetF = Math.PI;
    }
    internal static void InitTwoPiSetF()
    {
        TwoPiSetF = 2 * PiSetF;
    }
    internal static void InitRadiansPerDegreeSetF()
    {
        RadiansPerDegreeSetF = PiSetF / 180;
    }
    /// <summary>
    /// Set F follows the same order; the result is about 57.2958.
    /// </summary>
    internal static void InitDegreesPerRadianSetF()
    {
        DegreesPerRadianSetF = 1 / RadiansPerDegreeSetF;
    }
    internal static _Container_base_aux* GetContainerBase(_Aux_cont* self)
    {
        var result = *(_Container_base_aux**)self;
        return result;
    }
    /// <summary>
    /// Compares only the first 32-bit field of each iterator base.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IteratorBasesEqual(_Iterator_base_aux* self, _Iterator_base_aux* _Other)
    {
        int equal;
        if (*(int*)self == *(int*)_Other)
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }
        var result = equal != 0;
        return result;
    }
    /// <summary>
    /// Returns true when the first field is non-zero and false when it is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IteratorBaseIsNull(_Iterator_base_aux* self)
    {
        int set;
        if ((*(int*)self) != 0)
        {
            set = 1;
        }
        else
        {
            set = 0;
        }
        var result = set != 0;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AutoAnyDefaultFalse(boost.foreach_detail_.auto_any_base* self)
    {
        var result = false;
        return result;
    }
    /// <summary>
    /// Writes 0 through the pointer, so the caller's flag reads false afterwards, and returns
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ClearBoolAndReturnFalse(bool* flag)
    {
        *(sbyte*)flag = 0;
        var result = false;
        return result;
    }
    internal static void CopyExceptionInfo(boost.exception* self, boost.exception* other)
    {
        CopyExceptionInfoChain(self, other);
    }
    /// <summary>
    /// Copies the error-info container at offset 4 through CopyErrorInfoSet, then copies the three
    /// 32-bit fields at 8, 12 and 16 as they are.
    /// </summary>
    internal static boost.exception* CopyExceptionInfoChain(boost.exception* self, boost.exception* other)
    {
        CopyErrorInfoSet((ErrorInfoSet*)((nint)self + 4), (ErrorInfoSet*)((nint)other + 4));
        *(uint*)((nint)self + 8) = *(uint*)((nint)other + 8);
        *(uint*)((nint)self + 12) = *(uint*)((nint)other + 12);
        *(uint*)((nint)self + 16) = *(uint*)((nint)other + 16);
        var result = self;
        return result;
    }
    internal static void DisposeExceptionNoop(std.exception* self)
    {
    }
    /// <summary>
    /// Works on pointers as 32-bit ints and returns the value the slot held before the call, so the
    /// swap took place exactly when that value equals Comperand.
    /// </summary>
    internal static void* __InlineInterlockedCompareExchangePointer(void** Destination, void* ExChange, void* Comperand)
    {
        void* result = (void*)InterlockedCompareExchange((int*)Destination, (int)ExChange, (int)Comperand);
        return result;
    }
    /// <summary>
    /// _gmtime64 returns a pointer to a tm buffer owned by the C runtime, so the next call
    /// overwrites it. The ToBrokenDownUtc methods fill the caller's own tm instead.
    /// </summary>
    internal static tm* GetGmTime64(long* _Time)
    {
        var result = _gmtime64(_Time);
        return result;
    }
    /// <summary>
    /// Fills ft with the current system time in UTC as a FILETIME.
    /// </summary>
    internal static void GetSystemFileTimeCopy(_FILETIME* ft)
    {
        GetSystemTimeAsFileTime(ft);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysTrue()
    {
        var result = true;
        return result;
    }
    /// <summary>
    /// The day field is set to its minimum first and the given day is then assigned through
    /// AssignDay.
    /// </summary>
    internal static greg_day* SetGregDay(greg_day* self, ushort day_of_month)
    {
        InitDayField((DayField*)self, day_of_month);
        return self;
    }
    internal static ushort GetGregDayValue(greg_day* self)
    {
        var result = *(ushort*)self;
        return result;
    }
    internal static greg_year* SetGregYear(greg_year* self, ushort year)
    {
        InitYearField((YearField*)self, year);
        return self;
    }
    internal static ushort GetGregYearValue(greg_year* self)
    {
        var result = *(ushort*)self;
        return result;
    }
    internal static greg_month* SetGregMonth(greg_month* self, ushort theMonth)
    {
        InitMonthField((MonthField*)self, theMonth);
        return self;
    }
    internal static ushort GetGregMonthValue(greg_month* self)
    {
        var result = *(ushort*)self;
        return result;
    }
    /// <summary>
    /// A date stores its day number as the first 32 bits.
    /// </summary>
    internal static uint GetDateDayNumber(boost.gregorian.date* self)
    {
        var result = (uint)(*(int*)self);
        return result;
    }
    internal static time_duration* InitTimeDuration(time_duration* self, int hour, int min, int sec, long fs)
    {
        InitDurationValue((DurationValue*)self, hour, min, sec, fs);
        return self;
    }
    internal static time_duration* InitTimeDuration(time_duration* self, special_values sv)
    {
        InitDurationValue((DurationValue*)self, sv);
        return self;
    }
    internal static time_duration* InitTimeDuration(time_duration* self, TickCount ticks)
    {
        InitDurationValue((DurationValue*)self, ticks);
        return self;
    }
    internal static ptime* InitPtimeSpecial(ptime* self, special_values sv)
    {
        InitPtimeValue((PtimeValue*)self, sv);
        return self;
    }
    /// <summary>
    /// A default ptime is set up as not-a-date-time by InitPtimeNotADateTime.
    /// </summary>
    internal static ptime* InitPtimeDefault(ptime* self)
    {
        InitPtimeNotADateTime(self);
        var result = self;
        return result;
    }
    /// <summary>
    /// Sets up the ptime as positive infinity, later than any real time.
    /// </summary>
    internal static ptime* InitPtimeSentinel(ptime* self)
    {
        InitPtimeSpecial(self, special_values.pos_infin);
        var result = self;
        return result;
    }
    /// <summary>
    /// Returns true once the lock is held and false when the wait fails or times out. A waiter adds
    /// one to the low count, sleeps on the event, and on each wake tries again to set bit 31.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryTimedLock(boost.detail.basic_timed_mutex* self, ptime* wait_until)
    {
        int state;
        bool locked;
        // When InterlockedBitTestAndSet on bit 31 returns false, the lock was taken at once and no waiter count or
        // event is involved.
        if (!InterlockedBitTestAndSet((int*)self, 31))
        {
            locked = true;
        }
        else
        {
            state = (*(int*)self);
            int previous;
            bool acquired;
            int observed, newState;
            void* eventHandle;
            while (true)
            {
                int next;
                // If bit 31 is set, the lock is held, so this thread registers as one more waiter;
                // if not, it sets bit 31 and takes the lock. The compare-exchange loop retries
                // with each freshly observed value.
                if ((state & int.MinValue) != 0)
                {
                    next = state + 1;
                }
                else
                {
                    next = (int)(state | int.MinValue);
                }
                int desired = next;
                observed = InterlockedCompareExchange((int*)self, desired, state);
                if (observed == state)
                {
                    break;
                }
                else
                {
                    state = observed;
                }
            }
            // state now holds the value seen just before the successful swap. If bit 31 was clear,
            // that swap took the lock and no wait is needed.
            if ((state & int.MinValue) != 0)
            {
                acquired = false;
                eventHandle = GetEventHandle(self);
                do
                {
                    // Any non-zero wait result, such as a timeout, removes this thread's waiter
                    // count before returning false.
                    if (WaitForSingleObject(eventHandle, MillisecondsUntil(wait_until)) != 0)
                    {
                        InterlockedDecrement((int*)self);
                        return false;
                    }
                    // Guesses the word as unlocked with a wake pending, which is the value a
                    // release leaves, so the first compare-exchange can succeed without a fresh
                    // read.
                    state &= int.MaxValue;
                    state |= 1073741824;
                    while (true)
                    {
                        int cleared;
                        // If the lock is free, this clears the waiter count by one and sets bit
                        // 31; if not, the count stays. Bit 30 is cleared either way, since this
                        // wake-up has been used. For example, 0x40000001 becomes 0xC0000000 and
                        // then 0x80000000: locked with no waiters.
                        if ((state & int.MinValue) != 0)
                        {
                            cleared = state;
                        }
                        else
                        {
                            cleared = (int)((uint)(state - 1) | int.MinValue);
                        }
                        newState = cleared & -1073741825;
                        previous = InterlockedCompareExchange((int*)self, newState, state);
                        if (previous == state)
                        {
                            break;
                        }
                        else
                        {
                            state = previous;
                        }
                    }
                    int wasFree;
                    // The lock was taken only if the observed value had bit 31 clear; otherwise
                    // the loop waits on the event again.
                    if ((state & int.MinValue) == 0)
                    {
                        wasFree = 1;
                    }
                    else
                    {
                        wasFree = 0;
                    }
                    acquired = wasFree != 0;
                } while (!acquired);
            }
            locked = true;
        }
        return locked;
    }
    /// <summary>
    /// Drops the lock and wakes at most one waiter through the auto-reset event.
    /// </summary>
    internal static void UnlockTimedMutex(boost.detail.basic_timed_mutex* self)
    {
        int previous;
        // Adding int.MinValue to a word whose bit 31 is set clears that bit and leaves bit 30 and
        // the count unchanged. previous keeps the value from before the add.
        previous = InterlockedExchangeAdd((int*)self, int.MinValue);
        // The event is signalled only when no wake-up is pending (bit 30 clear), at least one
        // waiter is counted (previous above int.MinValue means some low bit is set), and InterlockedBitTestAndSet on
        // bit 30 returns false. Otherwise waiters would be woken twice for one release.
        if ((previous & 1073741824) == 0 && previous > int.MinValue && !InterlockedBitTestAndSet((int*)self, 30))
        {
            SetEvent(GetEventHandle(self));
        }
    }
    /// <summary>
    /// Creates the event on first use and shares it through the slot at offset 4.
    /// </summary>
    internal static void* GetEventHandle(boost.detail.basic_timed_mutex* self)
    {
        void* result, created, existing;
        var current = InterlockedReadAcquire((void**)((nint)self + 4));
        if (current == null)
        {
            created = CreateAnonymousEvent(boost.detail.win32.event_type.auto_reset_event, boost.detail.win32.initial_event_state.event_initially_reset);
            // If two threads create events at once, only the first compare-exchange stores its
            // handle; the other thread gets a non-null existing value back.
            existing = __InlineInterlockedCompareExchangePointer((void**)((nint)self + 4), created, null);
            if (existing != null)
            {
                // The losing thread closes its own event and uses the stored one, so every caller
                // waits on and signals the same handle.
                CloseHandle(created);
                result = existing;
            }
            else
            {
                result = created;
            }
        }
        else
        {
            result = current;
        }
        return result;
    }
    internal static void InitPiSetG()
    {
        PiSetG = Math.PI;
    }
    internal static void InitTwoPiSetG()
    {
        TwoPiSetG = 2 * PiSetG;
    }
    internal static void InitRadiansPerDegreeSetG()
    {
        RadiansPerDegreeSetG = PiSetG / 180;
    }
    /// <summary>
    /// Set G follows the same order; the result is about 57.2958.
    /// </summary>
    internal static void InitDegreesPerRadianSetG()
    {
        DegreesPerRadianSetG = 1 / RadiansPerDegreeSetG;
    }
    internal static uint GetColourArgb(Colour* self)
    {
        var result = *(uint*)self;
        return result;
    }
    /// <summary>
    /// Returns the address 64 bytes into the Mark, so the caller works on the Mark's own mutex.
    /// </summary>
    internal static recursive_mutex* GetRecursiveMutexFromMark(Mark* self)
    {
        var result = ((recursive_mutex*)((nint)self + 64));
        return result;
    }
    internal static ErrorInfoSet* ClearErrorInfoSet(ErrorInfoSet* self)
    {
        (*(int*)self) = 0;
        return self;
    }
    /// <summary>
    /// Passes the other set's first field to SetErrorInfoContainer, which decides how the container
    /// is shared.
    /// </summary>
    internal static ErrorInfoSet* CopyErrorInfoSet(ErrorInfoSet* self, ErrorInfoSet* x)
    {
        SetErrorInfoContainer(self, *(int*)x);
        var result = self;
        return result;
    }
    internal static long GetTickCount(TickCount* self)
    {
        var result = (*(long*)self);
        return result;
    }
    /// <summary>
    /// The field is set to MinDay before AssignDay runs, so it holds a valid starting value first;
    /// the year and month versions do the same with their own minimums.
    /// </summary>
    internal static DayField* InitDayField(DayField* self, ushort value)
    {
        (*(ushort*)self) = MinDay();
        AssignDay(self, value);
        return self;
    }
    internal static YearField* InitYearField(YearField* self, ushort value)
    {
        (*(ushort*)self) = MinYear();
        AssignYear(self, value);
        return self;
    }
    internal static MonthField* InitMonthField(MonthField* self, ushort value)
    {
        (*(ushort*)self) = MinMonth();
        AssignMonth(self, value);
        return self;
    }
    /// <summary>
    /// Each special value maps to its own setter.
    /// </summary>
    internal static SpecialValueHolder* InitSpecialValueHolder(SpecialValueHolder* self, special_values sv)
    {
        SpecialValueHolder* result;
        switch (sv)
        {
            case special_values.not_a_date_time:
                SetNotADateTime(self);
                result = self;
                break;
            case special_values.neg_infin:
                SetNegInfin(self);
                result = self;
                break;
            case special_values.pos_infin:
                SetPosInfin(self);
                result = self;
                break;
            case special_values.min_date_time:
                SetMinDateTime(self);
                result = self;
                break;
            case special_values.max_date_time:
                SetMaxDateTime(self);
                result = self;
                break;
            // Any other value is stored as not-a-date-time.
            default:
                SetNotADateTime(self);
                result = self;
                break;
        }
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDateHolderValid(DateHolder* self)
    {
        var result = IsValidDayNumber(*(uint*)self);
        return result;
    }
    /// <summary>
    /// Converts hours, minutes, seconds and fractional ticks into one tick count with ToTicks and
    /// stores it as a TickCount.
    /// </summary>
    internal static DurationValue* InitDurationValue(DurationValue* self, int hours_in, int minutes_in, int seconds_in, long frac_sec_in)
    {
        InitTickCount((TickCount*)self, ToTicks(hours_in, minutes_in, seconds_in, frac_sec_in));
        return self;
    }
    internal static DurationValue* InitDurationValue(DurationValue* self, special_values sv)
    {
        InitSpecialTickCount((TickCount*)self, sv);
        return self;
    }
    internal static long GetTicksPerSecond()
    {
        var result = TicksPerSecond();
        return result;
    }
    /// <summary>
    /// Scales the fraction to thousandths of a second. With 1,000,000 ticks per second, 250,000
    /// ticks ÷ 1000 gives 250; with 100 ticks per second, 25 ticks × (1000 / 100) also gives 250.
    /// Both use integer division.
    /// </summary>
    internal static long GetFractionalSecondsScaled(DurationValue* self)
    {
        long result;
        if (GetTicksPerSecond() < 1000)
        {
            result = FractionalSeconds(self) * (1000 / GetTicksPerSecond());
        }
        else
        {
            result = FractionalSeconds(self) / (GetTicksPerSecond() / 1000);
        }
        return result;
    }
    internal static PtimeValue* InitPtimeValue(PtimeValue* self, boost.gregorian.date* day, time_duration* td, dst_flags dst)
    {
        InitPtimeBase((PtimeBase*)self, day, td, dst);
        return self;
    }
    internal static PtimeValue* InitPtimeValue(PtimeValue* self, special_values sv)
    {
        InitPtimeBase((PtimeBase*)self, sv);
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPtimeValueSpecial(PtimeValue* self)
    {
        var result = IsSpecialTime((PtimeBase*)self);
        return result;
    }
    /// <summary>
    /// Writes self − rhs into the caller's difference and returns that same pointer.
    /// </summary>
    internal static time_duration* GetPtimeDifference(PtimeValue* self, time_duration* difference, ptime* rhs)
    {
        SubtractTimes(difference, (PtimeBase*)self, (PtimeBase*)rhs);
        var result = difference;
        return result;
    }
    /// <summary>
    /// x counts as earlier exactly when IsNotLater, called with y first and x second, returns
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PtimeLessThan(ptime* x, ptime* y)
    {
        int less;
        if (!IsNotLater((PtimeValue*)y, x))
        {
            less = 1;
        }
        else
        {
            less = 0;
        }
        var result = less != 0;
        return result;
    }
    /// <summary>
    /// A point is read as an int vector, so these X and Y accessors return pointers into the point
    /// itself.
    /// </summary>
    internal static int* AccessPointX(PointCoords* self)
    {
        var result = GetVectorX((IntVector*)self);
        return result;
    }
    internal static int* AccessPointY(PointCoords* self)
    {
        var result = GetVectorY((IntVector*)self);
        return result;
    }
    internal static void AccessPointX(PointCoords* self, int* v)
    {
        SetVectorX((IntVector*)self, *v);
    }
    internal static void AccessPointY(PointCoords* self, int* v)
    {
        SetVectorY((IntVector*)self, *v);
    }
    /// <summary>
    /// A record is two 8-byte points: the head at offset 0 and the second point at offset 8, which
    /// gives the 16-byte stride used by DestroyRecordRange.
    /// </summary>
    internal static PointCoords* RecordHeadPointer(BoxCoords* self)
    {
        var result = ((PointCoords*)self);
        return result;
    }
    internal static PointCoords* RecordSecondPointer(BoxCoords* self)
    {
        var result = ((PointCoords*)((nint)self + 8));
        return result;
    }
    internal static PointCoords* RecordHeadPointerCopy(BoxCoords* self)
    {
        var result = ((PointCoords*)self);
        return result;
    }
    internal static PointCoords* RecordSecondPointerCopy(BoxCoords* self)
    {
        var result = ((PointCoords*)((nint)self + 8));
        return result;
    }
}
