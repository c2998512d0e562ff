/*
 * Exposes a native client object to C# as a thin forwarding layer. Apart from the lifetime code,
 * each method passes swigCPtr and its arguments to a matching pmpPINVOKE entry point, and it wraps
 * any pointer result with true as the ownership flag. Calls that take a PMPDBSCommandPtr or
 * PMPDBSBatchListPtr argument then check SWIGPendingException and rethrow a fault raised on the
 * native side. The string-only and number-only calls make no such check. Each overload of
 * AddDBSRequest and QueryDBSRequest maps to its own numbered native entry.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPClient : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable while a
  /// native call is using the pointer. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native client. Dispose calls
  /// delete_PMPClient only in that case.
  /// </summary>
  protected bool swigCMemOwn;

  internal PMPClient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a client to native code. A null client becomes a zero handle instead
  /// of throwing.
  /// </summary>
  internal static HandleRef getCPtr(PMPClient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPClient() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises Dispose against a concurrent finalizer call. A second call sees the zeroed
  /// handle and only suppresses finalization. A non-owning wrapper drops its pointer without
  /// deleting the native object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPClient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool Intialize() {
    return pmpPINVOKE.PMPClient_Intialize(swigCPtr);
  }

  public virtual void Terminate() {
    pmpPINVOKE.PMPClient_Terminate(swigCPtr);
  }

  public PMPClientOpenParamPtr GetOpenParam() {
    // Each call builds a fresh wrapper around the returned pointer, passing true as its ownership
    // flag.
    return new PMPClientOpenParamPtr(pmpPINVOKE.PMPClient_GetOpenParam(swigCPtr), true);
  }

  public PMPErrorCodePtr Open() {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_Open(swigCPtr), true);
  }

  public virtual void Close() {
    pmpPINVOKE.PMPClient_Close(swigCPtr);
  }

  public virtual bool IsOpenned() {
    return pmpPINVOKE.PMPClient_IsOpenned(swigCPtr);
  }

  public PMPErrorCodePtr HeartBeat() {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_HeartBeat(swigCPtr), true);
  }

  public PMPErrorCodePtr AddSubscribeRequest(string name, bool bEnabled, string param) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_AddSubscribeRequest(swigCPtr, name, bEnabled, param), true);
  }

  /// <summary>
  /// dayNum is signed and pageNum is unsigned, so a negative page number cannot be passed.
  /// </summary>
  public PMPErrorCodePtr AddQueryRequest(string name, int dayNum, uint pageNum, string param) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_AddQueryRequest(swigCPtr, name, dayNum, pageNum, param), true);
  }

  public PMPErrorCodePtr SubmitRequest() {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_SubmitRequest(swigCPtr), true);
  }

  public virtual bool PostUserEvent(int eventID, int iParam32, long iParam64) {
    return pmpPINVOKE.PMPClient_PostUserEvent(swigCPtr, eventID, iParam32, iParam64);
  }

  public PMPDBSCommandPtr SendRequest(PMPDBSCommandPtr arg0) {
    // A native fault comes out as a thrown exception after the call rather than as a returned
    // reply.
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.PMPClient_SendRequest(swigCPtr, PMPDBSCommandPtr.getCPtr(arg0)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SendDBSRequest(PMPDBSCommandPtr cmd) {
    // Unlike SendRequest, this returns only a bool. A native fault still throws through the
    // pending-exception check.
    bool ret = pmpPINVOKE.PMPClient_SendDBSRequest(swigCPtr, PMPDBSCommandPtr.getCPtr(cmd));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string overloads of AddDBSRequest drop trailing arguments one at a time, from eight down
  /// to topicname and parampairs. Each overload calls its own native entry, so the handling of
  /// omitted fields is decided there.
  /// </summary>
  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name, string SN, string Time, string Flag, string OverWrite, string Data) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_AddDBSRequest__SWIG_0(swigCPtr, topicname, parampairs, Name, SN, Time, Flag, OverWrite, Data), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name, string SN, string Time, string Flag, string OverWrite) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_AddDBSRequest__SWIG_1(swigCPtr, topicname, parampairs, Name, SN, Time, Flag, OverWrite), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name, string SN, string Time, string Flag) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_AddDBSRequest__SWIG_2(swigCPtr, topicname, parampairs, Name, SN, Time, Flag), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name, string SN, string Time) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_AddDBSRequest__SWIG_3(swigCPtr, topicname, parampairs, Name, SN, Time), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name, string SN) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_AddDBSRequest__SWIG_4(swigCPtr, topicname, parampairs, Name, SN), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_AddDBSRequest__SWIG_5(swigCPtr, topicname, parampairs, Name), true);
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_AddDBSRequest__SWIG_6(swigCPtr, topicname, parampairs), true);
  }

  /// <summary>
  /// Uses the same scheme as AddDBSRequest: four string overloads, from five arguments down to two,
  /// each with its own native entry.
  /// </summary>
  public PMPErrorCodePtr QueryDBSRequest(string topicname, string parampairs, string Name, string SN, string CNT) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_QueryDBSRequest__SWIG_0(swigCPtr, topicname, parampairs, Name, SN, CNT), true);
  }

  public PMPErrorCodePtr QueryDBSRequest(string topicname, string parampairs, string Name, string SN) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_QueryDBSRequest__SWIG_1(swigCPtr, topicname, parampairs, Name, SN), true);
  }

  public PMPErrorCodePtr QueryDBSRequest(string topicname, string parampairs, string Name) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_QueryDBSRequest__SWIG_2(swigCPtr, topicname, parampairs, Name), true);
  }

  public PMPErrorCodePtr QueryDBSRequest(string topicname, string parampairs) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_QueryDBSRequest__SWIG_3(swigCPtr, topicname, parampairs), true);
  }

  /// <summary>
  /// This also has eight arguments, like the all-string overload. C# picks this one when sn and tm
  /// are long, flag is int, overWrite is bool and dataSize is uint. Passing numeric strings selects
  /// the string overload instead.
  /// </summary>
  public PMPErrorCodePtr AddDBSRequest(string topicName, string keyName, long sn, long tm, int flag, bool overWrite, uint dataSize, string data) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_AddDBSRequest__SWIG_7(swigCPtr, topicName, keyName, sn, tm, flag, overWrite, dataSize, data), true);
  }

  /// <summary>
  /// Same shape as the typed AddDBSRequest, except that a long ver takes the place of the bool
  /// overWrite.
  /// </summary>
  public PMPErrorCodePtr UpdateDBSRequest(string topicName, string keyName, long sn, long tm, int flag, long ver, uint dataSize, string data) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_UpdateDBSRequest(swigCPtr, topicName, keyName, sn, tm, flag, ver, dataSize, data), true);
  }

  public PMPErrorCodePtr QueryDBSRequest(string topicName, string keyName, long sn, int cnt) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_QueryDBSRequest__SWIG_4(swigCPtr, topicName, keyName, sn, cnt), true);
  }

  /// <summary>
  /// Extends the four-argument typed query with a fromTime and lastTime range.
  /// </summary>
  public PMPErrorCodePtr QueryDBSRequest(string topicName, string keyName, long sn, int cnt, long fromTime, long lastTime) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClient_QueryDBSRequest__SWIG_5(swigCPtr, topicName, keyName, sn, cnt, fromTime, lastTime), true);
  }

  public PMPErrorCodePtr CreateDBSBatchList(PMPDBSBatchListPtr result) {
    // result is passed in by handle rather than returned. Only the error code comes back.
    PMPErrorCodePtr ret = new PMPErrorCodePtr(pmpPINVOKE.PMPClient_CreateDBSBatchList(swigCPtr, PMPDBSBatchListPtr.getCPtr(result)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPErrorCodePtr AddDBSBatchRequest(string topicName, string keyName, PMPDBSBatchListPtr dbsBatchLst) {
    // dbsBatchLst is the same list type that CreateDBSBatchList takes, passed by handle. A native
    // fault is rethrown after the call.
    PMPErrorCodePtr ret = new PMPErrorCodePtr(pmpPINVOKE.PMPClient_AddDBSBatchRequest(swigCPtr, topicName, keyName, PMPDBSBatchListPtr.getCPtr(dbsBatchLst)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
