/*
 * Wraps a native smart pointer to a client connection and forwards each call through the held
 * handle, with the same ownership and Dispose rules as the other pointer wrappers. A caller
 * initialises the client, fills the parameters returned by GetOpenParam, then calls Open; the
 * example shows progress arriving later as events. Subscribe and query requests are only queued by
 * their Add methods and go out on SubmitRequest, while SendRequest hands back a reply directly.
 * Error codes and replies come back as owning wrappers for the caller to dispose. A few calls
 * taking another wrapper check for a pending native exception afterwards and throw it.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPClientPtr : System.IDisposable {
  /// <summary>
  /// Handle of the native client pointer, passed as the first argument of every forwarding call
  /// below. It is zero after Dispose.
  /// </summary>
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
    // The handle is zeroed under the lock, so later calls and the finalizer skip the native
    // delete. Only an owning wrapper calls that delete at all.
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

  public PMPClientPtr Swap(PMPClientPtr a) {
    // The result does not own its pointer, so disposing it frees nothing.
    PMPClientPtr ret = new PMPClientPtr(pmpPINVOKE.PMPClientPtr_Swap(swigCPtr, PMPClientPtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPClient __ref__() {
    return new PMPClient(pmpPINVOKE.PMPClientPtr___ref__(swigCPtr), false);
  }

  public PMPClient __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPClientPtr___deref__(swigCPtr);
    // An empty pointer yields null rather than a wrapper around address zero.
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

  /// <summary>
  /// Returns the native result as a bool. The example calls it before GetOpenParam and Open and
  /// ignores the value.
  /// </summary>
  public bool Intialize() {
    return pmpPINVOKE.PMPClientPtr_Intialize(swigCPtr);
  }

  public void Terminate() {
    pmpPINVOKE.PMPClientPtr_Terminate(swigCPtr);
  }

  public PMPClientOpenParamPtr GetOpenParam() {
    // Each call yields a new owning wrapper. The example writes the server address and user name
    // through it and disposes it before calling Open.
    return new PMPClientOpenParamPtr(pmpPINVOKE.PMPClientPtr_GetOpenParam(swigCPtr), true);
  }

  public PMPErrorCodePtr Open() {
    // The returned error code reports the call itself. The example then waits for two events
    // before checking IsOpenned.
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
    // Only queues the subscription; nothing is sent until SubmitRequest, which the example calls
    // right after.
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddSubscribeRequest(swigCPtr, name, bEnabled, param), true);
  }

  public PMPErrorCodePtr AddQueryRequest(string name, int dayNum, uint pageNum, string param) {
    // Queued like a subscription. The example passes a day count since the Unix epoch and page 0,
    // and waits for a message event afterwards.
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddQueryRequest(swigCPtr, name, dayNum, pageNum, param), true);
  }

  public PMPErrorCodePtr SubmitRequest() {
    // Sends the requests queued by AddSubscribeRequest and AddQueryRequest. The returned code
    // covers the submission; in the example, answers arrive later as message events.
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_SubmitRequest(swigCPtr), true);
  }

  public bool PostUserEvent(int eventID, int iParam32, long iParam64) {
    // In the example, the event comes back through OnUserEvent carrying the same three values.
    return pmpPINVOKE.PMPClientPtr_PostUserEvent(swigCPtr, eventID, iParam32, iParam64);
  }

  public PMPDBSCommandPtr SendRequest(PMPDBSCommandPtr arg0) {
    // Returns an owning wrapper for the reply, which the example reads straight away. A native
    // argument error is thrown only after that wrapper is built.
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.PMPClientPtr_SendRequest(swigCPtr, PMPDBSCommandPtr.getCPtr(arg0)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SendDBSRequest(PMPDBSCommandPtr cmd) {
    bool ret = pmpPINVOKE.PMPClientPtr_SendDBSRequest(swigCPtr, PMPDBSCommandPtr.getCPtr(cmd));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPErrorCodePtr AddDBSRequest(string topicname, string parampairs, string Name, string SN, string Time, string Flag, string OverWrite, string Data) {
    // Each shorter overload drops the last string and calls its own native entry point, so the
    // value of an omitted field is chosen on the native side.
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

  public PMPErrorCodePtr AddDBSRequest(string topicName, string keyName, long sn, long tm, int flag, bool overWrite, uint dataSize, string data) {
    // Typed form: sequence, time and flag travel as numbers, and dataSize is passed as given
    // rather than derived from data here.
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

  public PMPErrorCodePtr QueryDBSRequest(string topicName, string keyName, long sn, int cnt, long fromTime, long lastTime) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_QueryDBSRequest__SWIG_5(swigCPtr, topicName, keyName, sn, cnt, fromTime, lastTime), true);
  }

  public PMPErrorCodePtr UpdateDBSRequest(string topicName, string keyName, long sn, long tm, int flag, long ver, uint dataSize, string data) {
    return new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_UpdateDBSRequest(swigCPtr, topicName, keyName, sn, tm, flag, ver, dataSize, data), true);
  }

  public PMPErrorCodePtr CreateDBSBatchList(PMPDBSBatchListPtr result) {
    // result goes in as its native pointer, so the call acts on the caller's list wrapper, which
    // can then be passed to AddDBSBatchRequest. A native argument error is thrown afterwards.
    PMPErrorCodePtr ret = new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_CreateDBSBatchList(swigCPtr, PMPDBSBatchListPtr.getCPtr(result)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPErrorCodePtr AddDBSBatchRequest(string topicName, string keyName, PMPDBSBatchListPtr dbsBatchLst) {
    PMPErrorCodePtr ret = new PMPErrorCodePtr(pmpPINVOKE.PMPClientPtr_AddDBSBatchRequest(swigCPtr, topicName, keyName, PMPDBSBatchListPtr.getCPtr(dbsBatchLst)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
