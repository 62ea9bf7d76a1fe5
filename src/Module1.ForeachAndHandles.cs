internal partial class Module1 {
    internal static unsafe boost.mpl.of* MakeNullSequence(boost.mpl.oa* sequence, boost.mpl.oe* tag) {
        boost.mpl.of* result = null;
        return result;
    }
    
    internal static unsafe boost.oh* MakeNullIterator(boost.interprocess.NsNode* sequence) {
        boost.oh* result = null;
        return result;
    }
    
    internal static unsafe boost.foreach_detail_.oi* MakeNullCursor(boost.interprocess.NsNode* sequence, boost.mpl.kz* tag) {
        boost.foreach_detail_.oi* result = null;
        return result;
    }
    
    /// <summary>
    /// Compares two foreach cursors by treating each one's storage as a list iterator and passing
    /// them to AreEqualConstIterators, so they are equal exactly when both hold the same node
    /// pointer. The third argument is not read. The U1 attribute marshals the bool as one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualCursors(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.auto_any_base* end, boost.foreach_detail_.oi* unused) {
        bool result = AreEqualConstIterators((boost.interprocess.NsNode.const_iterator*)CastToIterator(cur), (boost.interprocess.NsNode.const_iterator*)CastToIterator(end));
        return result;
    }
    
    /// <summary>
    /// Advances the iterator held in the cursor storage in place. The call goes through
    /// IncrementIterator, IncrementConstIterator and IncrementNode, which replaces the stored node
    /// pointer with GetNextNode of it.
    /// </summary>
    internal static unsafe void IncrementCursor(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.oi* unused) {
        IncrementIterator(CastToIterator(cur));
    }
    
    /// <summary>
    /// Yields the element address of the cursor's current node: that node's address plus 8, as
    /// computed by GetIteratorValue.
    /// </summary>
    internal static unsafe boost.gj* GetCursorValue(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.oi* unused) {
        boost.gj* result = GetIteratorValue(CastToIterator(cur));
        return result;
    }
    
    /// <summary>
    /// Returns the pointer whose value is larger. Because the test is a strict less-than, a tie
    /// returns _Left: values 2 and 5 give _Right, and 3 and 3 give _Left. If either value is NaN
    /// the comparison is false, so _Left comes back.
    /// </summary>
    internal static unsafe float* MaxFloatPointer(float* _Left, float* _Right) {
        float* chosen = ((float)(*_Left)) < ((float)(*_Right)) ? _Right: _Left;
        float* result = chosen;
        return result;
    }
    
    /// <summary>
    /// Returns the pointer whose value is smaller, checking whether _Right is below _Left. A tie
    /// returns _Left: values 3 and 3 give _Left, and 4 and 1 give _Right. A NaN on either side also
    /// yields _Left.
    /// </summary>
    internal static unsafe float* MinFloatPointer(float* _Left, float* _Right) {
        float* chosen = ((float)(*_Right)) < ((float)(*_Left)) ? _Right: _Left;
        float* result = chosen;
        return result;
    }
    
    /// <summary>
    /// Hands both points to CopyCoordinates in the same order, source first and destination second.
    /// </summary>
    internal static unsafe void CopyPoint(ggl.PointCoords* source, ggl.PointCoords* dest) {
        CopyCoordinates(source, dest);
    }
    
    /// <summary>
    /// Copies only the first 4 bytes of t into self, which is the 32-bit pointer value. It returns
    /// self so the assignment can be chained.
    /// </summary>
    internal static unsafe boost.foreach_detail_.og* AssignPointer(boost.foreach_detail_.og* self, boost.interprocess.NsNode** t) {
        *((int*)self) = *((int*)t);
        return self;
    }
    
    /// <summary>
    /// Assignment goes down through CopyAssignIterator and CopyAssignConstIterator to
    /// CopyAssignNode, which sets self's node pointer from t. It returns self.
    /// </summary>
    internal static unsafe boost.foreach_detail_.oj* AssignIterator(boost.foreach_detail_.oj* self, boost.interprocess.NsNode.iterator* t) {
        CopyAssignIterator(((boost.interprocess.NsNode.iterator*)self), t);
        return self;
    }
    
    /// <summary>
    /// As an example of the 8-byte step, if the node pointer held in the iterator is 4096, the
    /// returned element address is 4104. The iterator itself is not moved.
    /// </summary>
    internal static unsafe boost.gj* GetIteratorValue(boost.interprocess.NsNode.iterator* iterator) {
        // The value stored in a list node starts 8 bytes after the address that GetNodePointer reads.
        boost.gj* result = ((boost.gj*)(((byte*)(*GetNodePointer(((boost.intrusive.ListIterator*)iterator)))) + 8));
        return result;
    }
    
    /// <summary>
    /// Works as a prefix increment. The iterator is advanced in place and the same pointer is
    /// returned, so the caller sees the updated position through it.
    /// </summary>
    internal static unsafe boost.interprocess.NsNode.iterator* IncrementIterator(boost.interprocess.NsNode.iterator* iterator) {
        IncrementConstIterator(((boost.interprocess.NsNode.const_iterator*)iterator));
        boost.interprocess.NsNode.iterator* result = iterator;
        return result;
    }
    
    /// <summary>
    /// Only node pointers are compared, through AreNodesEqual. Any container pointer held by either
    /// iterator plays no part in the result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualConstIterators(boost.interprocess.NsNode.const_iterator* left, boost.interprocess.NsNode.const_iterator* r) {
        bool result = AreNodesEqual(((boost.intrusive.ListIterator*)left), ((boost.intrusive.ListIterator*)r));
        return result;
    }
    
    /// <summary>
    /// The four box accessors go through FirstXDistance, FirstYDistance, SecondXDistance and
    /// SecondYDistance. The First pair read X and Y of the point that RecordHeadPointer returns,
    /// and the Second pair read those of RecordSecondPointer. No difference is computed.
    /// </summary>
    internal static unsafe int GetFirstXCoordinate(ggl.BoxCoords* box) {
        int result = FirstXDistance(box);
        return result;
    }
    
    internal static unsafe int GetFirstYCoordinate(ggl.BoxCoords* box) {
        int result = FirstYDistance(box);
        return result;
    }
    
    internal static unsafe int GetSecondXCoordinate(ggl.BoxCoords* box) {
        int result = SecondXDistance(box);
        return result;
    }
    
    internal static unsafe int GetSecondYCoordinate(ggl.BoxCoords* box) {
        int result = SecondYDistance(box);
        return result;
    }
    
    /// <summary>
    /// Reads X through ReadPointXSlot, which views the point as a ggl.IntVector.
    /// </summary>
    internal static unsafe int GetPointXValue(ggl.PointCoords* p) {
        int result = ReadPointXSlot(p);
        return result;
    }
    
    /// <summary>
    /// The new X is passed by pointer and read once by WritePointXSlot, so value must point to a
    /// readable int.
    /// </summary>
    internal static unsafe void SetPointXValue(ggl.PointCoords* p, int* value) {
        WritePointXSlot(p, value);
    }
    
    /// <summary>
    /// Reads Y through ReadPointYSlot, which views the point as a ggl.IntVector.
    /// </summary>
    internal static unsafe int GetPointYValue(ggl.PointCoords* p) {
        int result = ReadPointYSlot(p);
        return result;
    }
    
    /// <summary>
    /// The new Y is passed by pointer and dereferenced inside WritePointYSlot, so value must not be
    /// null.
    /// </summary>
    internal static unsafe void SetPointYValue(ggl.PointCoords* p, int* value) {
        WritePointYSlot(p, value);
    }
    
    /// <summary>
    /// Each iterator layer is reinterpreted as the next one down (const_iterator, then
    /// ListIterator), so all of them are assumed to start with the same node-pointer slot. The real
    /// copy happens in CopyAssignNode.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe boost.interprocess.NsNode.iterator* CopyAssignIterator(boost.interprocess.NsNode.iterator* self, boost.interprocess.NsNode.iterator* other) {
        CopyAssignConstIterator(((boost.interprocess.NsNode.const_iterator*)self), ((boost.interprocess.NsNode.const_iterator*)other));
        return self;
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe boost.interprocess.NsNode.const_iterator* CopyAssignConstIterator(boost.interprocess.NsNode.const_iterator* self, boost.interprocess.NsNode.const_iterator* other) {
        CopyAssignNode(((boost.intrusive.ListIterator*)self), ((boost.intrusive.ListIterator*)other));
        return self;
    }
    
    /// <summary>
    /// Moves to the next node through IncrementNode. Nothing is returned, so callers that need the
    /// iterator use IncrementIterator.
    /// </summary>
    internal static unsafe void IncrementConstIterator(boost.interprocess.NsNode.const_iterator* iterator) {
        IncrementNode(((boost.intrusive.ListIterator*)iterator));
    }
    
    /// <summary>
    /// Rebuilds self with InitializeMembers, using the node pointer slot of other and the container
    /// pointer that GetNullContainer gives. GetNullContainer returns null for any input, so self
    /// ends with other's node pointer and a null container argument, whatever container other held.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe boost.intrusive.ListIterator* CopyAssignNode(boost.intrusive.ListIterator* self, boost.intrusive.ListIterator* other) {
        InitializeMembers(((boost.intrusive.ListIterator.members*)self), GetNodePointer(other), ((void*)(GetNullContainer(other))));
        return self;
    }
    
    /// <summary>
    /// Compares the first int of self with the int at GetNodePointer(i). GetNodePointer returns i's
    /// own address, so this is a comparison of the two stored node pointers.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreNodesEqual(boost.intrusive.ListIterator* self, boost.intrusive.ListIterator* i) {
        bool result = (*((int*)self)) == (*((int*)GetNodePointer(i)));
        return result;
    }
    
    /// <summary>
    /// Reads X of the point returned by RecordHeadPointer for this box.
    /// </summary>
    internal static unsafe int FirstXDistance(ggl.BoxCoords* box) {
        int result = ReadPointXSlot(RecordHeadPointer(box));
        return result;
    }
    
    internal static unsafe int FirstYDistance(ggl.BoxCoords* box) {
        int result = ReadPointYSlot(RecordHeadPointer(box));
        return result;
    }
    
    /// <summary>
    /// Reads X of the point returned by RecordSecondPointer. The Y variants below mirror these two
    /// methods.
    /// </summary>
    internal static unsafe int SecondXDistance(ggl.BoxCoords* box) {
        int result = ReadPointXSlot(RecordSecondPointer(box));
        return result;
    }
    
    internal static unsafe int SecondYDistance(ggl.BoxCoords* box) {
        int result = ReadPointYSlot(RecordSecondPointer(box));
        return result;
    }
    
    /// <summary>
    /// A plain pointer cast with no offset, so the hook is taken to begin at the node's address.
    /// </summary>
    internal static unsafe boost.interprocess.detail.ListHook* ToListHook(boost.intrusive.ListNode* n) {
        boost.interprocess.detail.ListHook* result = ((boost.interprocess.detail.ListHook*)(n));
        return result;
    }
    
    /// <summary>
    /// The iterator's first field is the node pointer, so the iterator's own address serves as the
    /// address of that slot.
    /// </summary>
    internal static unsafe boost.intrusive.ListNode** GetNodePointer(boost.intrusive.ListIterator* node) {
        boost.intrusive.ListNode** result = ((boost.intrusive.ListNode**)node);
        return result;
    }
    
    /// <summary>
    /// Reads the 32-bit node pointer stored in the iterator and follows it with GetNextNode. The
    /// result is written back through an int cast, matching the 4-byte pointer slots this class
    /// uses throughout.
    /// </summary>
    internal static unsafe boost.intrusive.ListIterator* IncrementNode(boost.intrusive.ListIterator* node) {
        *((int*)node) = (int)GetNextNode((boost.intrusive.ListNode*)(*((int*)node)));
        boost.intrusive.ListIterator* result = node;
        return result;
    }
    
    /// <summary>
    /// Returns null without reading node. CopyAssignNode depends on this to pass a null container.
    /// </summary>
    internal static unsafe boost.intrusive.ListContainer* GetNullContainer(boost.intrusive.ListIterator* node) {
        boost.intrusive.ListContainer* result = null;
        return result;
    }
    
    /// <summary>
    /// Returns null for any input; node is not read.
    /// </summary>
    internal static unsafe boost.intrusive.detail.om* GetNullMembers(boost.intrusive.ListIterator* node) {
        boost.intrusive.detail.om* result = null;
        return result;
    }
    
    /// <summary>
    /// InitDummyConstptr receives cont first, and the 4-byte node pointer from n_ptr is written
    /// after it. Because of that order, self's first slot ends up holding the node pointer.
    /// </summary>
    internal static unsafe boost.intrusive.ListIterator.members* InitializeMembers(boost.intrusive.ListIterator.members* self, boost.intrusive.ListNode** n_ptr, void* cont) {
        InitDummyConstptr(((boost.intrusive.detail.dummy_constptr*)self), cont);
        *((int*)self) = *((int*)n_ptr);
        return self;
    }
    
    /// <summary>
    /// Both calls go to NoOpPoint, whose body is empty, so this method changes nothing.
    /// </summary>
    internal static unsafe void ReleasePointPair(ggl.PointCoords* source, ggl.PointCoords* dest) {
        NoOpPoint(source);
        NoOpPoint(dest);
    }
    
    /// <summary>
    /// A pointer cast only; the tag argument is not used.
    /// </summary>
    internal static unsafe boost.intrusive.detail.om* ToMembersHook(boost.intrusive.ListContainer* node, boost.intrusive.detail.ln tag) {
        boost.intrusive.detail.om* result = ((boost.intrusive.detail.om*)(node));
        return result;
    }
    
    /// <summary>
    /// Adds the squared difference of the values read by ReadPointYSlot to the squared difference of the
    /// values read by ReadPointXSlot, with no square root. For example, (1,2) and (4,6) give 9 + 16 = 25. The
    /// int arithmetic can overflow when a difference is large.
    /// </summary>
    internal static unsafe int SquaredDistance2D(ggl.PointCoords* p1, ggl.PointCoords* p2) {
        int result;
        // The Y difference is squared here. SquaredDistance1D adds the squared X difference, and
        // that method adds ZeroDistance's 0, so the chain stops after two dimensions.
        int delta = (ReadPointYSlot(p2) - ReadPointYSlot(p1));
        result = (((delta * delta) + SquaredDistance1D(p1, p2)));
        return result;
    }
    
    /// <summary>
    /// Returns the squared X difference only. For example, X values -2 and 3 give a delta of 5 and
    /// a result of 25 + 0. A large delta can overflow the int product.
    /// </summary>
    internal static unsafe int SquaredDistance1D(ggl.PointCoords* p1, ggl.PointCoords* p2) {
        int result;
        int delta = (ReadPointXSlot(p2) - ReadPointXSlot(p1));
        result = (((delta * delta) + ZeroDistance(p1, p2)));
        return result;
    }
    
    /// <summary>
    /// Ends the per-dimension sum with a constant 0; neither point is read.
    /// </summary>
    internal static unsafe int ZeroDistance(ggl.PointCoords* p1, ggl.PointCoords* p2) {
        int result = 0;
        return result;
    }
    
    /// <summary>
    /// Forwards to ComputeDistanceWithStrategy, which hands strategy, self and both points to
    /// ApplyPythagoras. The same self pointer is returned, so the caller reads the result from the
    /// object it passed in.
    /// </summary>
    internal static unsafe ggl.cartesian_distance* ComputeCartesianDistance(ggl.cartesian_distance* self, ggl.PointCoords* geometry1, ggl.PointCoords* geometry2, ggl.strategy.distance.ji* strategy) {
        ComputeDistanceWithStrategy(self, geometry1, geometry2, strategy);
        ggl.cartesian_distance* result = self;
        return result;
    }
    
    /// <summary>
    /// Returns v unchanged, passing it through IdentitySequence with an unused 0.
    /// </summary>
    internal static unsafe boost.interprocess.NsNode* ToSequence(boost.interprocess.NsNode* v) {
        boost.interprocess.NsNode* result = IdentitySequence(v, 0);
        return result;
    }
    
    /// <summary>
    /// The foreach storage begins with the sequence pointer, so a cast gives the slot that holds
    /// it.
    /// </summary>
    internal static unsafe boost.interprocess.NsNode** GetSequencePointer(boost.foreach_detail_.auto_any_base* any) {
        boost.interprocess.NsNode** result = ((boost.interprocess.NsNode**)any);
        return result;
    }
    
    internal static unsafe boost.interprocess.NsNode* PassThroughSequence(boost.interprocess.NsNode* t) {
        boost.interprocess.NsNode* result = t;
        return result;
    }
    
    /// <summary>
    /// Positions self at the first element, using InitIteratorToBegin and then LinkNodeAfter.
    /// </summary>
    internal static unsafe boost.interprocess.NsNode.iterator* InitIteratorFromSequence(boost.interprocess.NsNode.iterator* self, boost.interprocess.NsNode* r) {
        InitIteratorToBegin(self, r);
        boost.interprocess.NsNode.iterator* result = self;
        return result;
    }
    
    /// <summary>
    /// Positions self at the end position, using InitIteratorToEnd and then LinkNodeBefore.
    /// </summary>
    internal static unsafe boost.interprocess.NsNode.iterator* InitIteratorFromEnd(boost.interprocess.NsNode.iterator* self, boost.interprocess.NsNode* r) {
        InitIteratorToEnd(self, r);
        boost.interprocess.NsNode.iterator* result = self;
        return result;
    }
    
    /// <summary>
    /// The foreach cursor storage holds the list iterator at its start, so no offset is applied.
    /// </summary>
    internal static unsafe boost.interprocess.NsNode.iterator* CastToIterator(boost.foreach_detail_.auto_any_base* any) {
        boost.interprocess.NsNode.iterator* result = ((boost.interprocess.NsNode.iterator*)any);
        return result;
    }
    
    /// <summary>
    /// Has an empty body and releases nothing; the same holds for the two methods that follow.
    /// </summary>
    internal static unsafe void ReleaseSignatureIndex(ggl.detail.signature_getset_index_dimension** signature) {
    }
    
    internal static unsafe void ReleaseSignature(ggl.detail.signature_getset_dimension** signature) {
    }
    
    internal static void NoOpInitializer() {
    }

    /// <summary>
    /// Views the point as a ggl.IntVector and dereferences the int pointer that GetVectorX returns.
    /// </summary>
    internal static unsafe int ReadPointXSlot(ggl.PointCoords* p) {
        int result = *(GetVectorX(((ggl.IntVector*)p)));
        return result;
    }
    
    /// <summary>
    /// Copies *value into the X slot through SetVectorX; the point's other fields are not touched.
    /// </summary>
    internal static unsafe void WritePointXSlot(ggl.PointCoords* p, int* value) {
        SetVectorX(((ggl.IntVector*)p), *value);
    }
    
    /// <summary>
    /// Reads Y the same way, through the pointer that GetVectorY returns.
    /// </summary>
    internal static unsafe int ReadPointYSlot(ggl.PointCoords* p) {
        int result = *(GetVectorY(((ggl.IntVector*)p)));
        return result;
    }
    
    internal static unsafe void WritePointYSlot(ggl.PointCoords* p, int* value) {
        SetVectorY(((ggl.IntVector*)p), *value);
    }
    
    /// <summary>
    /// Loads the hook pointer stored at ptr and returns it through IdentityPointer, so the result
    /// always equals *ptr.
    /// </summary>
    internal static unsafe boost.interprocess.detail.ListHook* DerefPointer(boost.interprocess.detail.ListHook** ptr) {
        boost.interprocess.detail.ListHook* result = IdentityPointer(*ptr);
        return result;
    }
    
    internal static void NoOpHandler() {
    }
    
    internal static unsafe void NoOpPoint(ggl.PointCoords* point) {
    }
    
    internal static unsafe boost.interprocess.detail.ListHook* IdentityPointer(boost.interprocess.detail.ListHook* ptr) {
        boost.interprocess.detail.ListHook* result = ptr;
        return result;
    }

    /// <summary>
    /// Calls ApplyPythagoras with strategy first, then self and the two points, and returns self.
    /// </summary>
    internal static unsafe ggl.cartesian_distance* ComputeDistanceWithStrategy(ggl.cartesian_distance* self, ggl.PointCoords* p1, ggl.PointCoords* p2, ggl.strategy.distance.ji* strategy) {
        ApplyPythagoras(strategy, self, p1, p2);
        ggl.cartesian_distance* result = self;
        return result;
    }
    
    /// <summary>
    /// The int argument is ignored and v is returned unchanged.
    /// </summary>
    internal static unsafe boost.interprocess.NsNode* IdentitySequence(boost.interprocess.NsNode* v, int unused) {
        boost.interprocess.NsNode* result = v;
        return result;
    }
    
    internal static unsafe int* IdentityIntPointer(int* s) {
        int* result = s;
        return result;
    }
    
    /// <summary>
    /// LinkNodeAfter stores, as the begin node, GetNextNode of the header slot at container + 4,
    /// together with the container pointer.
    /// </summary>
    internal static unsafe boost.interprocess.NsNode.iterator* InitIteratorToBegin(boost.interprocess.NsNode.iterator* self, boost.interprocess.NsNode* container) {
        LinkNodeAfter((boost.intrusive.ListContainer*)container, (boost.intrusive.ListIterator*)self);
        boost.interprocess.NsNode.iterator* result = self;
        return result;
    }
    
    /// <summary>
    /// The end position is the header slot at container + 4 itself. An iterator advanced from begin
    /// compares equal to it once GetNextNode yields that header address. If the header's next is
    /// the header, begin equals end and no element is visited.
    /// </summary>
    internal static unsafe boost.interprocess.NsNode.iterator* InitIteratorToEnd(boost.interprocess.NsNode.iterator* self, boost.interprocess.NsNode* container) {
        LinkNodeBefore((boost.intrusive.ListContainer*)container, (boost.intrusive.ListIterator*)self);
        boost.interprocess.NsNode.iterator* result = self;
        return result;
    }
    
    internal static unsafe boost.intrusive.ListContainer* ToNodeHookPointer(boost.interprocess.detail.nu* node) {
        boost.intrusive.ListContainer* result = ((boost.intrusive.ListContainer*)node);
        return result;
    }
    
    internal static unsafe boost.intrusive.ListIterator* LinkNodeAfter(boost.intrusive.ListContainer* container, boost.intrusive.ListIterator* node) {
        // Passes the pointer that GetNextNode gives for the container's next-pointer field (offset 4).
        // LinkNodeBefore passes that field itself.
        InitListIterator(node, GetNextNode(GetHookNextPointer(container)), ((void*)container));
        boost.intrusive.ListIterator* result = node;
        return result;
    }
    
    internal static unsafe boost.intrusive.ListIterator* LinkNodeBefore(boost.intrusive.ListContainer* container, boost.intrusive.ListIterator* node) {
        // Stores the header slot address as the node pointer, with the container pointer as the
        // cont argument.
        InitListIterator(node, GetHookNextPointer(container), ((void*)container));
        boost.intrusive.ListIterator* result = node;
        return result;
    }
    
    /// <summary>
    /// Returns the container address plus 4 bytes; for example, a container at 1000 gives 1004.
    /// </summary>
    internal static unsafe boost.intrusive.ListNode* GetHookNextPointer(boost.intrusive.ListContainer* container) {
        boost.intrusive.ListNode* result = ((boost.intrusive.ListNode*)(((byte*)container) + 4));
        return result;
    }
    
    /// <summary>
    /// Copies the node pointer from a plain list iterator. Through CopyAssignNode the container
    /// argument becomes null.
    /// </summary>
    internal static unsafe boost.interprocess.NsNode.const_iterator* AssignConstIteratorFromNode(boost.interprocess.NsNode.const_iterator* self, boost.intrusive.ListIterator* it) {
        CopyAssignNode(((boost.intrusive.ListIterator*)self), it);
        return self;
    }

    /// <summary>
    /// _gmtime64 returns a pointer to a tm owned by the C runtime that later calls may overwrite.
    /// It returns null when the time cannot be converted.
    /// </summary>
    internal static unsafe tm* ConvertToUtcTime(long* _Time) {
        tm* result = _gmtime64(_Time);
        return result;
    }
    
    /// <summary>
    /// _gmtime64_s fills the caller's tm and returns 0 on success or an error code otherwise, such
    /// as EINVAL for a null pointer or an out-of-range time.
    /// </summary>
    internal static unsafe int ConvertToUtcTimeSafe(tm* _Tm, long* _Time) {
        int result = _gmtime64_s(_Tm, _Time);
        return result;
    }

    /// <summary>
    /// These four initializers must run in order: pi first, then twice pi, then pi / 180, then its
    /// inverse. Each later one reads the value set before it. If RadiansToDegrees ran while
    /// DegreesToRadians was still 0, it would get 1 / 0 = infinity.
    /// </summary>
    internal static void InitPiConstant() {
        PiConstant = System.Math.PI;
    }

    internal static void InitTwoPiConstant() {
        TwoPiConstant = (2d) * PiConstant;
    }

    /// <summary>
    /// Pi / 180 is about 0.0174533, so 90 degrees times this value gives about 1.5708.
    /// </summary>
    internal static void InitDegreesToRadians() {
        DegreesToRadians = (PiConstant / 180d);
    }

    /// <summary>
    /// The inverse of DegreesToRadians, about 57.2958 degrees per radian.
    /// </summary>
    internal static void InitRadiansToDegrees() {
        RadiansToDegrees = (1d) / DegreesToRadians;
    }
    
    /// <summary>
    /// Returns the pointer stored in holder's first field; holder must not be null.
    /// </summary>
    internal static unsafe boost.interprocess.hj* ReadInnerHandle(boost.gl* holder) {
        boost.interprocess.hj* result = *((boost.interprocess.hj**)holder);
        return result;
    }
    
    /// <summary>
    /// A cast only; the foreach storage begins with the handle.
    /// </summary>
    internal static unsafe boost.interprocess.hj* AsHandlePointer(boost.foreach_detail_.oq* any) {
        boost.interprocess.hj* result = ((boost.interprocess.hj*)any);
        return result;
    }
    
    /// <summary>
    /// Returns null without reading the handle. Each helper from here down to GetNullCursor
    /// likewise returns null and ignores its arguments.
    /// </summary>
    internal static unsafe boost.ot* GetNullBegin(boost.interprocess.hj* handle) {
        boost.ot* result = null;
        return result;
    }
    
    internal static unsafe boost.mpl.ou* GetNullEnd(boost.ot* tag) {
        boost.mpl.ou* result = null;
        return result;
    }
    
    internal static unsafe boost.mpl.kz* GetNullIterator(boost.interprocess.hj* handle, int unused) {
        boost.mpl.kz* result = null;
        return result;
    }
    
    internal static unsafe boost.mpl.ov* GetNullPair(boost.mpl.ou* first, boost.mpl.kz* second) {
        boost.mpl.ov* result = null;
        return result;
    }
    
    internal static unsafe boost.@foreach.ow* GetNullForeachBegin(boost.interprocess.hj** handle, boost_foreach_argument_dependent_lookup_hack hack) {
        boost.@foreach.ow* result = null;
        return result;
    }
    
    internal static unsafe boost.mpl.ox* GetNullValueType(boost.@foreach.ow* tag) {
        boost.mpl.ox* result = null;
        return result;
    }
    
    internal static unsafe boost.@foreach.oy* GetNullForeachEnd(boost.interprocess.hj** handle, boost_foreach_argument_dependent_lookup_hack hack) {
        boost.@foreach.oy* result = null;
        return result;
    }
    
    internal static unsafe boost.mpl.oz* GetNullDifference(boost.mpl.ox* first, boost.@foreach.oy* second) {
        boost.mpl.oz* result = null;
        return result;
    }
    
    internal static unsafe boost.mpl.pa* GetNullAdvance(boost.mpl.ov* first, boost.mpl.oz* second) {
        boost.mpl.pa* result = null;
        return result;
    }
    
    internal static unsafe boost.pc* GetNullEnumerator(boost.interprocess.hj* handle) {
        boost.pc* result = null;
        return result;
    }
    
    internal static unsafe boost.foreach_detail_.pd* GetNullCursor(boost.interprocess.hj* handle, boost.mpl.kz* tag) {
        boost.foreach_detail_.pd* result = null;
        return result;
    }
    
    /// <summary>
    /// Compares two foreach cursors through AreEqualDetailCursors, which checks whether their first
    /// 32-bit values are equal. The third argument is not read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualForeachCursors(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.auto_any_base* end, boost.foreach_detail_.pd* unused) {
        bool result = AreEqualDetailCursors((boost.interprocess.detail.kk*)CastToDetailCursor(cur), (boost.interprocess.detail.kk*)CastToDetailCursor(end));
        return result;
    }
    
    /// <summary>
    /// Advances the cursor by adding 28 to its stored 32-bit pointer, so successive elements lie 28
    /// bytes apart; for example, 2000 becomes 2028.
    /// </summary>
    internal static unsafe void IncrementForeachCursor(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.pd* unused) {
        AdvanceCursorBy28(CastToDetailCursor(cur));
    }
    
    /// <summary>
    /// The current element is the pointer stored in the cursor, read as a std.AnyStorage pointer.
    /// No bounds check is made against the end cursor.
    /// </summary>
    internal static unsafe std.AnyStorage* GetForeachCursorValue(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.pd* unused) {
        std.AnyStorage* result = ReadCursorPointer(CastToDetailCursor(cur));
        return result;
    }
    
    /// <summary>
    /// Copies the first 4 bytes of t, the pointer value, into self and returns self.
    /// </summary>
    internal static unsafe boost.foreach_detail_.pb* AssignForeachPointer(boost.foreach_detail_.pb* self, boost.interprocess.hj** t) {
        *((int*)self) = *((int*)t);
        return self;
    }
    
    internal static unsafe std.AnyStorage* ReadCursorPointer(boost.interprocess.detail.EntryCursor* cursor) {
        std.AnyStorage* result = *((std.AnyStorage**)cursor);
        return result;
    }
    
    /// <summary>
    /// The addition is done on the int slot, not on a typed pointer, so the step is exactly 28
    /// bytes whatever the pointee type.
    /// </summary>
    internal static unsafe boost.interprocess.detail.EntryCursor* AdvanceCursorBy28(boost.interprocess.detail.EntryCursor* cursor) {
        *((int*)cursor) += 28;
        boost.interprocess.detail.EntryCursor* result = cursor;
        return result;
    }
    
    /// <summary>
    /// Two cursors are equal when their first 32-bit values match.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualDetailCursors(boost.interprocess.detail.kk* left, boost.interprocess.detail.kk* r) {
        bool result = (*((int*)left)) == (*((int*)r));
        return result;
    }
    
    /// <summary>
    /// Returns v unchanged, through IdentityHandleCopy with an unused 0.
    /// </summary>
    internal static unsafe boost.interprocess.hj* IdentityHandle(boost.interprocess.hj* v) {
        boost.interprocess.hj* result = IdentityHandleCopy(v, 0);
        return result;
    }
    
    internal static unsafe boost.interprocess.hj** CastToHandleArray(boost.foreach_detail_.auto_any_base* any) {
        boost.interprocess.hj** result = ((boost.interprocess.hj**)any);
        return result;
    }
    
    internal static unsafe boost.interprocess.hj* IdentityHandlePointer(boost.interprocess.hj* t) {
        boost.interprocess.hj* result = t;
        return result;
    }
    
    /// <summary>
    /// Passes self and r to InitDetailIteratorToStart, which calls InitProxyAtBegin.
    /// </summary>
    internal static unsafe boost.interprocess.detail.EntryCursor* InitDetailIteratorFromEnd(boost.interprocess.detail.EntryCursor* self, boost.interprocess.hj* r) {
        InitDetailIteratorToStart(self, r);
        boost.interprocess.detail.EntryCursor* result = self;
        return result;
    }
    
    /// <summary>
    /// Passes self and r to InitDetailIteratorToEnd, which calls InitProxyAtEnd.
    /// </summary>
    internal static unsafe boost.interprocess.detail.EntryCursor* InitDetailIteratorFromBegin(boost.interprocess.detail.EntryCursor* self, boost.interprocess.hj* r) {
        InitDetailIteratorToEnd(self, r);
        boost.interprocess.detail.EntryCursor* result = self;
        return result;
    }
    
    internal static unsafe boost.interprocess.detail.EntryCursor* CastToDetailCursor(boost.foreach_detail_.auto_any_base* any) {
        boost.interprocess.detail.EntryCursor* result = ((boost.interprocess.detail.EntryCursor*)any);
        return result;
    }
    
    internal static unsafe boost.interprocess.hj* IdentityHandleCopy(boost.interprocess.hj* v, int unused) {
        boost.interprocess.hj* result = v;
        return result;
    }
    
    /// <summary>
    /// Reinterprets the container as a std.RangeHeader and self as a std.ProxyNode before calling
    /// InitProxyAtBegin.
    /// </summary>
    internal static unsafe boost.interprocess.detail.EntryCursor* InitDetailIteratorToStart(boost.interprocess.detail.EntryCursor* self, boost.interprocess.hj* container) {
        InitProxyAtBegin((std.RangeHeader*)container, (std.ProxyNode*)self);
        boost.interprocess.detail.EntryCursor* result = self;
        return result;
    }
    
    /// <summary>
    /// Same pattern as above, with InitProxyAtEnd.
    /// </summary>
    internal static unsafe boost.interprocess.detail.EntryCursor* InitDetailIteratorToEnd(boost.interprocess.detail.EntryCursor* self, boost.interprocess.hj* container) {
        InitProxyAtEnd((std.RangeHeader*)container, (std.ProxyNode*)self);
        boost.interprocess.detail.EntryCursor* result = self;
        return result;
    }
    
    /// <summary>
    /// Makes the same _gmtime64 call as ConvertToUtcTime, so the same rules apply about the shared
    /// result and a null return.
    /// </summary>
    internal static unsafe tm* ConvertToUtcTimeCopy(long* _Time) {
        tm* result = _gmtime64(_Time);
        return result;
    }
    
    internal static unsafe int ConvertToUtcTimeSafeCopy(tm* _Tm, long* _Time) {
        int result = _gmtime64_s(_Tm, _Time);
        return result;
    }
    
    /// <summary>
    /// The same ordering rule applies here: PiValue must be set before TwoPiValue and
    /// DegToRadValue, and DegToRadValue before RadToDegValue.
    /// </summary>
    internal static void InitPiValue() {
        PiValue = System.Math.PI;
    }
    
    internal static void InitTwoPiValue() {
        TwoPiValue = (2d) * PiValue;
    }
    
    internal static void InitDegToRadValue() {
        DegToRadValue = (PiValue / 180d);
    }
    
    internal static void InitRadToDegValue() {
        RadToDegValue = (1d) / DegToRadValue;
    }

    /// <summary>
    /// The stored 32-bit handle is closed only when it is neither 0 nor uint.MaxValue, which is all
    /// bits set, the Win32 INVALID_HANDLE_VALUE. The stored value is left as it was after closing.
    /// </summary>
    internal static unsafe void CloseHandleIfValid(boost.detail.win32.handle_manager* manager) {
        uint handle = *((uint*)manager);
        if ((handle) != (0u)) {
            if ((handle) != (uint.MaxValue)) {
                CloseHandle(handle);
            }
        }
    }

    /// <summary>
    /// InterlockedExchange atomically swaps the handle at offset 4 with 0. Only one caller gets the
    /// non-zero value and closes it; any later call reads 0 and does nothing.
    /// </summary>
    internal static unsafe void CloseMutexHandle(boost.mutex* mutex) {
        void* handle = InterlockedExchange(((int*)(((byte*)mutex) + 4)), 0);
        if ((handle) != (default(void*))) {
            CloseHandle(handle);
        }
    }

    /// <summary>
    /// Reads the entry's first int, adds 8, and passes the sum to InterlockedReadAcquire. The entry
    /// counts as free when that read gives 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEntryFree(boost.cx* entry) {
        return (InterlockedReadAcquire((*((int*)entry)) + 8)) == (0);
    }

    /// <summary>
    /// Same ordering rule: CircleRatio must be set first, and DegreeRatio before
    /// InverseDegreeRatio. Here the doubling is written as CircleRatio * 2.
    /// </summary>
    internal static void InitCircleRatio() {
        CircleRatio = System.Math.PI;
    }

    internal static void InitFullCircleRatio() {
        FullCircleRatio = CircleRatio * 2d;
    }

    internal static void InitDegreeRatio() {
        DegreeRatio = (CircleRatio / 180d);
    }

    internal static void InitInverseDegreeRatio() {
        InverseDegreeRatio = (1d) / DegreeRatio;
    }
    
    /// <summary>
    /// Stores the narrow buffer returned by transcode in self's first slot. Callers use
    /// GetXChBuffer while it is live, then ReleaseXCh, which hands that slot to release.
    /// </summary>
    internal static unsafe Leopard.UTIL.XCh* InitXChFromChars(Leopard.UTIL.XCh* self, char* toTranscode) {
        *((sbyte**)self) = transcode(toTranscode);
        return self;
    }
    
    /// <summary>
    /// Passes the address of the stored buffer slot, not the buffer itself, to release.
    /// </summary>
    internal static unsafe void ReleaseXCh(Leopard.UTIL.XCh* self) {
        release(((sbyte**)self));
    }
    
    internal static unsafe sbyte* GetXChBuffer(Leopard.UTIL.XCh* self) {
        return (*((sbyte**)self));
    }
    
    /// <summary>
    /// Does the opposite conversion from InitXChFromChars, storing a wide buffer from transcode in
    /// self's first slot. ReleaseXStr must follow once the buffer is no longer used.
    /// </summary>
    internal static unsafe Leopard.UTIL.XStr* InitXStrFromChars(Leopard.UTIL.XStr* self, sbyte* toTranscode) {
        *((char**)self) = transcode(toTranscode);
        return self;
    }
    
    internal static unsafe void ReleaseXStr(Leopard.UTIL.XStr* self) {
        release(((char**)self));
    }
    
    internal static unsafe char* GetXStrBuffer(Leopard.UTIL.XStr* self) {
        return (*((char**)self));
    }

    internal static unsafe void RegisterExitHandler() {
        // Registers ExitHandler to run when the process exits.
        _atexit_m((delegate*<void>)(&ExitHandler));
    }

    /// <summary>
    /// Each of these holders keeps a raw pointer at offset 0 and a shared_count at offset 4. These
    /// release methods pass only the count to ReleaseSharedCount and leave the pointer slot
    /// unchanged.
    /// </summary>
    internal static unsafe void ReleaseSharedCountPt(boost.pt* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }

    internal static unsafe void ReleaseSharedCountPu(boost.pu* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }

    internal static unsafe void ReleaseSharedCountPv(boost.pv* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }

    internal static unsafe void ReleaseSharedCountPw(boost.pw* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }

    internal static unsafe void ReleaseSharedCountPy(boost.py* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }

    internal static unsafe void ReleaseSharedCountPz(boost.pz* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }

    internal static unsafe void ReleaseSharedCountQa(boost.qa* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }

    internal static unsafe void ReleaseSharedCountQb(boost.qb* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }

    /// <summary>
    /// Unlocks the mutex whose address is stored in the first 4 bytes. Unlike ReleaseEcIfOwned, it
    /// checks no ownership flag.
    /// </summary>
    internal static unsafe void ReleaseDuHandle(boost.du* holder) {
        UnlockMutexAt(*((int*)holder));
    }

    internal static unsafe void CloseCxHandle(boost.cx* entry) {
        // A zero handle is skipped and is not passed to ReleaseEntry.
        uint handle = *((uint*)entry);
        if ((handle) != (0u)) {
            ReleaseEntry(handle);
        }
    }
    
    /// <summary>
    /// Returns the raw pointer at offset 0 without touching the shared count.
    /// </summary>
    internal static unsafe Leopard.PROTO.Header* GetProtoHeader(boost.qa* pointer) {
        return (*((Leopard.PROTO.Header**)pointer));
    }

    /// <summary>
    /// Clears the raw pointer first, then calls ResetSharedCount on the count at offset 4, and
    /// returns the same holder.
    /// </summary>
    internal static unsafe boost.pz* ResetPzSharedCount(boost.pz* pointer) {
        *((int*)pointer) = (int)0;
        ResetSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
        return pointer;
    }
    
    /// <summary>
    /// Both message getters read the same raw pointer at offset 0.
    /// </summary>
    internal static unsafe Leopard.PROTO.Message* GetProtoMessage(boost.pz* pointer) {
        return (*((Leopard.PROTO.Message**)pointer));
    }
    
    internal static unsafe Leopard.PROTO.Message* GetProtoMessageValue(boost.pz* pointer) {
        return (*((Leopard.PROTO.Message**)pointer));
    }
    
    internal static unsafe Leopard.HOST.ModelMgr* GetModelMgr(boost.pv* pointer) {
        return (*((Leopard.HOST.ModelMgr**)pointer));
    }
    
    internal static unsafe Leopard.PROTO.DongleOLEH* GetDongleOleh(boost.qb* pointer) {
        return (*((Leopard.PROTO.DongleOLEH**)pointer));
    }

    /// <summary>
    /// The byte at offset 4 acts as a flag. The mutex stored at offset 0 is unlocked only when that
    /// byte is non-zero.
    /// </summary>
    internal static unsafe void ReleaseEcIfOwned(boost.ec* holder) {
        if (((*(((byte*)holder) + 4)) != 0)) {
            UnlockMutexAt(*((int*)holder));
        }
    }

    internal static unsafe void DestroyConditionVariable(boost.condition_variable* condition) {
        DestroyBasicConditionVariable(((boost.detail.basic_condition_variable*)condition));
    }

    /// <summary>
    /// Walks 4-byte slots from _First up to, but not including, _Last, calling ReleaseEntry for
    /// each non-zero value. Equal bounds mean nothing is released, and the vector argument is not
    /// read.
    /// </summary>
    internal static unsafe void CloseHandleRange(std.dv* vector, boost.cx* _First, boost.cx* _Last) {
        for (boost.cx* i = _First; ((nint)(i)) != ((nint)(_Last)); i = (boost.cx*)(((byte*)i) + 4)) {
            uint handle = *((uint*)i);
            if ((handle) != (0u)) {
                ReleaseEntry(handle);
            }
        }
    }
    
    /// <summary>
    /// Treats offsets 12, 16 and 20 as the vector's three pointer fields, with 12 as the first slot
    /// and 16 as the end. Non-zero entries are released, then the block at offset 12 is deleted.
    /// All three fields are zeroed even when the first pointer was already 0, so a second call does
    /// nothing.
    /// </summary>
    internal static unsafe void ClearHandleVector(std.dv* vector) {
        uint first = *((uint*)(((byte*)vector) + 12));
        if ((first) != (0u)) {
            boost.cx* last = *((boost.cx**)(((byte*)vector) + 16));
            for (boost.cx* i = (boost.cx*)first; ((nint)(i)) != ((nint)(last)); i = (boost.cx*)(((byte*)i) + 4)) {
                uint handle = *((uint*)i);
                if ((handle) != (0u)) {
                    ReleaseEntry(handle);
                }
            }
            delete(*((int*)(((byte*)vector) + 12)));
        }
        *((int*)(((byte*)vector) + 12)) = (int)0;
        *((int*)(((byte*)vector) + 16)) = (int)0;
        *((int*)(((byte*)vector) + 20)) = (int)0;
    }
    
    /// <summary>
    /// The count argument is ignored; the block is freed with delete.
    /// </summary>
    internal static unsafe void DeallocateBlock(std.dw* allocator, boost.cx* _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    /// <summary>
    /// Copies entries front to back. The returned end is _Dest plus the byte span rounded down to
    /// whole 4-byte entries. For example, _First 100, _Last 112 and _Dest 200 copy three entries to
    /// 200, 204 and 208 and return 212.
    /// </summary>
    internal static unsafe boost.cx* MoveRangeForward(boost.cx* _First, boost.cx* _Last, boost.cx* _Dest) {
        boost.cx* result = ((boost.cx*)(((uint)((((nint)(_Last)) - ((nint)(_First))) >> 2)) * 4 + ((nint)(_Dest))));
        for (boost.cx* i = _First; ((nint)(i)) != ((nint)(_Last)); i = (boost.cx*)(((byte*)i) + 4)) {
            boost.cx* target = ((boost.cx*)(((nint)(_Dest) - (nint)_First) + ((nint)(i))));
            AssignEntryPointer(target, i);
        }
        return result;
    }
    
    /// <summary>
    /// Copies entries back to front, so a destination that overlaps the source from above is not
    /// overwritten before it is read. For example, _First 100, _Last 112 and _Dest 212 write 208,
    /// 204 and 200 and return 200.
    /// </summary>
    internal static unsafe boost.cx* MoveRangeBackward(boost.cx* _First, boost.cx* _Last, boost.cx* _Dest) {
        boost.cx* result = ((boost.cx*)((nint)(_Dest) - ((((nint)(_Last)) - ((nint)(_First))) >> 2 << 2)));
        for (boost.cx* i = _Last; ((nint)(_First)) != ((nint)(i)); ) {
            i = (boost.cx*)(((byte*)i) - 4);
            boost.cx* target = ((boost.cx*)(((nint)(_Dest) - (nint)_Last) + ((nint)(i))));
            AssignEntryPointer(target, i);
        }
        return result;
    }
    
    /// <summary>
    /// Counts 4-byte pointers in the span; memmove_s copies them and allows the ranges to overlap.
    /// When the count is 0 the copy is skipped, but the returned end pointer is still _Dest plus
    /// count * 4.
    /// </summary>
    internal static unsafe boost.pz** MoveMemoryRange(boost.pz** _First, boost.pz** _Last, boost.pz** _Dest, std.ql* _Al) {
        uint count = ((uint)(((int)(((nint)(_Last)) - ((nint)(_First))) >> 2)));
        int byteCount = ((int)(count)) * 4;
        boost.pz** result = ((boost.pz**)(((nint)(byteCount) + ((nint)(_Dest)))));
        if ((count) > (0u)) {
            memmove_s(((void*)(_Dest)), ((uint)(byteCount)), ((void*)(_First)), ((uint)(byteCount)));
        }
        return result;
    }
    
    /// <summary>
    /// Uses placement new for 4 bytes at _Ptr. If CopyEntryPointer throws, constructed stays false
    /// and the finally block calls the matching placement delete. When target is null, no copy is
    /// made but the call still counts as constructed.
    /// </summary>
    internal static unsafe void ConstructAt(std.dw* allocator, boost.cx* _Ptr, boost.cx* _Val) {
        boost.cx* target = ((boost.cx*)(@new(((uint)(4)), ((void*)(_Ptr)))));
        bool constructed = false;
        try {
            if ((target) != (default(boost.cx*))) {
                CopyEntryPointer(target, _Val);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete(((void*)(target)), ((void*)(_Ptr)));
            }
        }
    }
    
    /// <summary>
    /// Returns null for every type; neither argument is read. GetNullQpTypeInfo, GetNullQvTypeInfo
    /// and GetNullQwTypeInfo behave the same way.
    /// </summary>
    internal static unsafe void* GetNullTypeInfo(boost.detail.qn* holder, type_info* type) {
        return null;
    }

    internal static unsafe void DisposeThreadHolder(boost.detail.qp* holder) {
        // The thread pointer is stored at offset 12. A null pointer is skipped; otherwise DetachThread runs
        // on the thread before its memory is deleted.
        boost.thread* thread = *((boost.thread**)(((byte*)holder) + 12));
        if ((thread) != (default(boost.thread*))) {
            DetachThread(thread);
            delete(((void*)(thread)));
        }
    }
    
    internal static unsafe void* GetNullQpTypeInfo(boost.detail.qp* holder, type_info* type) {
        return null;
    }

    internal static unsafe void DisposeThread(boost.thread* x) {
        // Null is accepted and ignored. Otherwise DetachThread runs before the object is freed, because it
        // uses the thread object.
        if ((x) != (default(boost.thread*))) {
            DetachThread(x);
            delete(((void*)(x)));
        }
    }

    /// <summary>
    /// Casts the data to boost.detail.thread_data_base and passes it to DestroyThreadData.
    /// </summary>
    internal static unsafe void ExitThreadData(boost.detail.qo* data) {
        DestroyThreadData(((boost.detail.thread_data_base*)data));
    }

    /// <summary>
    /// Same ordering rule: PiRatio must be set first, and DegToRadRatio before RadToDegRatio.
    /// </summary>
    internal static void InitPiRatio() {
        PiRatio = System.Math.PI;
    }

    internal static void InitTwoPiRatio() {
        TwoPiRatio = PiRatio * (2d);
    }

    internal static void InitDegToRadRatio() {
        DegToRadRatio = (PiRatio / 180d);
    }

    internal static void InitRadToDegRatio() {
        RadToDegRatio = (1d) / DegToRadRatio;
    }

    /// <summary>
    /// Passes the address of ShutdownHook to _atexit_m, so it runs at process exit.
    /// </summary>
    internal static unsafe void RegisterShutdownHook() {
        _atexit_m((delegate*<void>)(&ShutdownHook));
    }
    
    internal static unsafe void* GetNullQvTypeInfo(boost.detail.qv* holder, type_info* type) {
        return null;
    }
    
    internal static unsafe void* GetNullQwTypeInfo(boost.detail.qw* holder, type_info* type) {
        return null;
    }

    /// <summary>
    /// Works like CloseMutexHandle, but the handle is swapped with 0 at offset 12. Only the caller
    /// that gets the non-zero value closes it.
    /// </summary>
    internal static unsafe void CloseRecursiveMutexHandle(boost.recursive_mutex* mutex) {
        void* handle = InterlockedExchange(((int*)(((byte*)mutex) + 12)), 0);
        if ((handle) != (default(void*))) {
            CloseHandle(handle);
        }
    }

    /// <summary>
    /// Same ordering rule: PiScale must be set first, and DegToRadScale before RadToDegScale.
    /// </summary>
    internal static void InitPiScale() {
        PiScale = System.Math.PI;
    }

    internal static void InitTwoPiScale() {
        TwoPiScale = PiScale * (2d);
    }

    internal static void InitDegToRadScale() {
        DegToRadScale = (PiScale / 180d);
    }

    internal static void InitRadToDegScale() {
        RadToDegScale = (1d) / DegToRadScale;
    }
    
    /// <summary>
    /// Returns true when the X values differ or the Y values differ, and false only when both
    /// match. For example, (1,2) and (1,3) give true, and (1,2) and (1,2) give false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ArePointsEqual(ggl.PointCoords* p0, ggl.PointCoords* p1) {
        bool result = (((*((int*)AccessPointX(p0))) != (*(((int*)AccessPointX(p1)))))) || (((*((int*)AccessPointY(p0))) != (*(((int*)AccessPointY(p1))))));
        return result;
    }

    /// <summary>
    /// Registers ShutdownHookB with _atexit_m, in the same way as RegisterShutdownHook.
    /// </summary>
    internal static unsafe void RegisterShutdownHookB() {
        _atexit_m((delegate*<void>)(&ShutdownHookB));
    }
    
    /// <summary>
    /// Copies the raw pointer, then the shared_count at offset 4 through CopySharedCount.
    /// CopyLuWithShare and CopyTaWithShare follow the same two steps.
    /// </summary>
    internal static unsafe boost.ki* CopySharedPtr(boost.ki* self, boost.ki* other) {
        *((int*)self) = *((int*)other);
        CopySharedCount((boost.detail.shared_count*)(((byte*)self) + 4), (boost.detail.shared_count*)(((byte*)other) + 4));
        return self;
    }

    internal static unsafe void ReleaseLuSharedCount(boost.SharedCountHolder* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }
    
    /// <summary>
    /// Copies the raw pointer, then uses AssignSharedCount on the count at offset 4 rather than
    /// CopySharedCount, and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe boost.SharedCountHolder* CopyAssignLu(boost.SharedCountHolder* self, boost.SharedCountHolder* other) {
        *((int*)self) = *((int*)other);
        AssignSharedCount((boost.detail.shared_count*)(((byte*)self) + 4), (boost.detail.shared_count*)(((byte*)other) + 4));
        return self;
    }

    internal static unsafe void ReleaseTaSharedCount(boost.ta* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }
    
    internal static unsafe boost.SharedCountHolder* CopyLuWithShare(boost.SharedCountHolder* self, boost.SharedCountHolder* other) {
        *((int*)self) = *((int*)other);
        CopySharedCount((boost.detail.shared_count*)(((byte*)self) + 4), (boost.detail.shared_count*)(((byte*)other) + 4));
        return self;
    }

    internal static unsafe void ReleaseTbSharedCount(boost.tb* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }
    
    /// <summary>
    /// Same two steps as CopyAssignLu, for the ta layout: the raw pointer at offset 0 and the count
    /// at offset 4.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe boost.ta* CopyAssignTa(boost.ta* self, boost.ta* other) {
        *((int*)self) = *((int*)other);
        AssignSharedCount((boost.detail.shared_count*)(((byte*)self) + 4), (boost.detail.shared_count*)(((byte*)other) + 4));
        return self;
    }
    
    internal static unsafe boost.ta* CopyTaWithShare(boost.ta* self, boost.ta* other) {
        *((int*)self) = *((int*)other);
        CopySharedCount((boost.detail.shared_count*)(((byte*)self) + 4), (boost.detail.shared_count*)(((byte*)other) + 4));
        return self;
    }

    internal static unsafe void ReleaseTeSharedCount(boost.te* pointer) {
        ReleaseSharedCount(((boost.detail.shared_count*)(((byte*)pointer) + 4)));
    }
}
