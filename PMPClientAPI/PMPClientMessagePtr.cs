/*
 * Wraps a native smart pointer to a client message. It can be created empty, from a message, or as
 * a copy of another pointer, and it can be reset, swapped, tested for null and dereferenced. The
 * same getters as PMPClientMessage are forwarded through the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPClientMessagePtr : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True for every wrapper made by the public constructors, so disposing one deletes its native
  /// pointer object; false for the result of Swap.
  /// </summary>
  protected bool swigCMemOwn;

  internal PMPClientMessagePtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPClientMessagePtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPClientMessagePtr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPClientMessagePtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned pointer with no message; IsNull can report that state.
  /// </summary>
  public PMPClientMessagePtr() : this(pmpPINVOKE.new_PMPClientMessagePtr__SWIG_0(), true) {
  }

  public PMPClientMessagePtr(PMPClientMessage p) : this(pmpPINVOKE.new_PMPClientMessagePtr__SWIG_1(PMPClientMessage.getCPtr(p)), true) {
  }

  /// <summary>
  /// Copies the native pointer from right; a null right is passed as a zero handle, and any native
  /// failure surfaces as the pending exception below.
  /// </summary>
  public PMPClientMessagePtr(PMPClientMessagePtr right) : this(pmpPINVOKE.new_PMPClientMessagePtr__SWIG_2(PMPClientMessagePtr.getCPtr(right)), true) {
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PMPClientMessagePtr Swap(PMPClientMessagePtr a) {
    // The result is non-owning, so disposing it never deletes the native pointer it refers to.
    PMPClientMessagePtr ret = new PMPClientMessagePtr(pmpPINVOKE.PMPClientMessagePtr_Swap(swigCPtr, PMPClientMessagePtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPClientMessage __ref__() {
    // Unlike __deref__, this wraps the returned pointer even when it is zero, so the caller gets a
    // non-null wrapper either way.
    return new PMPClientMessage(pmpPINVOKE.PMPClientMessagePtr___ref__(swigCPtr), false);
  }

  public PMPClientMessage __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPClientMessagePtr___deref__(swigCPtr);
    // A zero pointer becomes null; any other pointer becomes a non-owning PMPClientMessage.
    return (cPtr == IntPtr.Zero) ? null : new PMPClientMessage(cPtr, false);
  }

  public void Reset(PMPClientMessage p) {
    // Passes the message's handle, or a zero handle when p is null.
    pmpPINVOKE.PMPClientMessagePtr_Reset__SWIG_0(swigCPtr, PMPClientMessage.getCPtr(p));
  }

  public void Reset() {
    pmpPINVOKE.PMPClientMessagePtr_Reset__SWIG_1(swigCPtr);
  }

  public bool IsNull() {
    return pmpPINVOKE.PMPClientMessagePtr_IsNull(swigCPtr);
  }

  public string GetTopicName() {
    return pmpPINVOKE.PMPClientMessagePtr_GetTopicName(swigCPtr);
  }

  public int GetDayNum() {
    return pmpPINVOKE.PMPClientMessagePtr_GetDayNum(swigCPtr);
  }

  public int GetPageNum() {
    return pmpPINVOKE.PMPClientMessagePtr_GetPageNum(swigCPtr);
  }

  public PMPErrorCodePtr GetErrorCode() {
    // The returned wrapper owns its native object; dispose it when done.
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientMessagePtr_GetErrorCode(swigCPtr), true);
  }

  public PMPTopicDataPtr GetFirstData() {
    return new PMPTopicDataPtr(pmpPINVOKE.PMPClientMessagePtr_GetFirstData(swigCPtr), true);
  }

  public PMPTopicDataPtr GetNextData() {
    return new PMPTopicDataPtr(pmpPINVOKE.PMPClientMessagePtr_GetNextData(swigCPtr), true);
  }

}

}
