/*
 * Provides low-level helpers that read and write structures in unmanaged memory through raw
 * pointers and fixed byte offsets. Holder types keep a pointer word at offset 0 and a shared count
 * at offset 4. An intrusive tree is walked in order by NextNode and MinimumNode, and a circular
 * list is counted by CountRingNodes. The foreach helpers chain together: ContainerBegin and
 * ContainerEnd fill an iterator from a container's header at offset 4, ForeachDone compares node
 * pointers, ForeachNext advances through NextNode, and ForeachDeref returns the value 16 bytes
 * into the current node. The numbered Init groups must each run Pi first, then TwoPi and DegToRad,
 * then RadToDeg, and thin wrappers reach the C runtime's acos, sqrt and gmtime functions.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Imported from the C runtime with the Cdecl convention. With SetLastError set, the marshaller
	/// captures the thread's last Win32 error after each call, so it can be read through
	/// Marshal.GetLastWin32Error. The float overloads acosf and acos(float) widen to double, call
	/// this, and narrow the result.
	/// </summary>
	[DllImport("msvcrt.dll", EntryPoint = "acos", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe extern static double acos(double p0);

	/// <summary>
	/// The double square root from the C runtime. The float wrappers sqrtf and sqrt(float) route
	/// through it, and GetDistance calls it directly on a stored double.
	/// </summary>
	[DllImport("msvcrt.dll", EntryPoint = "sqrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe extern static double sqrt(double p0);

	/// <summary>
	/// Looks up the node's key first, then calls KeyLessThanNodeKey with the search key on the left. The overload
	/// below passes the two keys to NodeKeyLessThanKey in the opposite order.
	/// </summary>
	internal static unsafe bool CompareKeys(boost.interprocess.detail.lk.ll* a, std.AnyStorage* k, boost.interprocess.detail.lw* n)
	{
		bool b;
		// The node key comes from GetNodeKey, 12 bytes past the node start, so this comparison
		// depends on that node layout staying fixed.
		b = KeyLessThanNodeKey((boost.interprocess.detail.lm*) a, k, GetNodeKey(n));
		return b;
	}

	internal static unsafe std.LinkStorage* GetNodeKey(boost.interprocess.detail.lw* a)
	{
		std.LinkStorage* b;
		std.LinkStorage* c;
		// The key sits 12 bytes after the node pointer. Example: a node at 1000 yields key storage
		// at 1012.
		c = (std.LinkStorage*) ((nint) a + 12);
		b = c;
		return b;
	}

	internal static unsafe bool CompareKeys(boost.interprocess.detail.lk.ll* a, boost.interprocess.detail.lw* n, std.AnyStorage* k)
	{
		bool b;
		// Together with the overload above, this gives both orderings of node key and search key
		// through the same comparator pointer.
		b = NodeKeyLessThanKey((boost.interprocess.detail.lm*) a, GetNodeKey(n), k);
		return b;
	}

	internal static unsafe std.AnyStorage* ExtractKey(boost.interprocess.detail.mg* a, std.LinkStorage* x)
	{
		// The stored link value is reinterpreted as key storage with no offset, so the key is the
		// start of the stored value itself.
		std.AnyStorage* b = (std.AnyStorage*) x;
		return b;
	}

	internal static unsafe std.AnyStorage* ExtractKey(boost.interprocess.detail.mg* a, std.AnyStorage* x)
	{
		// This is an identity overload for a value that is already key storage. The pointer is
		// returned unchanged.
		std.AnyStorage* b = x;
		return b;
	}

	internal static unsafe int GmtimeSafe1(tm* _Tm, long* _Time)
	{
		int a;
		// Returns the error code from _gmtime64_s, which is 0 on success. On success, _Tm is
		// filled with the UTC breakdown of the 64-bit time at _Time.
		a = _gmtime64_s(_Tm, _Time);
		return a;
	}

	internal static void InitPi1()
	{
		// The other three fields of group 1 are derived from Pi1, which gets the double nearest to
		// π.
		Pi1 = System.Math.PI;
	}

	/// <summary>
	/// Reads Pi1, so InitPi1 has to run first or the result is 0.
	/// </summary>
	internal static void InitTwoPi1()
	{
		TwoPi1 = 2d * Pi1;
	}

	/// <summary>
	/// Must run after InitPi1, because it reads Pi1. Example: if Pi1 holds 3.14159, DegToRad1 becomes
	/// about 0.0174533.
	/// </summary>
	internal static void InitDegToRad1()
	{
		DegToRad1 = Pi1 / 180d;
	}

	/// <summary>
	/// Must run after InitDegToRad1. If DegToRad1 is still zero, the division gives positive infinity
	/// rather than an exception.
	/// </summary>
	internal static void InitRadToDeg1()
	{
		RadToDeg1 = 1d / DegToRad1;
	}

	internal static unsafe int GmtimeSafe2(tm* _Tm, long* _Time)
	{
		int a;
		// GmtimeSafe2 through GmtimeSafe11 repeat GmtimeSafe1 unchanged. Each forwards both
		// pointers and returns the runtime's error code.
		a = _gmtime64_s(_Tm, _Time);
		return a;
	}

	internal static void InitPi2()
	{
		// Groups 2 through 19 repeat the group-1 pattern, each with its own fields. The same order
		// applies in every group: Pi first, then TwoPi and DegToRad, then RadToDeg.
		Pi2 = System.Math.PI;
	}

	internal static void InitTwoPi2()
	{
		TwoPi2 = 2d * Pi2;
	}

	internal static void InitDegToRad2()
	{
		DegToRad2 = Pi2 / 180d;
	}

	internal static void InitRadToDeg2()
	{
		// Example: a DegToRad2 of about 0.0174533 gives a RadToDeg2 of about 57.2958.
		RadToDeg2 = 1d / DegToRad2;
	}

	internal static void InitPi3()
	{
		Pi3 = System.Math.PI;
	}

	internal static void InitTwoPi3()
	{
		TwoPi3 = 2d * Pi3;
	}

	internal static void InitDegToRad3()
	{
		DegToRad3 = Pi3 / 180d;
	}

	internal static void InitRadToDeg3()
	{
		RadToDeg3 = 1d / DegToRad3;
	}

	internal static unsafe int GmtimeSafe3(tm* _Tm, long* _Time)
	{
		int a;
		a = _gmtime64_s(_Tm, _Time);
		return a;
	}

	internal static void InitPi4()
	{
		Pi4 = System.Math.PI;
	}

	internal static void InitTwoPi4()
	{
		TwoPi4 = 2d * Pi4;
	}

	internal static void InitDegToRad4()
	{
		DegToRad4 = Pi4 / 180d;
	}

	internal static void InitRadToDeg4()
	{
		RadToDeg4 = 1d / DegToRad4;
	}

	/// <summary>
	/// The count handed to ReleaseSharedCount sits 4 bytes after the stored pointer. The release helpers that
	/// follow use the same offset.
	/// </summary>
	internal static unsafe void ReleaseNodeHolder(boost.mi* a)
	{
		ReleaseSharedCount((boost.detail.shared_count*) ((nint) a + 4));
	}

	internal static unsafe boost.interprocess.InterprocessNode* GetHeldNode(boost.mi* a)
	{
		// Reads only the pointer word at offset 0. The count at offset 4 is left unchanged.
		boost.interprocess.InterprocessNode* b = *(boost.interprocess.InterprocessNode**) a;
		return b;
	}

	internal static unsafe uint GetNodeCount(boost.interprocess.InterprocessNode* a)
	{
		// Reads the stored size without walking any nodes. The cast chain through SetImpl, ml,
		// NodeBase and SizeHolder applies no offsets, so the size is the first int of the node.
		uint b = GetContainerCount((boost.interprocess.detail.SetImpl*) a);
		return b;
	}

	internal static unsafe uint GetContainerCount(boost.interprocess.detail.SetImpl* a)
	{
		uint b = GetSize(AsNodeBase((boost.interprocess.detail.ml*) a));
		return b;
	}

	internal static unsafe boost.intrusive.NodeBase* AsNodeBase(boost.interprocess.detail.ml* a)
	{
		boost.intrusive.NodeBase* b = (boost.intrusive.NodeBase*) a;
		return b;
	}

	internal static unsafe uint GetSize(boost.intrusive.NodeBase* a)
	{
		// AsSizeHolder adds no offset, so this reads the int at offset 0. The tree header follows
		// it at offset 4.
		uint b = ReadSize(AsSizeHolder(a));
		return b;
	}

	internal static unsafe uint CountNodes(boost.intrusive.ListHeaderNode* header)
	{
		// Walks every node through CountTreeNodes, so its cost grows with the element count.
		// GetSize, by contrast, reads the stored int in one step.
		uint a = CountTreeNodes(header);
		return a;
	}

	internal static unsafe boost.intrusive.ListHeaderNode* GetHeaderNode(boost.intrusive.NodeBase* a)
	{
		boost.intrusive.ListHeaderNode* b;
		boost.intrusive.ListHeaderNode* c;
		// The header sits 4 bytes in, right after the size int at offset 0. GetListHeader computes
		// the same address.
		c = (boost.intrusive.ListHeaderNode*) ((nint) a + 4);
		b = c;
		return b;
	}

	internal static unsafe boost.intrusive.detail.SizeHolder* AsSizeHolder(boost.intrusive.NodeBase* a)
	{
		boost.intrusive.detail.SizeHolder* b = (boost.intrusive.detail.SizeHolder*) a;
		return b;
	}

	internal static unsafe uint ReadSize(boost.intrusive.detail.SizeHolder* a)
	{
		uint b;
		// The signed int is reinterpreted as uint. Example: a stored -1 is returned as 4294967295.
		b = (uint) (*(int*) a);
		return b;
	}

	internal static unsafe uint CountTreeNodes(boost.intrusive.ListHeaderNode* header)
	{
		uint a;
		// The walk starts at the leftmost node and stops at the header, which EndNode returns.
		// Example with three nodes: n1, n2, n3, then the header, giving a count of 3. If begin
		// already equals end, the loop does not run and the result is 0.
		boost.intrusive.ListHeaderNode* b = BeginNode(header);
		uint c;
		boost.intrusive.ListHeaderNode* d = EndNode(header);
		a = 0u;
		while (b != d)
		{
			a += 1u;
			b = NextNode(b);
		}
		c = a;
		return c;
	}

	internal static unsafe boost.intrusive.ListHeaderNode* BeginNode(boost.intrusive.ListHeaderNode* header)
	{
		// The header's left link is the first position in order. CountTreeNodes returns 0 for an
		// empty tree only when this equals EndNode(header).
		boost.intrusive.ListHeaderNode* a = GetLeftNode(header);
		return a;
	}

	internal static unsafe boost.intrusive.ListHeaderNode* EndNode(boost.intrusive.ListHeaderNode* header)
	{
		// The header itself, through UncastNode, marks the end position that NextNode yields after
		// the last node.
		boost.intrusive.ListHeaderNode* a = UncastNode(header);
		return a;
	}

	/// <summary>
	/// Returns the in-order successor in the tree reached through GetLeftNode, GetRightNode and GetParentNode. If GetRightNode(p) is
	/// non-null, the result is the leftmost node under it. Otherwise the walk climbs while p is the
	/// right child of a. The final test separates a real ancestor from the header reached at the
	/// top, and in that case UncastNode(p) is returned instead.
	/// </summary>
	internal static unsafe boost.intrusive.ListHeaderNode* NextNode(boost.intrusive.ListHeaderNode* p)
	{
		boost.intrusive.ListHeaderNode* a;
		boost.intrusive.ListHeaderNode* b;
		boost.intrusive.ListHeaderNode* c = GetRightNode(p);
		if (c != null)
		{
			// Example: for a node with a right child, the result is the leftmost descendant of
			// that child, found by MinimumNode.
			b = MinimumNode(c);
		}
		else
		{
			// Example: for a left child with no right subtree, the loop does not run because p is
			// not its parent's right child. The parent is then returned.
			a = GetParentNode(p);
			// This loop stops at the first ancestor that p does not sit under through GetRightNode.
			while (p == GetRightNode(a))
			{
				p = a;
				a = GetParentNode(a);
			}
			boost.intrusive.ListHeaderNode* d;
			// When the climb ends with GetRightNode(p) equal to a, p has reached the header, so the end
			// position comes from UncastNode rather than a.
			if (GetRightNode(p) != a)
			{
				d = a;
			}
			else
			{
				d = UncastNode(p);
			}
			b = d;
		}
		return b;
	}

	/// <summary>
	/// Follows GetLeftNode until it returns null and returns the last non-null node. The input must not be
	/// null.
	/// </summary>
	internal static unsafe boost.intrusive.ListHeaderNode* MinimumNode(boost.intrusive.ListHeaderNode* p)
	{
		boost.intrusive.ListHeaderNode* a = GetLeftNode(p);
		// Example: for a chain p, L, LL where LL has no left child, this returns LL.
		while (a != null)
		{
			p = a;
			a = GetLeftNode(p);
		}
		boost.intrusive.ListHeaderNode* b = p;
		return b;
	}

	internal static void InitPi5()
	{
		Pi5 = System.Math.PI;
	}

	internal static void InitTwoPi5()
	{
		TwoPi5 = 2d * Pi5;
	}

	internal static void InitDegToRad5()
	{
		DegToRad5 = Pi5 / 180d;
	}

	internal static void InitRadToDeg5()
	{
		RadToDeg5 = 1d / DegToRad5;
	}

	internal static void InitPi6()
	{
		Pi6 = System.Math.PI;
	}

	internal static void InitTwoPi6()
	{
		TwoPi6 = 2d * Pi6;
	}

	internal static void InitDegToRad6()
	{
		DegToRad6 = Pi6 / 180d;
	}

	internal static void InitRadToDeg6()
	{
		RadToDeg6 = 1d / DegToRad6;
	}

	internal static void InitPi7()
	{
		Pi7 = System.Math.PI;
	}

	internal static void InitTwoPi7()
	{
		TwoPi7 = 2d * Pi7;
	}

	internal static void InitDegToRad7()
	{
		DegToRad7 = Pi7 / 180d;
	}

	internal static void InitRadToDeg7()
	{
		RadToDeg7 = 1d / DegToRad7;
	}

	internal static void InitPi8()
	{
		Pi8 = System.Math.PI;
	}

	internal static void InitTwoPi8()
	{
		TwoPi8 = 2d * Pi8;
	}

	internal static void InitDegToRad8()
	{
		DegToRad8 = Pi8 / 180d;
	}

	internal static void InitRadToDeg8()
	{
		RadToDeg8 = 1d / DegToRad8;
	}

	internal static void InitPi9()
	{
		Pi9 = System.Math.PI;
	}

	internal static void InitTwoPi9()
	{
		TwoPi9 = 2d * Pi9;
	}

	internal static void InitDegToRad9()
	{
		DegToRad9 = Pi9 / 180d;
	}

	internal static void InitRadToDeg9()
	{
		RadToDeg9 = 1d / DegToRad9;
	}

	internal static void InitPi10()
	{
		Pi10 = System.Math.PI;
	}

	internal static void InitTwoPi10()
	{
		TwoPi10 = 2d * Pi10;
	}

	internal static void InitDegToRad10()
	{
		DegToRad10 = Pi10 / 180d;
	}

	internal static void InitRadToDeg10()
	{
		RadToDeg10 = 1d / DegToRad10;
	}

	internal static void InitPi11()
	{
		Pi11 = System.Math.PI;
	}

	internal static void InitTwoPi11()
	{
		TwoPi11 = 2d * Pi11;
	}

	internal static void InitDegToRad11()
	{
		DegToRad11 = Pi11 / 180d;
	}

	internal static void InitRadToDeg11()
	{
		RadToDeg11 = 1d / DegToRad11;
	}

	internal static unsafe int GmtimeSafe4(tm* _Tm, long* _Time)
	{
		int a;
		a = _gmtime64_s(_Tm, _Time);
		return a;
	}

	internal static void InitPi12()
	{
		Pi12 = System.Math.PI;
	}

	internal static void InitTwoPi12()
	{
		TwoPi12 = 2d * Pi12;
	}

	internal static void InitDegToRad12()
	{
		DegToRad12 = Pi12 / 180d;
	}

	internal static void InitRadToDeg12()
	{
		RadToDeg12 = 1d / DegToRad12;
	}

	internal static unsafe void ReleaseHandle(boost.CppHandle* a)
	{
		// ReleaseHandle, ReleasePenStateHolder, ReleasePenConfigHolder and ReleasePaperInfoHolder
		// differ only in the holder type. Each passes the count at offset 4 and leaves the pointer
		// word at offset 0 untouched.
		ReleaseSharedCount((boost.detail.shared_count*) ((nint) a + 4));
	}

	internal static unsafe void ReleasePenStateHolder(boost.mr* a)
	{
		ReleaseSharedCount((boost.detail.shared_count*) ((nint) a + 4));
	}

	internal static unsafe void ReleasePenConfigHolder(boost.ms* a)
	{
		ReleaseSharedCount((boost.detail.shared_count*) ((nint) a + 4));
	}

	internal static unsafe Leopard.NOB.PenConfig* GetPenConfig(boost.ms* a)
	{
		// Like GetPenState, GetPen, GetMark and GetPaperInfo, this returns the pointer word at
		// offset 0 without changing the count.
		Leopard.NOB.PenConfig* b = *(Leopard.NOB.PenConfig**) a;
		return b;
	}

	internal static unsafe Leopard.NOB.PenState* GetPenState(boost.mr* a)
	{
		Leopard.NOB.PenState* b = *(Leopard.NOB.PenState**) a;
		return b;
	}

	internal static unsafe boost.interprocess.InterprocessNode* GetHeldNodeForEach(boost.mi* a)
	{
		// Performs the same read as GetHeldNode, giving the node pointer from offset 0 of the
		// holder.
		boost.interprocess.InterprocessNode* b = *(boost.interprocess.InterprocessNode**) a;
		return b;
	}

	internal static unsafe boost.interprocess.InterprocessNode* AsInterprocessNode(boost.foreach_detail_.mt* a)
	{
		// No offset is applied, so the foreach wrapper must begin with the node it wraps.
		boost.interprocess.InterprocessNode* b = (boost.interprocess.InterprocessNode*) a;
		return b;
	}

	internal static unsafe Leopard.NOB.Pen* GetPen(boost.CppHandle* a)
	{
		Leopard.NOB.Pen* b = *(Leopard.NOB.Pen**) a;
		return b;
	}

	internal static unsafe boost.mu* ForeachTypeTag(boost.interprocess.InterprocessNode* a)
	{
		// This and the following Foreach tag helpers return null whatever their arguments are, and
		// none of them dereferences its inputs. Only the static type of the returned pointer
		// carries any meaning.
		boost.mu* b = null;
		return b;
	}

	internal static unsafe boost.mpl.mv* ForeachIsArrayTag(boost.mu* a)
	{
		boost.mpl.mv* b = null;
		return b;
	}

	internal static unsafe boost.mpl.kz* ForeachRvalueProbe(boost.interprocess.InterprocessNode* a, int b)
	{
		boost.mpl.kz* c = null;
		return c;
	}

	internal static unsafe boost.mpl.mw* ForeachAndTag(boost.mpl.mv* a, boost.mpl.kz* b)
	{
		boost.mpl.mw* c = null;
		return c;
	}

	internal static unsafe boost.@foreach.mx* ForeachProxyTag(boost.interprocess.InterprocessNode** a, boost_foreach_argument_dependent_lookup_hack b)
	{
		boost.@foreach.mx* c = null;
		return c;
	}

	internal static unsafe boost.mpl.my* ForeachNotTag(boost.@foreach.mx* a)
	{
		boost.mpl.my* b = null;
		return b;
	}

	internal static unsafe boost.@foreach.mz* ForeachNoncopyableTag(boost.interprocess.InterprocessNode** a, boost_foreach_argument_dependent_lookup_hack b)
	{
		boost.@foreach.mz* c = null;
		return c;
	}

	internal static unsafe boost.mpl.na* ForeachOrTag(boost.mpl.my* a, boost.@foreach.mz* b)
	{
		boost.mpl.na* c = null;
		return c;
	}

	internal static unsafe boost.mpl.nb* ForeachAndOrTag(boost.mpl.mw* a, boost.mpl.na* b)
	{
		boost.mpl.nb* c = null;
		return c;
	}

	internal static unsafe boost.nd* ForeachValueTag(boost.interprocess.InterprocessNode* a)
	{
		boost.nd* b = null;
		return b;
	}

	internal static unsafe boost.foreach_detail_.ForeachCursorState* ForeachCursorTag(boost.interprocess.InterprocessNode* a, boost.mpl.kz* b)
	{
		boost.foreach_detail_.ForeachCursorState* c = null;
		return c;
	}

	internal static unsafe bool ForeachDone(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.auto_any_base* end, boost.foreach_detail_.ForeachCursorState* tag)
	{
		bool b;
		// The tag is not read. Equality rests on the node pointer in each iterator's first word,
		// through LinksEqual, and the container slot is not compared.
		b = IteratorsEqual((boost.interprocess.detail.SetImpl.const_iterator*) AsIterator(cur), (boost.interprocess.detail.SetImpl.const_iterator*) AsIterator(end));
		return b;
	}

	internal static unsafe void ForeachNext(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.ForeachCursorState* tag)
	{
		// The node pointer in cur is overwritten in place by IncrementLink with NextNode's result.
		// Advance only while ForeachDone reports false, because the end position is the header
		// itself.
		IncrementIterator(AsIterator(cur));
	}

	internal static unsafe ulong* ForeachDeref(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.ForeachCursorState* tag)
	{
		// Returns the address 16 bytes into the current node, so the pointer aims into the node's
		// own storage.
		ulong* b = DereferenceIterator(AsIterator(cur));
		return b;
	}

	internal static unsafe ulong* DereferenceIterator(boost.interprocess.detail.SetImpl.iterator* a)
	{
		ulong* b;
		ulong* c;
		// The iterator's first word holds the node pointer. That node is viewed as a ValueNode
		// with no offset, and GetNodeValue then adds 16.
		c = GetNodeValue(AsValueNode(*GetLinkNodeSlot((boost.intrusive.CppLink*) a)));
		b = c;
		return b;
	}

	internal static unsafe boost.interprocess.detail.SetImpl.iterator* IncrementIterator(boost.interprocess.detail.SetImpl.iterator* a)
	{
		// Mutable and const iterators share one layout, so the cast lets both use one increment.
		// The same pointer is returned so calls can be chained.
		IncrementConstIterator((boost.interprocess.detail.SetImpl.const_iterator*) a);
		boost.interprocess.detail.SetImpl.iterator* b = a;
		return b;
	}

	internal static unsafe bool IteratorsEqual(boost.interprocess.detail.SetImpl.const_iterator* me, boost.interprocess.detail.SetImpl.const_iterator* r)
	{
		bool b;
		// Both iterators are viewed as links. The comparison covers only their node pointers.
		b = LinksEqual((boost.intrusive.CppLink*) me, (boost.intrusive.CppLink*) r);
		return b;
	}

	internal static unsafe boost.foreach_detail_.nc* ForeachContain(boost.foreach_detail_.nc* a, boost.interprocess.InterprocessNode** t)
	{
		*(boost.interprocess.InterprocessNode**) a = *t;
		// The store above copies only the node pointer from t into the first word of a, so the
		// node itself is not duplicated.
		return a;
	}

	internal static unsafe boost.foreach_detail_.nf* ForeachAssignIterator(boost.foreach_detail_.nf* a, boost.interprocess.detail.SetImpl.iterator* t)
	{
		// Copies t into the storage at a, viewed as an iterator, through AssignIterator and then
		// AssignLink.
		AssignIterator((boost.interprocess.detail.SetImpl.iterator*) a, t);
		boost.foreach_detail_.nf* b = a;
		return b;
	}

	[SpecialName]
	internal static unsafe boost.interprocess.detail.SetImpl.iterator* AssignIterator(boost.interprocess.detail.SetImpl.iterator* a, boost.interprocess.detail.SetImpl.iterator* b)
	{
		// Goes through the const-iterator view because the two iterator kinds share a layout. The
		// destination a is returned.
		AssignConstIterator((boost.interprocess.detail.SetImpl.const_iterator*) a, (boost.interprocess.detail.SetImpl.const_iterator*) b);
		boost.interprocess.detail.SetImpl.iterator* c = a;
		return c;
	}

	[SpecialName]
	internal static unsafe boost.interprocess.detail.SetImpl.const_iterator* AssignConstIterator(boost.interprocess.detail.SetImpl.const_iterator* a, boost.interprocess.detail.SetImpl.const_iterator* b)
	{
		// Each iterator is a single link, so the copy is carried out by AssignLink.
		AssignLink((boost.intrusive.CppLink*) a, (boost.intrusive.CppLink*) b);
		boost.interprocess.detail.SetImpl.const_iterator* c = a;
		return c;
	}

	internal static unsafe void IncrementConstIterator(boost.interprocess.detail.SetImpl.const_iterator* a)
	{
		IncrementLink((boost.intrusive.CppLink*) a);
	}

	[SpecialName]
	internal static unsafe boost.intrusive.CppLink* AssignLink(boost.intrusive.CppLink* me, boost.intrusive.CppLink* other)
	{
		// GetLinkContainer yields null, so InitLinkMembers receives a null container whatever
		// other holds. Only the node pointer is copied from other.
		InitLinkMembers((boost.intrusive.CppLink.members*) me, GetLinkNodeSlot(other), (void*) GetLinkContainer(other));
		return me;
	}

	internal static unsafe bool LinksEqual(boost.intrusive.CppLink* a, boost.intrusive.CppLink* i)
	{
		// Only the first words are compared. Two links from different containers that point at the
		// same node therefore compare equal.
		bool b = *(boost.intrusive.ListHeaderNode**) a == *GetLinkNodeSlot(i);
		return b;
	}

	internal static unsafe ulong* GetNodeValue(boost.interprocess.detail.ValueNode* me)
	{
		ulong* b;
		ulong* c;
		// The stored value begins 16 bytes past the start of the node.
		c = (ulong*) ((nint) me + 16);
		b = c;
		return b;
	}

	internal static unsafe boost.interprocess.detail.ValueNode* AsValueNode(boost.intrusive.ListHeaderNode* n)
	{
		// No offset is applied, because the tree node sits at the start of the value node.
		boost.interprocess.detail.ValueNode* a = (boost.interprocess.detail.ValueNode*) n;
		return a;
	}

	internal static unsafe boost.intrusive.ListHeaderNode** GetLinkNodeSlot(boost.intrusive.CppLink* a)
	{
		// Returns the address of the link's first word, so a write through the result changes the
		// link itself.
		boost.intrusive.ListHeaderNode** b = (boost.intrusive.ListHeaderNode**) a;
		return b;
	}

	internal static unsafe boost.intrusive.CppLink* IncrementLink(boost.intrusive.CppLink* a)
	{
		*(boost.intrusive.ListHeaderNode**) a = IncrementNode(*(boost.intrusive.ListHeaderNode**) a);
		// The store above replaces the link's node pointer with its in-order successor, and the
		// same link object is returned.
		boost.intrusive.CppLink* b = a;
		return b;
	}

	internal static unsafe boost.intrusive.NodeBase* GetLinkContainer(boost.intrusive.CppLink* a)
	{
		// Returns null regardless of the link, and AssignLink passes this null on as the
		// container.
		boost.intrusive.NodeBase* b = null;
		return b;
	}

	internal static unsafe boost.intrusive.detail.ni* GetLinkTraits(boost.intrusive.CppLink* a)
	{
		// Returns null regardless of the link passed in.
		boost.intrusive.detail.ni* b = null;
		return b;
	}

	/// <summary>
	/// Calls InitDummyConstptr with the container before the node pointer is written into the first word.
	/// </summary>
	internal static unsafe boost.intrusive.CppLink.members* InitLinkMembers(boost.intrusive.CppLink.members* me, boost.intrusive.ListHeaderNode** nodeSlot, void* cont)
	{
		InitDummyConstptr((boost.intrusive.detail.dummy_constptr*) me, cont);
		*(boost.intrusive.ListHeaderNode**) me = *nodeSlot;
		boost.intrusive.CppLink.members* a = me;
		return a;
	}

	internal static unsafe boost.intrusive.ListHeaderNode* IncrementNode(boost.intrusive.ListHeaderNode* p)
	{
		// Calls NextNode directly, so its successor rules, including the return of the header
		// after the last node, apply here.
		boost.intrusive.ListHeaderNode* a = NextNode(p);
		return a;
	}

	internal static unsafe boost.intrusive.detail.ni* AsValueTraits(boost.intrusive.NodeBase* a, boost.intrusive.detail.ln b)
	{
		// The second argument is not read, and the node base is reinterpreted with no offset.
		boost.intrusive.detail.ni* c = (boost.intrusive.detail.ni*) a;
		return c;
	}

	internal static unsafe boost.interprocess.InterprocessNode* ForeachSimplify(boost.interprocess.InterprocessNode* v)
	{
		// The 0 passed here is ignored by ForeachSimplifyImpl, so v comes back unchanged.
		boost.interprocess.InterprocessNode* a = ForeachSimplifyImpl(v, 0);
		return a;
	}

	internal static unsafe boost.interprocess.InterprocessNode** ForeachCollection(boost.foreach_detail_.auto_any_base* a)
	{
		// Reads the first word of the foreach storage as a node-pointer slot. This matches
		// ForeachContain, which wrote that word.
		boost.interprocess.InterprocessNode** b = (boost.interprocess.InterprocessNode**) a;
		return b;
	}

	internal static unsafe boost.interprocess.InterprocessNode* ForeachIdentity(boost.interprocess.InterprocessNode* t)
	{
		boost.interprocess.InterprocessNode* a = t;
		return a;
	}

	internal static unsafe boost.interprocess.detail.SetImpl.iterator* ForeachBegin(boost.interprocess.detail.SetImpl.iterator* a, boost.interprocess.InterprocessNode* r)
	{
		// The chain runs through BeginImpl, ContainerBegin and MakeBeginLink, and fills a with a
		// link to the leftmost node of r.
		BeginImpl(a, r);
		boost.interprocess.detail.SetImpl.iterator* b = a;
		return b;
	}

	internal static unsafe boost.interprocess.detail.SetImpl.iterator* ForeachEnd(boost.interprocess.detail.SetImpl.iterator* a, boost.interprocess.InterprocessNode* r)
	{
		// The chain runs through EndImpl, ContainerEnd and MakeEndLink, and fills a with a link to
		// the header of r.
		EndImpl(a, r);
		boost.interprocess.detail.SetImpl.iterator* b = a;
		return b;
	}

	internal static unsafe boost.interprocess.detail.SetImpl.iterator* AsIterator(boost.foreach_detail_.auto_any_base* a)
	{
		// The foreach storage for cur and end is the iterator itself, with no offset.
		boost.interprocess.detail.SetImpl.iterator* b = (boost.interprocess.detail.SetImpl.iterator*) a;
		return b;
	}

	internal static unsafe boost.interprocess.detail.ValueNode* DereferenceNodePointer(boost.interprocess.detail.ValueNode** ptr)
	{
		// ToRawPointer is an identity, so this returns the pointer stored in *ptr.
		boost.interprocess.detail.ValueNode* a = ToRawPointer(*ptr);
		return a;
	}

	internal static unsafe boost.interprocess.detail.ValueNode* ToRawPointer(boost.interprocess.detail.ValueNode* ptr)
	{
		boost.interprocess.detail.ValueNode* a = ptr;
		return a;
	}

	internal static unsafe boost.interprocess.InterprocessNode* ForeachSimplifyImpl(boost.interprocess.InterprocessNode* v, int unused)
	{
		boost.interprocess.InterprocessNode* a = v;
		return a;
	}

	internal static unsafe boost.interprocess.detail.SetImpl.iterator* BeginImpl(boost.interprocess.detail.SetImpl.iterator* a, boost.interprocess.InterprocessNode* c)
	{
		ContainerBegin(c, a);
		boost.interprocess.detail.SetImpl.iterator* b = a;
		return b;
	}

	internal static unsafe boost.interprocess.detail.SetImpl.iterator* EndImpl(boost.interprocess.detail.SetImpl.iterator* a, boost.interprocess.InterprocessNode* c)
	{
		ContainerEnd(c, a);
		boost.interprocess.detail.SetImpl.iterator* b = a;
		return b;
	}

	internal static unsafe boost.interprocess.detail.SetImpl.iterator* ContainerBegin(boost.interprocess.InterprocessNode* me, boost.interprocess.detail.SetImpl.iterator* a)
	{
		// The container is reinterpreted as a NodeBase, which puts its size at offset 0 and its
		// header at offset 4.
		MakeBeginLink((boost.intrusive.NodeBase*) me, (boost.intrusive.CppLink*) a);
		boost.interprocess.detail.SetImpl.iterator* b = a;
		return b;
	}

	internal static unsafe boost.interprocess.detail.SetImpl.iterator* ContainerEnd(boost.interprocess.InterprocessNode* me, boost.interprocess.detail.SetImpl.iterator* a)
	{
		MakeEndLink((boost.intrusive.NodeBase*) me, (boost.intrusive.CppLink*) a);
		boost.interprocess.detail.SetImpl.iterator* b = a;
		return b;
	}

	internal static unsafe boost.intrusive.NodeBase* AsListNodeBase(boost.interprocess.detail.ml* a)
	{
		// Performs the same zero-offset cast as AsNodeBase.
		boost.intrusive.NodeBase* b = (boost.intrusive.NodeBase*) a;
		return b;
	}

	internal static unsafe boost.intrusive.CppLink* MakeBeginLink(boost.intrusive.NodeBase* a, boost.intrusive.CppLink* b)
	{
		// The begin link uses GetLeftNode of the header, and the end link below uses the header itself.
		// The two meet when the container is empty.
		InitLink(b, GetLeftNode(GetListHeader(a)), a);
		boost.intrusive.CppLink* c = b;
		return c;
	}

	internal static unsafe boost.intrusive.CppLink* MakeEndLink(boost.intrusive.NodeBase* a, boost.intrusive.CppLink* b)
	{
		// The end link records the header as its node and a as its container, so every walk from
		// the begin link stops here.
		InitLink(b, GetListHeader(a), a);
		boost.intrusive.CppLink* c = b;
		return c;
	}

	internal static unsafe boost.intrusive.ListHeaderNode* GetListHeader(boost.intrusive.NodeBase* a)
	{
		boost.intrusive.ListHeaderNode* b;
		boost.intrusive.ListHeaderNode* c;
		// This is the same offset 4 used by GetHeaderNode, the header's place after the size int.
		c = (boost.intrusive.ListHeaderNode*) ((nint) a + 4);
		b = c;
		return b;
	}

	internal static unsafe boost.interprocess.detail.SetImpl.const_iterator* AssignConstIterator(boost.interprocess.detail.SetImpl.const_iterator* a, boost.intrusive.CppLink* it)
	{
		// This overload copies from a raw link instead of another const iterator. The work is done
		// by AssignLink.
		AssignLink((boost.intrusive.CppLink*) a, it);
		boost.interprocess.detail.SetImpl.const_iterator* b = a;
		return b;
	}

	internal static unsafe int GmtimeSafe5(tm* _Tm, long* _Time)
	{
		int a;
		a = _gmtime64_s(_Tm, _Time);
		return a;
	}

	internal static void InitPi13()
	{
		Pi13 = System.Math.PI;
	}

	internal static void InitTwoPi13()
	{
		TwoPi13 = 2d * Pi13;
	}

	internal static void InitDegToRad13()
	{
		DegToRad13 = Pi13 / 180d;
	}

	internal static void InitRadToDeg13()
	{
		RadToDeg13 = 1d / DegToRad13;
	}

	/// <summary>
	/// Copies the leading pointer word, then passes both count fields at offset 4 to AssignSharedCount. The two
	/// fields must stay in that layout.
	/// </summary>
	[SpecialName]
	internal static unsafe boost.CppHandle* AssignHandle(boost.CppHandle* a, boost.CppHandle* b)
	{
		*(int*) a = *(int*) b;
		AssignSharedCount((boost.detail.shared_count*) ((nint) a + 4), (boost.detail.shared_count*) ((nint) b + 4));
		boost.CppHandle* c = a;
		return c;
	}

	/// <summary>
	/// The body is empty, so no shared count is released through this call. ReleaseHandle is the
	/// helper that releases a handle's count.
	/// </summary>
	internal static unsafe void DisposeHandles(boost.CppHandle*** a)
	{
	}

	internal static unsafe int GmtimeSafe6(tm* _Tm, long* _Time)
	{
		int a;
		a = _gmtime64_s(_Tm, _Time);
		return a;
	}

	internal static void InitPi14()
	{
		Pi14 = System.Math.PI;
	}

	internal static void InitTwoPi14()
	{
		TwoPi14 = 2d * Pi14;
	}

	internal static void InitDegToRad14()
	{
		DegToRad14 = Pi14 / 180d;
	}

	internal static void InitRadToDeg14()
	{
		RadToDeg14 = 1d / DegToRad14;
	}

	internal static unsafe Leopard.NOB.Pen* GetHandlePen(boost.CppHandle* a)
	{
		Leopard.NOB.Pen* b;
		// Performs the same read as GetPen, giving the pointer word at offset 0.
		b = *(Leopard.NOB.Pen**) a;
		return b;
	}

	internal static Region RoundedRectangleRegion(Graphics g, Pen p, float X, float Y, float width, float height, float radius)
	{
		// Traces the outline clockwise from the top edge, and each corner arc sits in a square
		// whose side is 2 * radius. GraphicsPath joins each segment's end to the next segment's
		// start with a straight line. Example: X=0, Y=0, width=100, height=50 and radius=10 give a
		// top line from x=10 to x=80, then an arc in the 20-by-20 box at (80,0) starting at 270
		// degrees.
		System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
		path.AddLine(X + radius, Y, (float) (X + width - radius * 2d), Y);
		path.AddArc((float) (X + width - radius * 2d), Y, (float) (radius * 2d), (float) (radius * 2d), 270f, 90f);
		path.AddLine(X + width, Y + radius, X + width, (float) (Y + height - radius * 2d));
		path.AddArc((float) (X + width - radius * 2d), (float) (Y + height - radius * 2d), (float) (radius * 2d), (float) (radius * 2d), 0f, 90f);
		path.AddLine((float) (X + width - radius * 2d), Y + height, X + radius, Y + height);
		path.AddArc(X, (float) (Y + height - radius * 2d), (float) (radius * 2d), (float) (radius * 2d), 90f, 90f);
		path.AddLine(X, (float) (Y + height - radius * 2d), X, Y + radius);
		path.AddArc(X, Y, (float) (radius * 2d), (float) (radius * 2d), 180f, 90f);
		path.CloseFigure();
		// The Region is built from the path's data, so the path can be disposed straight after.
		// The returned Region belongs to the caller to dispose.
		Region region = new Region(path);
		path.Dispose();
		return region;
	}

	internal static unsafe int GmtimeSafe7(tm* _Tm, long* _Time)
	{
		int a;
		a = _gmtime64_s(_Tm, _Time);
		return a;
	}

	internal static void InitPi15()
	{
		Pi15 = System.Math.PI;
	}

	internal static void InitTwoPi15()
	{
		TwoPi15 = 2d * Pi15;
	}

	internal static void InitDegToRad15()
	{
		DegToRad15 = Pi15 / 180d;
	}

	internal static void InitRadToDeg15()
	{
		RadToDeg15 = 1d / DegToRad15;
	}

	internal static unsafe int GmtimeSafe8(tm* _Tm, long* _Time)
	{
		int a;
		a = _gmtime64_s(_Tm, _Time);
		return a;
	}

	internal static void InitPi16()
	{
		Pi16 = System.Math.PI;
	}

	internal static void InitTwoPi16()
	{
		TwoPi16 = 2d * Pi16;
	}

	internal static void InitDegToRad16()
	{
		DegToRad16 = Pi16 / 180d;
	}

	internal static void InitRadToDeg16()
	{
		RadToDeg16 = 1d / DegToRad16;
	}

	internal static unsafe int GmtimeSafe9(tm* _Tm, long* _Time)
	{
		int a;
		a = _gmtime64_s(_Tm, _Time);
		return a;
	}

	internal static void InitPi17()
	{
		Pi17 = System.Math.PI;
	}

	internal static void InitTwoPi17()
	{
		TwoPi17 = 2d * Pi17;
	}

	internal static void InitDegToRad17()
	{
		DegToRad17 = Pi17 / 180d;
	}

	internal static void InitRadToDeg17()
	{
		RadToDeg17 = 1d / DegToRad17;
	}

	internal static unsafe int GmtimeSafe10(tm* _Tm, long* _Time)
	{
		int a;
		a = _gmtime64_s(_Tm, _Time);
		return a;
	}

	internal static void InitPi18()
	{
		Pi18 = System.Math.PI;
	}

	internal static void InitTwoPi18()
	{
		TwoPi18 = 2d * Pi18;
	}

	internal static void InitDegToRad18()
	{
		DegToRad18 = Pi18 / 180d;
	}

	internal static void InitRadToDeg18()
	{
		RadToDeg18 = 1d / DegToRad18;
	}

	internal static unsafe boost.detail.shared_count* ResetSharedCount(boost.detail.shared_count* a)
	{
		*(int*) a = 0;
		// The first int of the count was cleared above. No release call is made before that word
		// is overwritten.
		boost.detail.shared_count* b = a;
		return b;
	}

	internal static float acosf(float _X)
	{
		float a;
		// The value is widened to double, passed to the runtime acos, and narrowed back. Inputs
		// outside -1 to 1 give NaN.
		a = (float) acos((double) _X);
		return a;
	}

	internal static float sqrtf(float _X)
	{
		float a;
		// The value is widened, its root taken in double, and the result narrowed. A negative
		// input gives NaN.
		a = (float) sqrt((double) _X);
		return a;
	}

	internal static float acos(float _X)
	{
		// A float argument selects this overload over the double import, so the float path through
		// acosf is used.
		float a = acosf(_X);
		return a;
	}

	internal static float sqrt(float _X)
	{
		float a = sqrtf(_X);
		return a;
	}

	internal static unsafe tm* Gmtime(long* _Time)
	{
		// Returns the runtime's gmtime result, which points to a buffer owned by the C runtime
		// that later gmtime calls reuse. The result is null for a time it cannot convert.
		tm* a = _gmtime64(_Time);
		return a;
	}

	internal static unsafe int GmtimeSafe11(tm* _Tm, long* _Time)
	{
		int a;
		a = _gmtime64_s(_Tm, _Time);
		return a;
	}

	internal static void InitPi19()
	{
		Pi19 = System.Math.PI;
	}

	internal static void InitTwoPi19()
	{
		TwoPi19 = 2d * Pi19;
	}

	internal static void InitDegToRad19()
	{
		DegToRad19 = Pi19 / 180d;
	}

	internal static void InitRadToDeg19()
	{
		RadToDeg19 = 1d / DegToRad19;
	}

	internal static unsafe ggl.cartesian_distance* SetDistance(ggl.cartesian_distance* a, double* v)
	{
		*(double*) a = *v;
		// The value is stored exactly as given. Because GetDistance takes its square root, the
		// stored value acts as a squared distance.
		return a;
	}

	internal static unsafe double GetDistance(ggl.cartesian_distance* a)
	{
		// Example: a stored value of 25 returns 5.
		double b = sqrt(*(double*) a);
		return b;
	}

	internal static unsafe void ConvertBoxToPoint(ggl.BoxCoords* inBox, ggl.PointCoords* outP)
	{
		// BoxCentre writes the result into outP, and inBox is only passed through.
		BoxCentre(inBox, outP);
	}

	internal static unsafe boost.recursive_mutex* GetWorksheetMutex(Leopard.NOB.Worksheet* a)
	{
		boost.recursive_mutex* b;
		boost.recursive_mutex* c;
		// The mutex is embedded 88 bytes into the worksheet. This returns its address and takes no
		// lock.
		c = (boost.recursive_mutex*) ((nint) a + 88);
		b = c;
		return b;
	}

	internal static unsafe void ReleasePaperInfoHolder(boost.nr* a)
	{
		ReleaseSharedCount((boost.detail.shared_count*) ((nint) a + 4));
	}

	/// <summary>
	/// Same layout as AssignHandle: the pointer word at offset 0 and the count at offset 4, handed
	/// to CopySharedCount.
	/// </summary>
	internal static unsafe boost.SharedPointer* AssignSharedPointer(boost.SharedPointer* a, boost.SharedPointer* b)
	{
		*(int*) a = *(int*) b;
		CopySharedCount((boost.detail.shared_count*) ((nint) a + 4), (boost.detail.shared_count*) ((nint) b + 4));
		boost.SharedPointer* c = a;
		return c;
	}

	internal static unsafe ggl.PointCoords* InitPoint(ggl.PointCoords* a)
	{
		// InitVector with one argument returns at once, so the coordinates keep whatever the
		// memory already held.
		InitVector((ggl.IntVector*) a);
		return a;
	}

	internal static unsafe ggl.BoxCoords* InitBox(ggl.BoxCoords* a)
	{
		// The minimum corner is at offset 0 and the maximum at offset 8. Each point holds two
		// 4-byte ints at offsets 0 and 4.
		InitPoint((ggl.PointCoords*) a);
		InitPoint((ggl.PointCoords*) ((nint) a + 8));
		return a;
	}

	internal static unsafe ggl.BoxCoords* InitBox(ggl.BoxCoords* a, ggl.PointCoords* min_corner, ggl.PointCoords* max_corner)
	{
		InitPoint((ggl.PointCoords*) a);
		InitPoint((ggl.PointCoords*) ((nint) a + 8));
		// CopyPoint takes the source first, so min_corner is copied into offset 0 and max_corner
		// into offset 8.
		CopyPoint(min_corner, (ggl.PointCoords*) a);
		CopyPoint(max_corner, (ggl.PointCoords*) ((nint) a + 8));
		return a;
	}

	internal static unsafe Leopard.NOB.Mark* GetMark(boost.gj* a)
	{
		// Reads the pointer word at offset 0 of the holder.
		Leopard.NOB.Mark* b = *(Leopard.NOB.Mark**) a;
		return b;
	}

	internal static unsafe Leopard.NOB.PaperInfo* GetPaperInfo(boost.nr* a)
	{
		Leopard.NOB.PaperInfo* b = *(Leopard.NOB.PaperInfo**) a;
		return b;
	}

	internal static unsafe boost.SharedPointer* ResetSharedPointer(boost.SharedPointer* a)
	{
		*(int*) a = 0;
		// The pointer word was cleared above, and the count at offset 4 is then zeroed the same
		// way by ResetSharedCount.
		ResetSharedCount((boost.detail.shared_count*) ((nint) a + 4));
		boost.SharedPointer* b = a;
		return b;
	}

	internal static unsafe boost.interprocess.NsNode* GetNsNode(boost.SharedPointer* a)
	{
		// GetNsNode and GetNsNodeForEach perform the same read of the pointer word at offset 0.
		boost.interprocess.NsNode* b = *(boost.interprocess.NsNode**) a;
		return b;
	}

	internal static unsafe boost.interprocess.NsNode* GetNsNodeForEach(boost.SharedPointer* a)
	{
		boost.interprocess.NsNode* b = *(boost.interprocess.NsNode**) a;
		return b;
	}

	internal static unsafe boost.interprocess.NsNode* AsNsNode(boost.foreach_detail_.nt* a)
	{
		// No offset is applied, so the foreach wrapper must begin with the namespace node.
		boost.interprocess.NsNode* b = (boost.interprocess.NsNode*) a;
		return b;
	}

	internal static unsafe uint GetNsNodeCount(boost.interprocess.NsNode* a)
	{
		// Reads the stored size, the first int of the list container, without walking the ring.
		uint b = GetListSize(AsList((boost.interprocess.detail.nu*) a));
		return b;
	}

	internal static unsafe ggl.IntVector* InitVector(ggl.IntVector* a)
	{
		// The pointer is returned with no memory written.
		return a;
	}

	internal static unsafe ggl.IntVector* InitVector(ggl.IntVector* a, int* v0, int* v1, int* v2)
	{
		*(int*) a = *v0;
		*(int*) ((nint) a + 4) = *v1;
		// The stores above set the two ints at offsets 0 and 4 from v0 and v1.
		return a;
	}

	internal static unsafe boost.intrusive.ListContainer* AsList(boost.interprocess.detail.nu* a)
	{
		boost.intrusive.ListContainer* b = (boost.intrusive.ListContainer*) a;
		return b;
	}

	internal static unsafe uint GetListSize(boost.intrusive.ListContainer* a)
	{
		// The size holder is at offset 0 of the list container, and the ring root follows at
		// offset 4.
		uint b = ReadSize(AsListSizeHolder(a));
		return b;
	}

	internal static unsafe uint CountRingNodes(boost.intrusive.ListNode* this_node)
	{
		boost.intrusive.ListNode* a;
		// The do-while counts this_node itself. Example: a ring of 3 nodes returns 3, and a single
		// node linked to itself returns 1. The ring has to lead back to this_node, or the loop
		// does not end.
		uint b = 0u;
		a = this_node;
		do
		{
			a = GetNextNode(a);
			b += 1u;
		}
		while (a != this_node);
		uint c = b;
		return c;
	}

	internal static unsafe boost.intrusive.ListNode* GetListRoot(boost.intrusive.ListContainer* a)
	{
		boost.intrusive.ListNode* b;
		boost.intrusive.ListNode* c;
		// The ring root sits 4 bytes into the container, after the size int.
		c = (boost.intrusive.ListNode*) ((nint) a + 4);
		b = c;
		return b;
	}

	internal static unsafe boost.intrusive.detail.SizeHolder* AsListSizeHolder(boost.intrusive.ListContainer* a)
	{
		boost.intrusive.detail.SizeHolder* b = (boost.intrusive.detail.SizeHolder*) a;
		return b;
	}

	internal static unsafe boost.intrusive.ListNode* GetNextNode(boost.intrusive.ListNode* n)
	{
		// The next-pointer is the first word of each list node.
		boost.intrusive.ListNode* a = *(boost.intrusive.ListNode**) n;
		return a;
	}

	internal static unsafe int* MinPointer(int* _Left, int* _Right)
	{
		int* b;
		// Returns the pointer, not the value it points to. On a tie it returns _Left. Example:
		// *_Left=3 and *_Right=3 give _Left.
		b = *_Right < *_Left ? _Right : _Left;
		int* a = b;
		return a;
	}

	internal static unsafe int* MaxPointer(int* _Left, int* _Right)
	{
		int* b;
		// On a tie this also returns _Left, because only a strictly greater *_Right selects
		// _Right.
		b = *_Left < *_Right ? _Right : _Left;
		int* a = b;
		return a;
	}

	internal static unsafe boost.ny* NsForeachTypeTag(boost.interprocess.NsNode* a)
	{
		// This and the following NsForeach tag helpers return null whatever their arguments are,
		// mirroring the Foreach tag helpers for the namespace node type.
		boost.ny* b = null;
		return b;
	}

	internal static unsafe boost.mpl.nz* NsForeachIsArrayTag(boost.ny* a)
	{
		boost.mpl.nz* b = null;
		return b;
	}

	internal static unsafe boost.mpl.kz* NsForeachRvalueProbe(boost.interprocess.NsNode* a, int b)
	{
		boost.mpl.kz* c = null;
		return c;
	}

	internal static unsafe boost.mpl.oa* NsForeachAndTag(boost.mpl.nz* a, boost.mpl.kz* b)
	{
		boost.mpl.oa* c = null;
		return c;
	}

	internal static unsafe boost.@foreach.ob* NsForeachProxyTag(boost.interprocess.NsNode** a, boost_foreach_argument_dependent_lookup_hack b)
	{
		boost.@foreach.ob* c = null;
		return c;
	}

	internal static unsafe boost.mpl.oc* NsForeachNotTag(boost.@foreach.ob* a)
	{
		boost.mpl.oc* b = null;
		return b;
	}

	internal static unsafe boost.@foreach.od* NsForeachNoncopyableTag(boost.interprocess.NsNode** a, boost_foreach_argument_dependent_lookup_hack b)
	{
		boost.@foreach.od* c = null;
		return c;
	}

	internal static unsafe boost.mpl.oe* NsForeachOrTag(boost.mpl.oc* a, boost.@foreach.od* b)
	{
		boost.mpl.oe* c = null;
		return c;
	}
}
