/*
 * Holds the settings for opening a client connection in a native object: connection type, server
 * address, user name and password, login options, trusted CA, heartbeat interval, SSL flag,
 * connection and session IDs, connect timeout and automatic re-open and re-login. Each Get/Set
 * pair reads or writes one native field directly, with no checks or caching on the managed side.
 * Proxy settings are reached through GetProxy.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPClientOpenParam : IDisposable {
  /// <summary>
  /// Native pointer; HandleRef keeps this wrapper alive for each native call, and Dispose resets it
  /// to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor; only when true does Dispose delete the native settings object.
  /// </summary>
  protected bool swigCMemOwn;

  internal PMPClientOpenParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPClientOpenParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPClientOpenParam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A second Dispose, including one from the finalizer, finds the handle already zero and does
      // nothing but suppress finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPClientOpenParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PMPProxyParamPtr GetProxy() {
    // Returns an owning wrapper, so disposing it deletes the native proxy-parameter holder it
    // wraps.
    return new PMPProxyParamPtr(pmpPINVOKE.PMPClientOpenParam_GetProxy(swigCPtr), true);
  }

  public virtual PMPConnectionType GetConnectionType() {
    // The native side returns an int that is cast straight to the enum, so a value with no named
    // member still comes back as that number.
    return (PMPConnectionType)pmpPINVOKE.PMPClientOpenParam_GetConnectionType(swigCPtr);
  }

  public virtual void SetConnectionType(PMPConnectionType Value) {
    // Sent to native code as the enum's underlying int value.
    pmpPINVOKE.PMPClientOpenParam_SetConnectionType(swigCPtr, (int)Value);
  }

  public virtual string GetServerAddress() {
    return pmpPINVOKE.PMPClientOpenParam_GetServerAddress(swigCPtr);
  }

  public virtual void SetServerAddress(string arg0) {
    // Strings are marshalled on each call; the native object holds the value afterwards, so the C#
    // string can be dropped.
    pmpPINVOKE.PMPClientOpenParam_SetServerAddress(swigCPtr, arg0);
  }

  public virtual string GetUserName() {
    return pmpPINVOKE.PMPClientOpenParam_GetUserName(swigCPtr);
  }

  public virtual void SetUserName(string arg0) {
    pmpPINVOKE.PMPClientOpenParam_SetUserName(swigCPtr, arg0);
  }

  public virtual string GetPassword() {
    return pmpPINVOKE.PMPClientOpenParam_GetPassword(swigCPtr);
  }

  public virtual void SetPassword(string arg0) {
    pmpPINVOKE.PMPClientOpenParam_SetPassword(swigCPtr, arg0);
  }

  public virtual bool GetRelogin() {
    return pmpPINVOKE.PMPClientOpenParam_GetRelogin(swigCPtr);
  }

  public virtual void SetRelogin(bool arg0) {
    pmpPINVOKE.PMPClientOpenParam_SetRelogin(swigCPtr, arg0);
  }

  public virtual string GetLoginParam() {
    return pmpPINVOKE.PMPClientOpenParam_GetLoginParam(swigCPtr);
  }

  public virtual void SetLoginParam(string arg0) {
    pmpPINVOKE.PMPClientOpenParam_SetLoginParam(swigCPtr, arg0);
  }

  public virtual string GetTrustedCA() {
    return pmpPINVOKE.PMPClientOpenParam_GetTrustedCA(swigCPtr);
  }

  public virtual void SetTrustedCA(string arg0) {
    pmpPINVOKE.PMPClientOpenParam_SetTrustedCA(swigCPtr, arg0);
  }

  public virtual int GetHeartBeatInterval() {
    return pmpPINVOKE.PMPClientOpenParam_GetHeartBeatInterval(swigCPtr);
  }

  public virtual void SetHeartBeatInterval(int arg0) {
    pmpPINVOKE.PMPClientOpenParam_SetHeartBeatInterval(swigCPtr, arg0);
  }

  public virtual bool GetEnableSSL() {
    return pmpPINVOKE.PMPClientOpenParam_GetEnableSSL(swigCPtr);
  }

  public virtual void SetEnableSSL(bool arg0) {
    pmpPINVOKE.PMPClientOpenParam_SetEnableSSL(swigCPtr, arg0);
  }

  public virtual string GetConnectionID() {
    return pmpPINVOKE.PMPClientOpenParam_GetConnectionID(swigCPtr);
  }

  public virtual void SetConnectionID(string arg0) {
    pmpPINVOKE.PMPClientOpenParam_SetConnectionID(swigCPtr, arg0);
  }

  public virtual string GetSessionID() {
    return pmpPINVOKE.PMPClientOpenParam_GetSessionID(swigCPtr);
  }

  public virtual void SetSessionID(string arg0) {
    pmpPINVOKE.PMPClientOpenParam_SetSessionID(swigCPtr, arg0);
  }

  public virtual uint GetConnectTimeOut() {
    return pmpPINVOKE.PMPClientOpenParam_GetConnectTimeOut(swigCPtr);
  }

  public virtual void SetConnectTimeOut(uint seconds) {
    // The parameter is named seconds; as a uint it cannot be negative.
    pmpPINVOKE.PMPClientOpenParam_SetConnectTimeOut(swigCPtr, seconds);
  }

  public virtual bool GetAutoReOpen() {
    return pmpPINVOKE.PMPClientOpenParam_GetAutoReOpen(swigCPtr);
  }

  public virtual void SetAutoReOpen(bool b) {
    pmpPINVOKE.PMPClientOpenParam_SetAutoReOpen(swigCPtr, b);
  }

  public virtual bool GetAutoReLogin() {
    return pmpPINVOKE.PMPClientOpenParam_GetAutoReLogin(swigCPtr);
  }

  public virtual void SetAutoReLogin(bool b) {
    pmpPINVOKE.PMPClientOpenParam_SetAutoReLogin(swigCPtr, b);
  }

  public virtual uint GetAutoReOpenInterval() {
    return pmpPINVOKE.PMPClientOpenParam_GetAutoReOpenInterval(swigCPtr);
  }

  public virtual void SetAutoReOpenInterval(uint seconds) {
    // The parameter is named seconds; this interval goes with the automatic re-open that
    // SetAutoReOpen turns on or off.
    pmpPINVOKE.PMPClientOpenParam_SetAutoReOpenInterval(swigCPtr, seconds);
  }
}

}
