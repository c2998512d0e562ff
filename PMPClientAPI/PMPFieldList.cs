/*
 * Wraps a native list of fields, where each field's ID and value are held as byte ranges, plus
 * PMPFieldListPtr, a smart-pointer wrapper that forwards the same operations. Apart from Locate's
 * string, the navigation and read methods take no index or key, so the current field is state kept
 * inside the native list and moved by First, Next and Locate. Byte-level accessors return
 * non-owning pointer wrappers with separate length getters, while the AsString variants return
 * managed strings. Ownership follows swigCMemOwn: Duplicate returns an owned pointer, while
 * __ref__ and __deref__ return views that are not owned.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPFieldList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Only internal code can create this wrapper; instances come from PMPFieldListPtr views or other
  /// assembly code.
  /// </summary>
  internal PMPFieldList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null list becomes a zero handle, so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(PMPFieldList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPFieldList() {
    Dispose();
  }

  public virtual void Dispose() {
    // The wrapper deletes the native list only when it owns it, and zeroes the handle even when it
    // does not.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPFieldList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PMPFieldListPtr Duplicate() {
    // The copy comes back wrapped in an owned PMPFieldListPtr rather than as a bare list, so
    // disposing it releases the copy.
    return new PMPFieldListPtr(pmpPINVOKE.PMPFieldList_Duplicate(swigCPtr), true);
  }

  /// <summary>
  /// First, Next, Locate and IsEof take no position argument; they act on a cursor kept in the
  /// native list, so reads that follow depend on the most recent of these calls.
  /// </summary>
  public virtual void First() {
    pmpPINVOKE.PMPFieldList_First(swigCPtr);
  }

  public virtual void Next() {
    pmpPINVOKE.PMPFieldList_Next(swigCPtr);
  }

  public virtual bool Locate(string arg0) {
    // Moves the native cursor by ID; the bool result is the native call's result.
    return pmpPINVOKE.PMPFieldList_Locate(swigCPtr, arg0);
  }

  public virtual bool IsEof() {
    return pmpPINVOKE.PMPFieldList_IsEof(swigCPtr);
  }

  public virtual void Delete() {
    pmpPINVOKE.PMPFieldList_Delete(swigCPtr);
  }

  public virtual SWIGTYPE_p_unsigned_char GetFieldID() {
    // This is a non-owning view of the current ID bytes, or null for a zero address; the length
    // comes from GetFieldIDLength, not from a terminator.
    IntPtr cPtr = pmpPINVOKE.PMPFieldList_GetFieldID(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public virtual uint GetFieldIDLength() {
    return pmpPINVOKE.PMPFieldList_GetFieldIDLength(swigCPtr);
  }

  public virtual SWIGTYPE_p_unsigned_char GetFieldValue() {
    // Like GetFieldID, this reads the current field and returns null when native returns zero;
    // pair it with GetFieldValueLength.
    IntPtr cPtr = pmpPINVOKE.PMPFieldList_GetFieldValue(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public virtual uint GetFieldValueLength() {
    return pmpPINVOKE.PMPFieldList_GetFieldValueLength(swigCPtr);
  }

  public virtual void Clear() {
    pmpPINVOKE.PMPFieldList_Clear(swigCPtr);
  }

  public virtual uint GetStorageSize() {
    // Size and address describe the list's whole native storage buffer, as opposed to a single
    // field.
    return pmpPINVOKE.PMPFieldList_GetStorageSize(swigCPtr);
  }

  public virtual SWIGTYPE_p_unsigned_char GetStorageAddress() {
    // The wrapper does not own the buffer, so disposing it leaves the storage intact.
    IntPtr cPtr = pmpPINVOKE.PMPFieldList_GetStorageAddress(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public string GetFieldIDAsString() {
    // These string variants return managed copies of the current field, so unlike the byte
    // accessors they need no separate length.
    return pmpPINVOKE.PMPFieldList_GetFieldIDAsString(swigCPtr);
  }

  public string GetFieldValueAsString() {
    return pmpPINVOKE.PMPFieldList_GetFieldValueAsString(swigCPtr);
  }

  public void Append(string ID, string value) {
    // Only this string overload checks for a pending native exception and throws it afterwards.
    pmpPINVOKE.PMPFieldList_Append__SWIG_0(swigCPtr, ID, value);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(SWIGTYPE_p_unsigned_char ID, uint idLength, SWIGTYPE_p_unsigned_char value, uint valueLength) {
    // Each byte range is passed as an address plus an explicit length; a null wrapper passes a
    // null address with whatever length is given.
    pmpPINVOKE.PMPFieldList_Append__SWIG_1(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(ID), idLength, SWIGTYPE_p_unsigned_char.getCPtr(value), valueLength);
  }

  public void SetStorage(SWIGTYPE_p_unsigned_char pData, uint cData, bool bCopyData) {
    // pData and cData give the buffer's address and byte length; bCopyData is passed unchanged to
    // native code.
    pmpPINVOKE.PMPFieldList_SetStorage(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(pData), cData, bCopyData);
  }

}

/// <summary>
/// Smart-pointer wrapper whose methods repeat PMPFieldList's but call the pointer's own native
/// entry points, so no list wrapper is needed in between.
/// </summary>
public class PMPFieldListPtr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native pointer object; that is true for public
  /// constructors and Duplicate, false for Swap.
  /// </summary>
  internal PMPFieldListPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPFieldListPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPFieldListPtr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPFieldListPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned, native smart pointer with no list attached.
  /// </summary>
  public PMPFieldListPtr() : this(pmpPINVOKE.new_PMPFieldListPtr__SWIG_0(), true) {
  }

  /// <summary>
  /// p's address is handed to the native pointer constructor, or a null pointer when p is null.
  /// </summary>
  public PMPFieldListPtr(PMPFieldList p) : this(pmpPINVOKE.new_PMPFieldListPtr__SWIG_1(PMPFieldList.getCPtr(p)), true) {
  }

  public PMPFieldListPtr(PMPFieldListPtr right) : this(pmpPINVOKE.new_PMPFieldListPtr__SWIG_2(PMPFieldListPtr.getCPtr(right)), true) {
    // A native copy failure is stored as pending and rethrown after construction.
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PMPFieldListPtr Swap(PMPFieldListPtr a) {
    // The returned wrapper is not owned, so disposing it does not delete the native pointer.
    PMPFieldListPtr ret = new PMPFieldListPtr(pmpPINVOKE.PMPFieldListPtr_Swap(swigCPtr, PMPFieldListPtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPFieldList __ref__() {
    // This has no zero check and returns a wrapper that does not own the list.
    return new PMPFieldList(pmpPINVOKE.PMPFieldListPtr___ref__(swigCPtr), false);
  }

  public PMPFieldList __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPFieldListPtr___deref__(swigCPtr);
    // Maps an empty native pointer to null; otherwise it returns a non-owning list view.
    return (cPtr == System.IntPtr.Zero) ? null : new PMPFieldList(cPtr, false);
  }

  public void Reset(PMPFieldList p) {
    pmpPINVOKE.PMPFieldListPtr_Reset__SWIG_0(swigCPtr, PMPFieldList.getCPtr(p));
  }

  public void Reset() {
    pmpPINVOKE.PMPFieldListPtr_Reset__SWIG_1(swigCPtr);
  }

  public bool IsNull() {
    return pmpPINVOKE.PMPFieldListPtr_IsNull(swigCPtr);
  }

  public PMPFieldListPtr Duplicate() {
    // The result is owned by the caller and should be disposed.
    return new PMPFieldListPtr(pmpPINVOKE.PMPFieldListPtr_Duplicate(swigCPtr), true);
  }

  /// <summary>
  /// These act on the same native cursor as the list methods, reached through the pointer.
  /// </summary>
  public void First() {
    pmpPINVOKE.PMPFieldListPtr_First(swigCPtr);
  }

  public void Next() {
    pmpPINVOKE.PMPFieldListPtr_Next(swigCPtr);
  }

  public bool Locate(string arg0) {
    return pmpPINVOKE.PMPFieldListPtr_Locate(swigCPtr, arg0);
  }

  public bool IsEof() {
    return pmpPINVOKE.PMPFieldListPtr_IsEof(swigCPtr);
  }

  public void Delete() {
    pmpPINVOKE.PMPFieldListPtr_Delete(swigCPtr);
  }

  public SWIGTYPE_p_unsigned_char GetFieldID() {
    // This is a non-owning view of the current ID bytes, or null for zero; use GetFieldIDLength
    // for the size.
    IntPtr cPtr = pmpPINVOKE.PMPFieldListPtr_GetFieldID(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public uint GetFieldIDLength() {
    return pmpPINVOKE.PMPFieldListPtr_GetFieldIDLength(swigCPtr);
  }

  public SWIGTYPE_p_unsigned_char GetFieldValue() {
    // This is a non-owning view of the current value bytes, or null for zero; use
    // GetFieldValueLength for the size.
    IntPtr cPtr = pmpPINVOKE.PMPFieldListPtr_GetFieldValue(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public uint GetFieldValueLength() {
    return pmpPINVOKE.PMPFieldListPtr_GetFieldValueLength(swigCPtr);
  }

  public void Clear() {
    pmpPINVOKE.PMPFieldListPtr_Clear(swigCPtr);
  }

  public uint GetStorageSize() {
    return pmpPINVOKE.PMPFieldListPtr_GetStorageSize(swigCPtr);
  }

  public SWIGTYPE_p_unsigned_char GetStorageAddress() {
    // The storage view is not owned, so disposing it frees nothing.
    IntPtr cPtr = pmpPINVOKE.PMPFieldListPtr_GetStorageAddress(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public string GetFieldIDAsString() {
    return pmpPINVOKE.PMPFieldListPtr_GetFieldIDAsString(swigCPtr);
  }

  public string GetFieldValueAsString() {
    return pmpPINVOKE.PMPFieldListPtr_GetFieldValueAsString(swigCPtr);
  }

  public void Append(string ID, string value) {
    // Only the string overload rethrows a pending native exception.
    pmpPINVOKE.PMPFieldListPtr_Append__SWIG_0(swigCPtr, ID, value);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(SWIGTYPE_p_unsigned_char ID, uint idLength, SWIGTYPE_p_unsigned_char value, uint valueLength) {
    // IDs and values are passed as addresses with explicit lengths; null wrappers become null
    // addresses.
    pmpPINVOKE.PMPFieldListPtr_Append__SWIG_1(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(ID), idLength, SWIGTYPE_p_unsigned_char.getCPtr(value), valueLength);
  }

  public void SetStorage(SWIGTYPE_p_unsigned_char pData, uint cData, bool bCopyData) {
    // bCopyData is forwarded unchanged with the buffer address and its length, cData.
    pmpPINVOKE.PMPFieldListPtr_SetStorage(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(pData), cData, bCopyData);
  }

}

}
