namespace PMPClientAPI {

using System;

/// <summary>
/// Holds one unsigned 32-bit value in a native object that the parameterless constructor creates
/// and owns, so Dispose deletes it. Each get or set of value is a native call with no managed
/// cache.
/// </summary>
public class PMPUIntBox : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPUIntBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(PMPUIntBox obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPUIntBox() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPUIntBox(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint value {
    set {
      // Unlike PMPStringBox, neither accessor checks pmpPINVOKE.SWIGPendingException after the
      // native call.
      pmpPINVOKE.PMPUIntBox_value_set(swigCPtr, value);
    } 
    get {
      return pmpPINVOKE.PMPUIntBox_value_get(swigCPtr);
    } 
  }

  public PMPUIntBox() : this(pmpPINVOKE.new_PMPUIntBox(), true) {
  }

}

}
