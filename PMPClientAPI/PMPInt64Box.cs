/*
 * Holds a 64-bit integer in a native object and exposes it through the value property, which reads
 * and writes the native field on every access. The public constructor creates an owned native box
 * that Dispose or the finalizer deletes.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPInt64Box : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPInt64Box(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null box maps to a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(PMPInt64Box obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPInt64Box() {
    Dispose();
  }

  public virtual void Dispose() {
    // The box is deleted only when owned, and the handle is zeroed so repeat calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPInt64Box(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public long value {
    set {
      // Inside set, value is the setter's implicit long parameter, not this property, so the call
      // does not recurse.
      pmpPINVOKE.PMPInt64Box_value_set(swigCPtr, value);
    } 
    get {
      // Each read goes to native memory, with no managed cached copy.
      return pmpPINVOKE.PMPInt64Box_value_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates an owned native box; dispose it to free the native memory.
  /// </summary>
  public PMPInt64Box() : this(pmpPINVOKE.new_PMPInt64Box(), true) {
  }

}

}
