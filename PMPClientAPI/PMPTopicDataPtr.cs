/*
 * Wraps a native smart-pointer object that refers to a PMPTopicData. It offers construction, swap,
 * reset and a null check, plus the same topic accessors, which call through the pointer directly.
 * Public constructors, Duplicate and AsFieldList return owning wrappers that Dispose will delete.
 * The PMPTopicData objects from __ref__ and __deref__, and the result of Swap, own nothing. The
 * copy constructor and Swap rethrow any error recorded in pmpPINVOKE.SWIGPendingException after
 * the native call.
 */
namespace PMPClientAPI {

using System;

public class PMPTopicDataPtr : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPTopicDataPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(PMPTopicDataPtr obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPTopicDataPtr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPTopicDataPtr(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PMPTopicDataPtr() : this(pmpPINVOKE.new_PMPTopicDataPtr__SWIG_0(), true) {
  }

  /// <summary>
  /// A null PMPTopicData becomes a zero handle through getCPtr before the native constructor sees
  /// it.
  /// </summary>
  public PMPTopicDataPtr(PMPTopicData p) : this(pmpPINVOKE.new_PMPTopicDataPtr__SWIG_1(PMPTopicData.getCPtr(p)), true) {
  }

  public PMPTopicDataPtr(PMPTopicDataPtr right) : this(pmpPINVOKE.new_PMPTopicDataPtr__SWIG_2(PMPTopicDataPtr.getCPtr(right)), true) {
    // The wrapper already owns its native object when this check rethrows a native error.
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PMPTopicDataPtr Swap(PMPTopicDataPtr a) {
    // Built with ownership false, so disposing the returned wrapper leaves its native object
    // alone.
    PMPTopicDataPtr ret = new PMPTopicDataPtr(pmpPINVOKE.PMPTopicDataPtr_Swap(swigCPtr, PMPTopicDataPtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPTopicData __ref__() {
    // There is no zero check here, unlike __deref__, so the result is never null.
    return new PMPTopicData(pmpPINVOKE.PMPTopicDataPtr___ref__(swigCPtr), false);
  }

  public PMPTopicData __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPTopicDataPtr___deref__(swigCPtr);
    // Returns null when the native pointer is zero.
    return (cPtr == IntPtr.Zero) ? null : new PMPTopicData(cPtr, false);
  }

  public void Reset(PMPTopicData p) {
    pmpPINVOKE.PMPTopicDataPtr_Reset__SWIG_0(swigCPtr, PMPTopicData.getCPtr(p));
  }

  public void Reset() {
    pmpPINVOKE.PMPTopicDataPtr_Reset__SWIG_1(swigCPtr);
  }

  public bool IsNull() {
    return pmpPINVOKE.PMPTopicDataPtr_IsNull(swigCPtr);
  }

  public PMPTopicDataPtr Duplicate() {
    // Returns a new owning wrapper, separate from this one, so both need disposing.
    return new PMPTopicDataPtr(pmpPINVOKE.PMPTopicDataPtr_Duplicate(swigCPtr), true);
  }

  public string GetTopicName() {
    return pmpPINVOKE.PMPTopicDataPtr_GetTopicName(swigCPtr);
  }

  public int GetPageNum() {
    return pmpPINVOKE.PMPTopicDataPtr_GetPageNum(swigCPtr);
  }

  public int GetItemIndex() {
    return pmpPINVOKE.PMPTopicDataPtr_GetItemIndex(swigCPtr);
  }

  public SWIGTYPE_p_unsigned_char GetAddress() {
    // A zero native address gives null. Otherwise the returned wrapper never frees the bytes.
    IntPtr cPtr = pmpPINVOKE.PMPTopicDataPtr_GetAddress(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public int GetSize() {
    return pmpPINVOKE.PMPTopicDataPtr_GetSize(swigCPtr);
  }

  public PMPDataFormat GetFormat() {
    return (PMPDataFormat)pmpPINVOKE.PMPTopicDataPtr_GetFormat(swigCPtr);
  }

  public PMPFieldListPtr AsFieldList() {
    return new PMPFieldListPtr(pmpPINVOKE.PMPTopicDataPtr_AsFieldList(swigCPtr), true);
  }

}

}
