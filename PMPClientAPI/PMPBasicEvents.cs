/*
 * Wraps a native event-handler object behind a pointer held in a HandleRef and forwards
 * OnUserEvent to it through pmpPINVOKE. Dispose, which the finalizer also runs, deletes the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPBasicEvents : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPBasicEvents(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPBasicEvents obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPBasicEvents() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose or the finalizer
          // cannot delete the same object again.
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPBasicEvents(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void OnUserEvent(int eventID, int iParam32, long iParam64) {
    pmpPINVOKE.PMPBasicEvents_OnUserEvent(swigCPtr, eventID, iParam32, iParam64);
  }

}

}
