/*
 * Wraps a native client message and reads its topic name, day number, page number, error code and
 * data through native calls keyed by the held pointer. Getters that return pointer wrappers give
 * the caller an owning wrapper, which must be disposed to release the native copy.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPClientMessage : IDisposable {
  /// <summary>
  /// Native pointer; HandleRef keeps this wrapper alive during each call. Dispose resets it to
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPClientMessage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPClientMessage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPClientMessage() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only owning wrappers delete; wrappers made with false, as __ref__ and __deref__ return,
        // just drop the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPClientMessage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetTopicName() {
    return pmpPINVOKE.PMPClientMessage_GetTopicName(swigCPtr);
  }

  public virtual int GetDayNum() {
    return pmpPINVOKE.PMPClientMessage_GetDayNum(swigCPtr);
  }

  public virtual int GetPageNum() {
    return pmpPINVOKE.PMPClientMessage_GetPageNum(swigCPtr);
  }

  public PMPErrorCodePtr GetErrorCode() {
    // Owning wrapper (true), so disposing the returned object deletes the native error-code holder
    // it wraps.
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientMessage_GetErrorCode(swigCPtr), true);
  }

  public PMPTopicDataPtr GetFirstData() {
    // The returned data wrapper is owning as well, for the same reason as GetErrorCode.
    return new PMPTopicDataPtr(pmpPINVOKE.PMPClientMessage_GetFirstData(swigCPtr), true);
  }

  public PMPTopicDataPtr GetNextData() {
    return new PMPTopicDataPtr(pmpPINVOKE.PMPClientMessage_GetNextData(swigCPtr), true);
  }

}

}
