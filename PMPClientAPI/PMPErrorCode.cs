/*
 * Exposes a native error record (category, numeric value and message) through two wrappers:
 * PMPErrorCode wraps the record itself, and PMPErrorCodePtr wraps a native smart pointer to it.
 * Both keep the native address in swigCPtr and delete it on Dispose or finalization only when
 * swigCMemOwn is set. PMPErrorCode has only an internal constructor, so code outside this assembly
 * gets instances as non-owning views from PMPErrorCodePtr's __ref__ or __deref__. PMPErrorCodePtr
 * also forwards the three getters itself.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPErrorCode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Only this internal constructor exists, so no public code path creates a native error record
  /// directly.
  /// </summary>
  internal PMPErrorCode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(PMPErrorCode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPErrorCode() {
    Dispose();
  }

  public virtual void Dispose() {
    // Dispose follows the same pattern in every wrapper: delete only when owned, then zero the
    // handle so repeat calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPErrorCode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual PMPErrorCategory GetCategory() {
    // These getters are virtual and forward to native code; the int result is cast to
    // PMPErrorCategory without a range check.
    return (PMPErrorCategory)pmpPINVOKE.PMPErrorCode_GetCategory(swigCPtr);
  }

  public virtual int GetValue() {
    return pmpPINVOKE.PMPErrorCode_GetValue(swigCPtr);
  }

  public virtual string GetMsg() {
    return pmpPINVOKE.PMPErrorCode_GetMsg(swigCPtr);
  }

}

public class PMPErrorCodePtr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPErrorCodePtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPErrorCodePtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPErrorCodePtr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPErrorCodePtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned, native smart pointer with nothing attached.
  /// </summary>
  public PMPErrorCodePtr() : this(pmpPINVOKE.new_PMPErrorCodePtr__SWIG_0(), true) {
  }

  /// <summary>
  /// p's address is handed to the native pointer constructor, or a null pointer when p is null.
  /// </summary>
  public PMPErrorCodePtr(PMPErrorCode p) : this(pmpPINVOKE.new_PMPErrorCodePtr__SWIG_1(PMPErrorCode.getCPtr(p)), true) {
  }

  public PMPErrorCodePtr(PMPErrorCodePtr right) : this(pmpPINVOKE.new_PMPErrorCodePtr__SWIG_2(PMPErrorCodePtr.getCPtr(right)), true) {
    // A native copy failure is stored as pending and thrown after construction.
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PMPErrorCodePtr Swap(PMPErrorCodePtr a) {
    // The result does not own its native object, so disposing it frees nothing.
    PMPErrorCodePtr ret = new PMPErrorCodePtr(pmpPINVOKE.PMPErrorCodePtr_Swap(swigCPtr, PMPErrorCodePtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPErrorCode __ref__() {
    // This returns a non-owning wrapper with no zero check, unlike __deref__, which maps zero to
    // null.
    return new PMPErrorCode(pmpPINVOKE.PMPErrorCodePtr___ref__(swigCPtr), false);
  }

  public PMPErrorCode __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPErrorCodePtr___deref__(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new PMPErrorCode(cPtr, false);
  }

  public void Reset(PMPErrorCode p) {
    pmpPINVOKE.PMPErrorCodePtr_Reset__SWIG_0(swigCPtr, PMPErrorCode.getCPtr(p));
  }

  public void Reset() {
    pmpPINVOKE.PMPErrorCodePtr_Reset__SWIG_1(swigCPtr);
  }

  public bool IsNull() {
    return pmpPINVOKE.PMPErrorCodePtr_IsNull(swigCPtr);
  }

  public PMPErrorCategory GetCategory() {
    // These read through the smart pointer directly, so no intermediate PMPErrorCode wrapper is
    // created.
    return (PMPErrorCategory)pmpPINVOKE.PMPErrorCodePtr_GetCategory(swigCPtr);
  }

  public int GetValue() {
    return pmpPINVOKE.PMPErrorCodePtr_GetValue(swigCPtr);
  }

  public string GetMsg() {
    return pmpPINVOKE.PMPErrorCodePtr_GetMsg(swigCPtr);
  }

}

}
