// Stand-in for the C++ standard library types that the native module names (vectors, checked
// iterators, allocators, iterator tags): sized structs only, laid out as the module reads them.
using System.Runtime.InteropServices;

namespace std
{
    // A vector: owner at 0, allocator at 8, first, last and end pointers at 12, 16 and 20.
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct EntryElement { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntBufferWrapper { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntBufferBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct BufferHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ItemBuffer { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct BufferItem { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ElementReference { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct dv { }
    // A checked iterator: owner at 0, element pointer at 4.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IntIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ElementIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ConstElementIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ArrayIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IteratorHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IteratorBaseImpl { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Iterator_base_aux { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Container_base_aux { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Aux_cont { }
    // Allocators and tags (empty).
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct AllocatorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ItemAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct WideAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct RecordAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ElementVectorTraits { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct dw { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ql { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nonscalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Different_checked_iterator_base_type_tag { }
    // A range of 28-byte entries: first pointer at 0, count at 4; cursors over it.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct RangeHeader { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NodeCursor { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ProxyNode { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct AnyStorage { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct LinkStorage { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
}
