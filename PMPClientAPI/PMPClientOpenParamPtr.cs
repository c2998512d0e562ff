/*
 * Wraps a native smart pointer to the client's open parameters and forwards each getter and setter
 * to a native entry point, passing the held handle. Wrappers built by the public constructors own
 * their native pointer. Dispose, whether called explicitly or from the finalizer, deletes the
 * native pointer only when it is owned, then zeroes the handle so a second call does nothing.
 * Results of Swap, __ref__ and __deref__ are built without ownership, so disposing them frees
 * nothing. The calls that can raise a native argument error check the per-thread pending exception
 * afterwards and throw it.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPClientOpenParamPtr : IDisposable {
  /// <summary>
  /// Native address of the wrapped pointer. Inside a native call, the HandleRef keeps this wrapper
  /// reachable, so the finalizer cannot delete the target mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal PMPClientOpenParamPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPClientOpenParamPtr obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPClientOpenParamPtr() {
    // If Dispose was never called, the native delete happens here, on the finalizer thread.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zero check make Dispose idempotent. A second call, or the finalizer after
    // an explicit call, finds a zero handle and deletes nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPClientOpenParamPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PMPClientOpenParamPtr() : this(pmpPINVOKE.new_PMPClientOpenParamPtr__SWIG_0(), true) {
  }

  public PMPClientOpenParamPtr(PMPClientOpenParam p) : this(pmpPINVOKE.new_PMPClientOpenParamPtr__SWIG_1(PMPClientOpenParam.getCPtr(p)), true) {
  }

  public PMPClientOpenParamPtr(PMPClientOpenParamPtr right) : this(pmpPINVOKE.new_PMPClientOpenParamPtr__SWIG_2(PMPClientOpenParamPtr.getCPtr(right)), true) {
    // A bad argument reported by the native copy is thrown here, after the wrapper has already
    // been built around whatever pointer came back.
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PMPClientOpenParamPtr Swap(PMPClientOpenParamPtr a) {
    // Built with ownership false, so disposing the result never deletes anything. The pending
    // check turns a native argument error into an exception.
    PMPClientOpenParamPtr ret = new PMPClientOpenParamPtr(pmpPINVOKE.PMPClientOpenParamPtr_Swap(swigCPtr, PMPClientOpenParamPtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPClientOpenParam __ref__() {
    return new PMPClientOpenParam(pmpPINVOKE.PMPClientOpenParamPtr___ref__(swigCPtr), false);
  }

  public PMPClientOpenParam __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPClientOpenParamPtr___deref__(swigCPtr);
    // A zero native pointer, as from an empty pointer, yields null rather than a wrapper around
    // address zero.
    return (cPtr == IntPtr.Zero) ? null : new PMPClientOpenParam(cPtr, false);
  }

  public void Reset(PMPClientOpenParam p) {
    pmpPINVOKE.PMPClientOpenParamPtr_Reset__SWIG_0(swigCPtr, PMPClientOpenParam.getCPtr(p));
  }

  public void Reset() {
    pmpPINVOKE.PMPClientOpenParamPtr_Reset__SWIG_1(swigCPtr);
  }

  public bool IsNull() {
    return pmpPINVOKE.PMPClientOpenParamPtr_IsNull(swigCPtr);
  }

  public PMPProxyParamPtr GetProxy() {
    // Each call returns a new owning wrapper, which the caller should dispose.
    return new PMPProxyParamPtr(pmpPINVOKE.PMPClientOpenParamPtr_GetProxy(swigCPtr), true);
  }

  public PMPConnectionType GetConnectionType() {
    // The int is cast straight to the enum with no range check, so an unknown native value comes
    // back as an undefined member.
    return (PMPConnectionType)pmpPINVOKE.PMPClientOpenParamPtr_GetConnectionType(swigCPtr);
  }

  public void SetConnectionType(PMPConnectionType Value) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetConnectionType(swigCPtr, (int)Value);
  }

  public string GetServerAddress() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetServerAddress(swigCPtr);
  }

  public void SetServerAddress(string arg0) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetServerAddress(swigCPtr, arg0);
  }

  public string GetUserName() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetUserName(swigCPtr);
  }

  public void SetUserName(string arg0) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetUserName(swigCPtr, arg0);
  }

  public string GetPassword() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetPassword(swigCPtr);
  }

  public void SetPassword(string arg0) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetPassword(swigCPtr, arg0);
  }

  public bool GetRelogin() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetRelogin(swigCPtr);
  }

  public void SetRelogin(bool arg0) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetRelogin(swigCPtr, arg0);
  }

  public string GetLoginParam() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetLoginParam(swigCPtr);
  }

  public void SetLoginParam(string arg0) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetLoginParam(swigCPtr, arg0);
  }

  public string GetTrustedCA() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetTrustedCA(swigCPtr);
  }

  public void SetTrustedCA(string arg0) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetTrustedCA(swigCPtr, arg0);
  }

  public int GetHeartBeatInterval() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetHeartBeatInterval(swigCPtr);
  }

  public void SetHeartBeatInterval(int arg0) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetHeartBeatInterval(swigCPtr, arg0);
  }

  public bool GetEnableSSL() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetEnableSSL(swigCPtr);
  }

  public void SetEnableSSL(bool arg0) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetEnableSSL(swigCPtr, arg0);
  }

  public string GetConnectionID() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetConnectionID(swigCPtr);
  }

  public void SetConnectionID(string arg0) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetConnectionID(swigCPtr, arg0);
  }

  public string GetSessionID() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetSessionID(swigCPtr);
  }

  public void SetSessionID(string arg0) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetSessionID(swigCPtr, arg0);
  }

  public uint GetConnectTimeOut() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetConnectTimeOut(swigCPtr);
  }

  public void SetConnectTimeOut(uint seconds) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetConnectTimeOut(swigCPtr, seconds);
  }

  public bool GetAutoReOpen() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetAutoReOpen(swigCPtr);
  }

  public void SetAutoReOpen(bool b) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetAutoReOpen(swigCPtr, b);
  }

  public bool GetAutoReLogin() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetAutoReLogin(swigCPtr);
  }

  public void SetAutoReLogin(bool b) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetAutoReLogin(swigCPtr, b);
  }

  public uint GetAutoReOpenInterval() {
    return pmpPINVOKE.PMPClientOpenParamPtr_GetAutoReOpenInterval(swigCPtr);
  }

  public void SetAutoReOpenInterval(uint seconds) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetAutoReOpenInterval(swigCPtr, seconds);
  }
}

}
