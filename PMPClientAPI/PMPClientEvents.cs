/*
 * Wraps a native client event-handler object so that managed code can call its five callbacks.
 * Each callback passes its arguments to pmpPINVOKE as raw handles, then rethrows any exception the
 * native side left pending. The native pointer is kept twice: upcast for the base class, and
 * unchanged here. Dispose frees it only while this wrapper owns the memory.
 */
namespace PMPClientAPI {

using System;
using System.Runtime.InteropServices;

public class PMPClientEvents : PMPBasicEvents {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by PMPClientEvents_SWIGUpcast, while swigCPtr keeps the
  /// unconverted pointer for calls made by this class.
  /// </summary>
  internal PMPClientEvents(IntPtr cPtr, bool cMemoryOwn) : base(pmpPINVOKE.PMPClientEvents_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPClientEvents obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPClientEvents() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Zeroing the handle below makes any later Dispose, including the finalizer's, skip the
      // delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPClientEvents(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void OnOpen(PMPClientPtr clt, string address) {
    pmpPINVOKE.PMPClientEvents_OnOpen(swigCPtr, PMPClientPtr.getCPtr(clt), address);
    // This is checked after every call, so native errors surface as managed exceptions.
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnOpenning(PMPClientPtr clt, string address) {
    pmpPINVOKE.PMPClientEvents_OnOpenning(swigCPtr, PMPClientPtr.getCPtr(clt), address);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnMessage(PMPClientPtr clt, PMPClientMessagePtr msg) {
    pmpPINVOKE.PMPClientEvents_OnMessage(swigCPtr, PMPClientPtr.getCPtr(clt), PMPClientMessagePtr.getCPtr(msg));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnClose(PMPClientPtr clt, PMPErrorCodePtr err) {
    pmpPINVOKE.PMPClientEvents_OnClose(swigCPtr, PMPClientPtr.getCPtr(clt), PMPErrorCodePtr.getCPtr(err));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnDBSResponse(PMPClientPtr clt, PMPDBSCommandPtr msg) {
    pmpPINVOKE.PMPClientEvents_OnDBSResponse(swigCPtr, PMPClientPtr.getCPtr(clt), PMPDBSCommandPtr.getCPtr(msg));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
