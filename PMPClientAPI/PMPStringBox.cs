/*
 * Holds one string in a native object created by the parameterless constructor. That constructor
 * takes ownership, so Dispose deletes the native object. Each read or write of value calls native
 * code, keeps no managed copy, and rethrows any exception recorded in
 * pmpPINVOKE.SWIGPendingException.
 */
namespace PMPClientAPI {

using System;

public class PMPStringBox : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPStringBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(PMPStringBox obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPStringBox() {
    Dispose();
  }

  /// <summary>
  /// The lock, the ownership check and the handle reset make repeated Dispose calls and a later
  /// finalizer do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPStringBox(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string value {
    set {
      // The setter argument is the C# implicit value, so this passes the new string, not the
      // property.
      pmpPINVOKE.PMPStringBox_value_set(swigCPtr, value);
      if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = pmpPINVOKE.PMPStringBox_value_get(swigCPtr);
      if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public PMPStringBox() : this(pmpPINVOKE.new_PMPStringBox(), true) {
  }

}

}
