/*
 * Wraps a native smart pointer to a batch list and adds Append and Clear, which forward through
 * the pointer itself so callers need not dereference first. Public constructors make owning
 * wrappers whose Dispose deletes the native pointer once; Swap, __ref__ and __deref__ give
 * non-owning ones. PMPClientPtr's batch methods take this type: CreateDBSBatchList receives it,
 * and AddDBSBatchRequest sends it.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPDBSBatchListPtr : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor. True makes Dispose call the native delete; false leaves the target to
  /// whoever owns it.
  /// </summary>
  protected bool swigCMemOwn;

  internal PMPDBSBatchListPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPDBSBatchListPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPDBSBatchListPtr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPDBSBatchListPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PMPDBSBatchListPtr() : this(pmpPINVOKE.new_PMPDBSBatchListPtr__SWIG_0(), true) {
  }

  public PMPDBSBatchListPtr(PMPDBSBatchList p) : this(pmpPINVOKE.new_PMPDBSBatchListPtr__SWIG_1(PMPDBSBatchList.getCPtr(p)), true) {
  }

  public PMPDBSBatchListPtr(PMPDBSBatchListPtr right) : this(pmpPINVOKE.new_PMPDBSBatchListPtr__SWIG_2(PMPDBSBatchListPtr.getCPtr(right)), true) {
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PMPDBSBatchListPtr Swap(PMPDBSBatchListPtr a) {
    PMPDBSBatchListPtr ret = new PMPDBSBatchListPtr(pmpPINVOKE.PMPDBSBatchListPtr_Swap(swigCPtr, PMPDBSBatchListPtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPDBSBatchList __ref__() {
    return new PMPDBSBatchList(pmpPINVOKE.PMPDBSBatchListPtr___ref__(swigCPtr), false);
  }

  public PMPDBSBatchList __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPDBSBatchListPtr___deref__(swigCPtr);
    // Zero means the pointer is empty, so null is returned instead of a wrapper around address
    // zero.
    return (cPtr == IntPtr.Zero) ? null : new PMPDBSBatchList(cPtr, false);
  }

  public void Reset(PMPDBSBatchList p) {
    pmpPINVOKE.PMPDBSBatchListPtr_Reset__SWIG_0(swigCPtr, PMPDBSBatchList.getCPtr(p));
  }

  public void Reset() {
    pmpPINVOKE.PMPDBSBatchListPtr_Reset__SWIG_1(swigCPtr);
  }

  public bool IsNull() {
    return pmpPINVOKE.PMPDBSBatchListPtr_IsNull(swigCPtr);
  }

  public bool Append(long sn, long tm, int flag, bool overWrite, uint dataSize, string data) {
    // Takes the same record fields as PMPDBSBatchList.Append, but through the pointer's own native
    // entry rather than through __deref__.
    return pmpPINVOKE.PMPDBSBatchListPtr_Append(swigCPtr, sn, tm, flag, overWrite, dataSize, data);
  }

  public void Clear() {
    pmpPINVOKE.PMPDBSBatchListPtr_Clear(swigCPtr);
  }
}

}
