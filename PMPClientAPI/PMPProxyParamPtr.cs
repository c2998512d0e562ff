/*
 * Wraps a native smart-pointer object that refers to a PMPProxyParam and exposes construction,
 * swap, reset and a null check. Its proxy getters and setters go through the pointer without first
 * building a PMPProxyParam wrapper. Every public constructor creates an owning wrapper, so Dispose
 * deletes the native pointer object. The PMPProxyParam wrappers returned by __ref__ and __deref__
 * own nothing and depend on the pointed-to object staying alive. The copy constructor and Swap
 * check pmpPINVOKE.SWIGPendingException right after the native call and rethrow any recorded
 * error.
 */
namespace PMPClientAPI {

using System;

public class PMPProxyParamPtr : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPProxyParamPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(PMPProxyParamPtr obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPProxyParamPtr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPProxyParamPtr(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PMPProxyParamPtr() : this(pmpPINVOKE.new_PMPProxyParamPtr__SWIG_0(), true) {
  }

  /// <summary>
  /// Passing null gives the native constructor a zero handle through getCPtr.
  /// </summary>
  public PMPProxyParamPtr(PMPProxyParam p) : this(pmpPINVOKE.new_PMPProxyParamPtr__SWIG_1(PMPProxyParam.getCPtr(p)), true) {
  }

  public PMPProxyParamPtr(PMPProxyParamPtr right) : this(pmpPINVOKE.new_PMPProxyParamPtr__SWIG_2(PMPProxyParamPtr.getCPtr(right)), true) {
    // The wrapper already owns its native object when this check rethrows a native error.
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PMPProxyParamPtr Swap(PMPProxyParamPtr a) {
    // The result is built with ownership false, so disposing it never deletes the native object it
    // refers to.
    PMPProxyParamPtr ret = new PMPProxyParamPtr(pmpPINVOKE.PMPProxyParamPtr_Swap(swigCPtr, PMPProxyParamPtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPProxyParam __ref__() {
    // Unlike __deref__, this does not check for zero, so a zero pointer still produces a non-null
    // wrapper.
    return new PMPProxyParam(pmpPINVOKE.PMPProxyParamPtr___ref__(swigCPtr), false);
  }

  public PMPProxyParam __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPProxyParamPtr___deref__(swigCPtr);
    // Returns null when the native pointer is zero, for example on an empty pointer object.
    return (cPtr == IntPtr.Zero) ? null : new PMPProxyParam(cPtr, false);
  }

  public void Reset(PMPProxyParam p) {
    pmpPINVOKE.PMPProxyParamPtr_Reset__SWIG_0(swigCPtr, PMPProxyParam.getCPtr(p));
  }

  public void Reset() {
    pmpPINVOKE.PMPProxyParamPtr_Reset__SWIG_1(swigCPtr);
  }

  public bool IsNull() {
    return pmpPINVOKE.PMPProxyParamPtr_IsNull(swigCPtr);
  }

  public string GetAddress() {
    return pmpPINVOKE.PMPProxyParamPtr_GetAddress(swigCPtr);
  }

  public void SetAddress(string arg0) {
    pmpPINVOKE.PMPProxyParamPtr_SetAddress(swigCPtr, arg0);
  }

  public string GetPassword() {
    return pmpPINVOKE.PMPProxyParamPtr_GetPassword(swigCPtr);
  }

  public void SetPassword(string arg0) {
    pmpPINVOKE.PMPProxyParamPtr_SetPassword(swigCPtr, arg0);
  }

  /// <summary>
  /// Like PMPProxyParam.GetType, this shadows object.GetType() and casts the native int to
  /// PMPProxyType.
  /// </summary>
  public PMPProxyType GetType() {
    return (PMPProxyType)pmpPINVOKE.PMPProxyParamPtr_GetType(swigCPtr);
  }

  public void SetType(PMPProxyType arg0) {
    pmpPINVOKE.PMPProxyParamPtr_SetType(swigCPtr, (int)arg0);
  }

  public string GetUserName() {
    return pmpPINVOKE.PMPProxyParamPtr_GetUserName(swigCPtr);
  }

  public void SetUserName(string arg0) {
    pmpPINVOKE.PMPProxyParamPtr_SetUserName(swigCPtr, arg0);
  }

}

}
