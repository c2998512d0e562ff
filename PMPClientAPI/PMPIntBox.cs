/*
 * Holds a 32-bit integer in a native object and exposes it through the value property, which reads
 * and writes the native field on every access. The public constructor creates an owned native box
 * that Dispose or the finalizer deletes.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPIntBox : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPIntBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null box maps to a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(PMPIntBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPIntBox() {
    Dispose();
  }

  public virtual void Dispose() {
    // The box is deleted only when owned, and the handle is zeroed so repeat calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPIntBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int value {
    set {
      // Here value is the setter's implicit int parameter, not the property, so this does not call
      // the setter again.
      pmpPINVOKE.PMPIntBox_value_set(swigCPtr, value);
    } 
    get {
      // Each read goes to native memory, with no cached managed copy.
      return pmpPINVOKE.PMPIntBox_value_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates an owned native box; dispose it to free the native memory.
  /// </summary>
  public PMPIntBox() : this(pmpPINVOKE.new_PMPIntBox(), true) {
  }

}

}
