using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

/// <summary>
/// Owning wrapper around a native shared pointer to the open parameters; the getters and setters
/// act on the pointed-to object.
/// </summary>
public class PMPClientOpenParamPtr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPClientOpenParamPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPClientOpenParamPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPClientOpenParamPtr() {
    Dispose();
  }

  public virtual void Dispose() {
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

  /// <summary>
  /// Creates an empty pointer; IsNull is true until Reset assigns an object.
  /// </summary>
  public PMPClientOpenParamPtr() : this(pmpPINVOKE.new_PMPClientOpenParamPtr__SWIG_0(), true) {
  }

  /// <summary>
  /// The native pointer takes over p, so p must not be freed separately afterwards.
  /// </summary>
  public PMPClientOpenParamPtr(PMPClientOpenParam p) : this(pmpPINVOKE.new_PMPClientOpenParamPtr__SWIG_1(PMPClientOpenParam.getCPtr(p)), true) {
  }

  /// <summary>
  /// Copies the native pointer, so both wrappers refer to the same parameters; a native error
  /// thrown while copying surfaces as an exception.
  /// </summary>
  public PMPClientOpenParamPtr(PMPClientOpenParamPtr right) : this(pmpPINVOKE.new_PMPClientOpenParamPtr__SWIG_2(PMPClientOpenParamPtr.getCPtr(right)), true) {
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is non-owning because it refers to this pointer's own storage, so disposing it
  /// frees nothing.
  /// </summary>
  public PMPClientOpenParamPtr Swap(PMPClientOpenParamPtr a) {
    PMPClientOpenParamPtr ret = new PMPClientOpenParamPtr(pmpPINVOKE.PMPClientOpenParamPtr_Swap(swigCPtr, PMPClientOpenParamPtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of the pointee; valid only while this pointer keeps it alive.
  /// </summary>
  public PMPClientOpenParam __ref__() {
    return new PMPClientOpenParam(pmpPINVOKE.PMPClientOpenParamPtr___ref__(swigCPtr), false);
  }

  /// <summary>
  /// Returns null when the pointer is empty, unlike __ref__, which always wraps the address.
  /// </summary>
  public PMPClientOpenParam __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPClientOpenParamPtr___deref__(swigCPtr);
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

  /// <summary>
  /// Each call yields a new owning wrapper that should be disposed independently of this one.
  /// </summary>
  public PMPProxyParamPtr GetProxy() {
    return new PMPProxyParamPtr(pmpPINVOKE.PMPClientOpenParamPtr_GetProxy(swigCPtr), true);
  }

  public PMPConnectionType GetConnectionType() {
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

  /// <summary>
  /// Timeout value is unsigned, so negative values cannot be expressed; the setter names it in
  /// seconds.
  /// </summary>
  public uint GetConnectTimeOut() {
    uint ret = pmpPINVOKE.PMPClientOpenParamPtr_GetConnectTimeOut(swigCPtr);
    return ret;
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
    uint ret = pmpPINVOKE.PMPClientOpenParamPtr_GetAutoReOpenInterval(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Interval between automatic reopen attempts, in seconds; it matters only while auto reopen is
  /// enabled.
  /// </summary>
  public void SetAutoReOpenInterval(uint seconds) {
    pmpPINVOKE.PMPClientOpenParamPtr_SetAutoReOpenInterval(swigCPtr, seconds);
  }
}

/// <summary>
/// Owning wrapper around the native client; Intialize and Open are separate native steps, and Close
/// and Terminate are their counterparts.
/// </summary>
public class PMPClientPtr : System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPClientPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPClientPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPClientPtr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPClientPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PMPClientPtr() : this(pmpPINVOKE.new_PMPClientPtr__SWIG_0(), true) {
  }

  public PMPClientPtr(PMPClient p) : this(pmpPINVOKE.new_PMPClientPtr__SWIG_1(PMPClient.getCPtr(p)), true) {
  }

  public PMPClientPtr(PMPClientPtr right) : this(pmpPINVOKE.new_PMPClientPtr__SWIG_2(PMPClientPtr.getCPtr(right)), true) {
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning result, as in PMPClientOpenParamPtr.Swap.
  /// </summary>
  public PMPClientPtr Swap(PMPClientPtr a) {
    PMPClientPtr ret = new PMPClientPtr(pmpPINVOKE.PMPClientPtr_Swap(swigCPtr, PMPClientPtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPClient __ref__() {
    return new PMPClient(pmpPINVOKE.PMPClientPtr___ref__(swigCPtr), false);
  }

  public PMPClient __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPClientPtr___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PMPClient(cPtr, false);
  }

  public void Reset(PMPClient p) {
    pmpPINVOKE.PMPClientPtr_Reset__SWIG_0(swigCPtr, PMPClient.getCPtr(p));
  }

  public void Reset() {
    pmpPINVOKE.PMPClientPtr_Reset__SWIG_1(swigCPtr);
  }

  public bool IsNull() {
    return pmpPINVOKE.PMPClientPtr_IsNull(swigCPtr);
  }

  public bool Intialize() {
    return pmpPINVOKE.PMPClientPtr_Intialize(swigCPtr);
  }

  public void Terminate() {
    pmpPINVOKE.PMPClientPtr_Terminate(swigCPtr);
  }

  /// <summary>
  /// Returns an owning pointer to the client's open parameters; changes made through it act on the
  /// client's own parameters.
  /// </summary>
  public PMPClientOpenParamPtr GetOpenParam() {
    return new PMPClientOpenParamPtr(pmpPINVOKE.PMPClientPtr_GetOpenParam(swigCPtr), true);
  }

  /// <summary>
  /// Failures come back as an error code object, not an exception; check it before assuming the
  /// client is open.
  /// </summary>
  public PMPErrorCodePtr Open() {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_Open(swigCPtr), true);
  }

  public void Close() {
    pmpPINVOKE.PMPClientPtr_Close(swigCPtr);
  }

  public bool IsOpenned() {
    return pmpPINVOKE.PMPClientPtr_IsOpenned(swigCPtr);
  }

  public PMPErrorCodePtr HeartBeat() {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_HeartBeat(swigCPtr), true);
  }

  public PMPErrorCodePtr AddSubscribeRequest(string name, bool bEnabled, string param) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddSubscribeRequest(swigCPtr, name, bEnabled, param), true);
  }

  /// <summary>
  /// Query and subscribe requests are added here and sent together by SubmitRequest.
  /// </summary>
  public PMPErrorCodePtr AddQueryRequest(string name, int dayNum, uint pageNum, string param) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddQueryRequest(swigCPtr, name, dayNum, pageNum, param), true);
  }

  public PMPErrorCodePtr SubmitRequest() {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_SubmitRequest(swigCPtr), true);
  }

  public bool PostUserEvent(int eventID, int iParam32, long iParam64) {
    bool ret = pmpPINVOKE.PMPClientPtr_PostUserEvent(swigCPtr, eventID, iParam32, iParam64);
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper for the reply command; a native error while sending is rethrown as
  /// an exception.
  /// </summary>
  public PMPDBSCommandPtr SendRequest(PMPDBSCommandPtr arg0) {
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.PMPClientPtr_SendRequest(swigCPtr, PMPDBSCommandPtr.getCPtr(arg0)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SendDBSRequest(PMPDBSCommandPtr cmd) {
    bool ret = pmpPINVOKE.PMPClientPtr_SendDBSRequest(swigCPtr, PMPDBSCommandPtr.getCPtr(cmd));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads with fewer trailing strings call separate native entry points, so the omitted fields
  /// take whatever defaults the native side applies.
  /// </summary>
  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name, string SN, string Time, string Flag, string OverWrite, string Data) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddDBSRequest__SWIG_0(swigCPtr, topicname, parampairs, Name, SN, Time, Flag, OverWrite, Data), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name, string SN, string Time, string Flag, string OverWrite) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddDBSRequest__SWIG_1(swigCPtr, topicname, parampairs, Name, SN, Time, Flag, OverWrite), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name, string SN, string Time, string Flag) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddDBSRequest__SWIG_2(swigCPtr, topicname, parampairs, Name, SN, Time, Flag), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name, string SN, string Time) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddDBSRequest__SWIG_3(swigCPtr, topicname, parampairs, Name, SN, Time), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name, string SN) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddDBSRequest__SWIG_4(swigCPtr, topicname, parampairs, Name, SN), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddDBSRequest__SWIG_5(swigCPtr, topicname, parampairs, Name), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddDBSRequest__SWIG_6(swigCPtr, topicname, parampairs), true);
  }

  /// <summary>
  /// Typed form of the insert; dataSize is passed through as given, so it should describe data
  /// consistently.
  /// </summary>
  public PMPErrorCodePtr AddDBSRequest(string topicName, string keyName, long sn, long tm, int flag, bool overWrite, uint dataSize, string data) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddDBSRequest__SWIG_7(swigCPtr, topicName, keyName, sn, tm, flag, overWrite, dataSize, data), true);
  }

  public PMPErrorCodePtr QueryDBSRequest(string topicname, string parampairs, string Name, string SN, string CNT) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_QueryDBSRequest__SWIG_0(swigCPtr, topicname, parampairs, Name, SN, CNT), true);
  }

  public PMPErrorCodePtr QueryDBSRequest(string topicname, string parampairs, string Name, string SN) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_QueryDBSRequest__SWIG_1(swigCPtr, topicname, parampairs, Name, SN), true);
  }

  public PMPErrorCodePtr QueryDBSRequest(string topicname, string parampairs, string Name) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_QueryDBSRequest__SWIG_2(swigCPtr, topicname, parampairs, Name), true);
  }

  public PMPErrorCodePtr QueryDBSRequest(string topicname, string parampairs) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_QueryDBSRequest__SWIG_3(swigCPtr, topicname, parampairs), true);
  }

  public PMPErrorCodePtr QueryDBSRequest(string topicName, string keyName, long sn, int cnt) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_QueryDBSRequest__SWIG_4(swigCPtr, topicName, keyName, sn, cnt), true);
  }

  /// <summary>
  /// Adds a time window on top of the sequence number and count form.
  /// </summary>
  public PMPErrorCodePtr QueryDBSRequest(string topicName, string keyName, long sn, int cnt, long fromTime, long lastTime) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_QueryDBSRequest__SWIG_5(swigCPtr, topicName, keyName, sn, cnt, fromTime, lastTime), true);
  }

  /// <summary>
  /// Update form carries a version, where the insert forms carry an overwrite flag instead.
  /// </summary>
  public PMPErrorCodePtr UpdateDBSRequest(string topicName, string keyName, long sn, long tm, int flag, long ver, uint dataSize, string data) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_UpdateDBSRequest(swigCPtr, topicName, keyName, sn, tm, flag, ver, dataSize, data), true);
  }

  /// <summary>
  /// Fills the given list pointer from native code; an empty PMPDBSBatchListPtr is expected, and
  /// native errors are rethrown.
  /// </summary>
  public PMPErrorCodePtr CreateDBSBatchList(PMPDBSBatchListPtr result) {
    PMPErrorCodePtr ret = new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_CreateDBSBatchList(swigCPtr, PMPDBSBatchListPtr.getCPtr(result)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queues every entry of the batch list under one topic and key.
  /// </summary>
  public PMPErrorCodePtr AddDBSBatchRequest(string topicName, string keyName, PMPDBSBatchListPtr dbsBatchLst) {
    PMPErrorCodePtr ret = new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddDBSBatchRequest(swigCPtr, topicName, keyName, PMPDBSBatchListPtr.getCPtr(dbsBatchLst)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

/// <summary>
/// Owning shared pointer to a native batch list; Append and Clear act on the shared list, so every
/// copy sees the change.
/// </summary>
public class PMPDBSBatchListPtr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPDBSBatchListPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPDBSBatchListPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPDBSBatchListPtr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPDBSBatchListPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PMPDBSBatchListPtr() : this(pmpPINVOKE.new_PMPDBSBatchListPtr__SWIG_0(), true) {
  }

  public PMPDBSBatchListPtr(PMPDBSBatchList p) : this(pmpPINVOKE.new_PMPDBSBatchListPtr__SWIG_1(PMPDBSBatchList.getCPtr(p)), true) {
  }

  public PMPDBSBatchListPtr(PMPDBSBatchListPtr right) : this(pmpPINVOKE.new_PMPDBSBatchListPtr__SWIG_2(PMPDBSBatchListPtr.getCPtr(right)), true) {
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PMPDBSBatchListPtr Swap(PMPDBSBatchListPtr a) {
    PMPDBSBatchListPtr ret = new PMPDBSBatchListPtr(pmpPINVOKE.PMPDBSBatchListPtr_Swap(swigCPtr, PMPDBSBatchListPtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPDBSBatchList __ref__() {
    return new PMPDBSBatchList(pmpPINVOKE.PMPDBSBatchListPtr___ref__(swigCPtr), false);
  }

  public PMPDBSBatchList __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPDBSBatchListPtr___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PMPDBSBatchList(cPtr, false);
  }

  public void Reset(PMPDBSBatchList p) {
    pmpPINVOKE.PMPDBSBatchListPtr_Reset__SWIG_0(swigCPtr, PMPDBSBatchList.getCPtr(p));
  }

  public void Reset() {
    pmpPINVOKE.PMPDBSBatchListPtr_Reset__SWIG_1(swigCPtr);
  }

  public bool IsNull() {
    return pmpPINVOKE.PMPDBSBatchListPtr_IsNull(swigCPtr);
  }

  /// <summary>
  /// Returns false when the native side rejects the entry.
  /// </summary>
  public bool Append(long sn, long tm, int flag, bool overWrite, uint dataSize, string data) {
    bool ret = pmpPINVOKE.PMPDBSBatchListPtr_Append(swigCPtr, sn, tm, flag, overWrite, dataSize, data);
    return ret;
  }

  public void Clear() {
    pmpPINVOKE.PMPDBSBatchListPtr_Clear(swigCPtr);
  }
}

/// <summary>
/// Direct wrapper of the list itself; instances from __ref__ and __deref__ do not own the native
/// memory.
/// </summary>
public class PMPDBSBatchList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPDBSBatchList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPDBSBatchList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPDBSBatchList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPDBSBatchList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool Append(long sn, long tm, int flag, bool overWrite, uint dataSize, string data) {
    bool ret = pmpPINVOKE.PMPDBSBatchList_Append(swigCPtr, sn, tm, flag, overWrite, dataSize, data);
    return ret;
  }

  public virtual void Clear() {
    pmpPINVOKE.PMPDBSBatchList_Clear(swigCPtr);
  }
}

}
