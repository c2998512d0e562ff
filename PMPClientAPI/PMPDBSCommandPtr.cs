/*
 * Wraps a native command object held behind a native smart pointer, so managed code can read and
 * set its ID, category, version, topic, user, session, connection, error value and body. Each
 * instance keeps the native address in swigCPtr and a flag, swigCMemOwn, that decides whether
 * Dispose or the finalizer deletes the native object. All three public constructors create owned
 * objects, while the wrappers returned by Swap, __ref__ and __deref__ do not own what they wrap.
 * Every other method passes swigCPtr to a pmpPINVOKE entry point and casts ints to and from the
 * enum types. Some calls then check for a pending native exception and throw it in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPDBSCommandPtr : IDisposable {
  /// <summary>
  /// The native address is wrapped in a HandleRef so this wrapper stays reachable until each native
  /// call that receives it returns; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native object on Dispose; it is cleared before the delete
  /// call.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used by the public constructors and by methods that wrap addresses returned from native code;
  /// cMemoryOwn decides whether Dispose will delete the object.
  /// </summary>
  internal PMPDBSCommandPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null to a native call hands it a null pointer
  /// instead of throwing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(PMPDBSCommandPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned native object is still freed if the caller
  /// never disposes.
  /// </summary>
  ~PMPDBSCommandPtr() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance serialises concurrent Dispose calls, so the ownership flag and handle
    // are checked and cleared as one step.
    lock(this) {
      // A zero handle means the wrapper is already disposed or wraps null, so a repeat call only
      // suppresses finalization.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPDBSCommandPtr(swigCPtr);
        }
        // After this, method calls pass a null pointer rather than the address of a deleted
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PMPDBSCommandPtr() : this(pmpPINVOKE.new_PMPDBSCommandPtr__SWIG_0(), true) {
  }

  /// <summary>
  /// The native side receives p's address, or a null pointer when p is null.
  /// </summary>
  public PMPDBSCommandPtr(PMPDBSCommand p) : this(pmpPINVOKE.new_PMPDBSCommandPtr__SWIG_1(PMPDBSCommand.getCPtr(p)), true) {
  }

  /// <summary>
  /// A failure inside the native copy is held as a pending exception and rethrown here, after the
  /// base constructor has already stored the address.
  /// </summary>
  public PMPDBSCommandPtr(PMPDBSCommandPtr right) : this(pmpPINVOKE.new_PMPDBSCommandPtr__SWIG_2(PMPDBSCommandPtr.getCPtr(right)), true) {
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PMPDBSCommandPtr Swap(PMPDBSCommandPtr a) {
    // The returned wrapper is built with ownership false, so disposing it never deletes the native
    // object it points at.
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.PMPDBSCommandPtr_Swap(swigCPtr, PMPDBSCommandPtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PMPDBSCommand __ref__() {
    // Unlike __deref__, there is no zero check, so this always returns a wrapper, and that wrapper
    // does not own the command.
    return new PMPDBSCommand(pmpPINVOKE.PMPDBSCommandPtr___ref__(swigCPtr), false);
  }

  public PMPDBSCommand __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPDBSCommandPtr___deref__(swigCPtr);
    // Returns null when the native pointer is empty; otherwise returns a non-owning view of the
    // command.
    return (cPtr == System.IntPtr.Zero) ? null : new PMPDBSCommand(cPtr, false);
  }

  public void Reset(PMPDBSCommand p) {
    pmpPINVOKE.PMPDBSCommandPtr_Reset__SWIG_0(swigCPtr, PMPDBSCommand.getCPtr(p));
  }

  public void Reset() {
    pmpPINVOKE.PMPDBSCommandPtr_Reset__SWIG_1(swigCPtr);
  }

  public bool IsNull() {
    return pmpPINVOKE.PMPDBSCommandPtr_IsNull(swigCPtr);
  }

  public PMPDBSCommandPtr Duplicate() {
    // Unlike Swap, the copy is owned, so disposing it releases the native copy.
    return new PMPDBSCommandPtr(pmpPINVOKE.PMPDBSCommandPtr_Duplicate(swigCPtr), true);
  }

  public PMPDBSCommandID GetID() {
    // The int-to-enum cast does no validation, so a native value with no named member, e.g. 999,
    // comes back as (PMPDBSCommandID)999.
    return (PMPDBSCommandID)pmpPINVOKE.PMPDBSCommandPtr_GetID(swigCPtr);
  }

  public void SetID(PMPDBSCommandID arg0) {
    pmpPINVOKE.PMPDBSCommandPtr_SetID(swigCPtr, (int)arg0);
  }

  public PMPDBSCommandCategory GetCategory() {
    return (PMPDBSCommandCategory)pmpPINVOKE.PMPDBSCommandPtr_GetCategory(swigCPtr);
  }

  public void SetCategory(PMPDBSCommandCategory arg0) {
    pmpPINVOKE.PMPDBSCommandPtr_SetCategory(swigCPtr, (int)arg0);
  }

  public int GetVersion() {
    return pmpPINVOKE.PMPDBSCommandPtr_GetVersion(swigCPtr);
  }

  public void SetVersion(int arg0) {
    pmpPINVOKE.PMPDBSCommandPtr_SetVersion(swigCPtr, arg0);
  }

  public string GetTopicName() {
    return pmpPINVOKE.PMPDBSCommandPtr_GetTopicName(swigCPtr);
  }

  public void SetTopicName(string arg0) {
    pmpPINVOKE.PMPDBSCommandPtr_SetTopicName(swigCPtr, arg0);
  }

  public string GetUserName() {
    return pmpPINVOKE.PMPDBSCommandPtr_GetUserName(swigCPtr);
  }

  public void SetUserName(string arg0) {
    pmpPINVOKE.PMPDBSCommandPtr_SetUserName(swigCPtr, arg0);
  }

  public string GetSessionID() {
    return pmpPINVOKE.PMPDBSCommandPtr_GetSessionID(swigCPtr);
  }

  public void SetSessionID(string arg0) {
    pmpPINVOKE.PMPDBSCommandPtr_SetSessionID(swigCPtr, arg0);
  }

  public string GetConnectionID() {
    return pmpPINVOKE.PMPDBSCommandPtr_GetConnectionID(swigCPtr);
  }

  public void SetConnectionID(string arg0) {
    pmpPINVOKE.PMPDBSCommandPtr_SetConnectionID(swigCPtr, arg0);
  }

  public PMPErrorValue GetErrorValue() {
    return (PMPErrorValue)pmpPINVOKE.PMPDBSCommandPtr_GetErrorValue(swigCPtr);
  }

  public void SetErrorValue(PMPErrorValue ev) {
    pmpPINVOKE.PMPDBSCommandPtr_SetErrorValue(swigCPtr, (int)ev);
  }

  public PMPDataFormat GetBodyFormat() {
    // The format is returned as a cast int, like the other enum getters; nothing here checks that
    // it matches the body accessor used next.
    return (PMPDataFormat)pmpPINVOKE.PMPDBSCommandPtr_GetBodyFormat(swigCPtr);
  }

  public string GetStringBody() {
    return pmpPINVOKE.PMPDBSCommandPtr_GetStringBody(swigCPtr);
  }

  public int GetStringBodySize() {
    return pmpPINVOKE.PMPDBSCommandPtr_GetStringBodySize(swigCPtr);
  }

  public void SetStringBody(string arg0) {
    pmpPINVOKE.PMPDBSCommandPtr_SetStringBody(swigCPtr, arg0);
  }

  public SWIGTYPE_p_unsigned_char GetBinaryBodyAddress() {
    // This is a non-owning pointer to the body bytes, or null when native returns zero;
    // GetBinaryBodySize gives the length.
    IntPtr cPtr = pmpPINVOKE.PMPDBSCommandPtr_GetBinaryBodyAddress(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public int GetBinaryBodySize() {
    return pmpPINVOKE.PMPDBSCommandPtr_GetBinaryBodySize(swigCPtr);
  }

  /// <summary>
  /// addr is passed as a raw address, or as null when addr is null, and c is the byte count passed
  /// alongside it.
  /// </summary>
  public void SetBinaryBody(SWIGTYPE_p_unsigned_char addr, int c) {
    pmpPINVOKE.PMPDBSCommandPtr_SetBinaryBody(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(addr), c);
  }

  public PMPJsonMessagePtr GetJsonBody() {
    // The returned wrapper owns its native pointer object, so each call's result should be
    // disposed.
    return new PMPJsonMessagePtr(pmpPINVOKE.PMPDBSCommandPtr_GetJsonBody(swigCPtr), true);
  }

  public void SetJsonBody(PMPJsonMessagePtr fld) {
    // A null fld passes a null pointer; any native failure is rethrown as a managed exception.
    pmpPINVOKE.PMPDBSCommandPtr_SetJsonBody(swigCPtr, PMPJsonMessagePtr.getCPtr(fld));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
