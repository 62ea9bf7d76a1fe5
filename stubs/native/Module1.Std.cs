// Stand-in for the C++ standard library functions that the native module calls: iterator bases,
// vector copy, assignment and destruction, uninitialized copy, allocation and the length error.
using System;
using std;
using ggl;

internal unsafe partial class Module1
{
    /// <summary>An iterator starts with no owner.</summary>
    internal static _Iterator_base_aux* InitIteratorBaseAux(_Iterator_base_aux* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>Takes the owner of the container.</summary>
    internal static void SetIteratorContainer(_Iterator_base_aux* self, _Container_base_aux* _Pc) => *(int*)self = _Pc == null ? 0 : *(int*)_Pc;

    /// <summary>Copy-constructs the items of [_First, _Last) at _Ptr, 24 bytes apart; returns the end.</summary>
    internal static BufferItem* CopyConstructItems(ElementIterator _First, ElementIterator _Last, BufferItem* _Ptr, ItemAllocator* _Al)
    {
        for (BufferItem* p = GetItemIteratorPtr(&_First), end = GetItemIteratorPtr(&_Last); p != end; p = (BufferItem*)((nint)p + 24))
        {
            ConstructItemAt(_Al, _Ptr, p);
            _Ptr = (BufferItem*)((nint)_Ptr + 24);
        }
        return _Ptr;
    }

    /// <summary>Copy-constructs the points of [_First, _Last) at _Ptr; returns the end.</summary>
    internal static PointCoords* CopyConstructIntItems(IntIterator _First, IntIterator _Last, PointCoords* _Ptr, ElementVectorTraits* _Al)
    {
        for (PointCoords* p = GetIntIteratorPtr(&_First), end = GetIntIteratorPtr(&_Last); p != end; p++, _Ptr++)
            ConstructIntAt(_Al, _Ptr, p);
        return _Ptr;
    }

    internal static void ThrowLengthError() => throw new InvalidOperationException("vector<T> too long");

    internal static PointCoords* AllocatePointBlock(uint _Count, int unused) => (PointCoords*)@new(_Count * 8);

    /// <summary>A vector of plain elements: first, last and end at 12, 16 and 20 are copied as a new block.</summary>
    private static void CopyPlainVector(void* self, void* other)
    {
        Buffer.MemoryCopy(other, self, 12, 12);
        int first = *(int*)((nint)other + 12), used = *(int*)((nint)other + 16) - first;
        byte* block = used == 0 ? null : (byte*)@new((uint)used);
        if (used != 0) Buffer.MemoryCopy((void*)first, block, used, used);
        *(int*)((nint)self + 12) = (int)block;
        *(int*)((nint)self + 16) = *(int*)((nint)self + 20) = (int)block + used;
    }

    /// <summary>Frees the block of a vector of plain elements and empties it.</summary>
    private static void FreePlainVector(void* self)
    {
        delete(*(int*)((nint)self + 12));
        *(int*)((nint)self + 12) = *(int*)((nint)self + 16) = *(int*)((nint)self + 20) = 0;
    }

    internal static void CopyConstructItem(BufferItem* _Ptr, BufferItem* _Val) => CopyPlainVector(_Ptr, _Val);

    internal static void CopyConstructWide(ElementReference* _Ptr, ElementReference* _Val) => CopyPlainVector(_Ptr, _Val);

    internal static void DestroyItem(BufferItem* self) => ClearIntBuffer((EntryElement*)self);

    internal static void DestroyWide(ElementReference* self) => FreePlainVector(self);

    internal static void DestroyIntBufferBase(IntBufferBase* self) => ClearIntBuffer((EntryElement*)self);

    internal static EntryElement* AssignIntBuffer(EntryElement* self, EntryElement* other)
    {
        if (self != other)
        {
            ClearIntBuffer(self);
            CopyPlainVector(self, other);
        }
        return self;
    }

    internal static void CopyConstructRecord(BoxCoords* _Ptr, BoxCoords* _Val) => *_Ptr = *_Val;

    internal static void CopyConstructInt(PointCoords* _Ptr, PointCoords* _Val) => *_Ptr = *_Val;
}
