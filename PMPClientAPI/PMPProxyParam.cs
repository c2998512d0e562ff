/*
 * Wraps a native proxy-settings object behind a HandleRef and forwards each getter and setter for
 * address, password, type and user name to a pmpPINVOKE call. The ownership flag passed at
 * construction decides whether Dispose deletes the native object. PMPProxyParamPtr's __ref__ and
 * __deref__ pass false, so the wrappers they return never delete it.
 */
namespace PMPClientAPI {

using System;

public class PMPProxyParam : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the whole of each native call that receives the
  /// pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPProxyParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(PMPProxyParam obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // method throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPProxyParam() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the ownership flag and zeroing the handle inside the lock makes a second Dispose,
    // or the finalizer after Dispose, do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPProxyParam(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetAddress() {
    return pmpPINVOKE.PMPProxyParam_GetAddress(swigCPtr);
  }

  public virtual void SetAddress(string arg0) {
    pmpPINVOKE.PMPProxyParam_SetAddress(swigCPtr, arg0);
  }

  public virtual string GetPassword() {
    return pmpPINVOKE.PMPProxyParam_GetPassword(swigCPtr);
  }

  public virtual void SetPassword(string arg0) {
    pmpPINVOKE.PMPProxyParam_SetPassword(swigCPtr, arg0);
  }

  /// <summary>
  /// This shadows object.GetType(), so a call through an object-typed reference returns the runtime
  /// Type, not the proxy type. The native int is cast directly to PMPProxyType.
  /// </summary>
  public virtual PMPProxyType GetType() {
    return (PMPProxyType)pmpPINVOKE.PMPProxyParam_GetType(swigCPtr);
  }

  public virtual void SetType(PMPProxyType arg0) {
    pmpPINVOKE.PMPProxyParam_SetType(swigCPtr, (int)arg0);
  }

  public virtual string GetUserName() {
    return pmpPINVOKE.PMPProxyParam_GetUserName(swigCPtr);
  }

  public virtual void SetUserName(string arg0) {
    pmpPINVOKE.PMPProxyParam_SetUserName(swigCPtr, arg0);
  }

}

}
