/*
 * Holds a single bool in native memory. The public constructor allocates it and takes ownership,
 * the value property reads or writes the native field on each access, and Dispose frees it once.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPBoolBox : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPBoolBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPBoolBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPBoolBox() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPBoolBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool value {
    // Nothing is cached on the managed side, so each get returns the native field as it is at that
    // moment.
    set {
      pmpPINVOKE.PMPBoolBox_value_set(swigCPtr, value);
    } 
    get {
      return pmpPINVOKE.PMPBoolBox_value_get(swigCPtr);
    } 
  }

  public PMPBoolBox() : this(pmpPINVOKE.new_PMPBoolBox(), true) {
  }

}

}
