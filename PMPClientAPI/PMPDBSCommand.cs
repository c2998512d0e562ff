/*
 * Wraps a native command object behind a handle and forwards each getter and setter to a matching
 * pmpPINVOKE entry point. Each instance holds a HandleRef plus an ownership flag. Dispose, whether
 * called directly or from the finalizer, deletes the native object only when this wrapper owns it,
 * then clears the handle. Enum values cross the boundary as ints and are cast back on return.
 * Duplicate and GetJsonBody return new owning wrappers, while GetBinaryBodyAddress returns a
 * non-owning view or null.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {
public class PMPDBSCommand : IDisposable
{
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so a
  /// repeated Dispose cannot delete the object twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal PMPDBSCommand(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable until a native call that receives the handle has
    // finished.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPDBSCommand obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPDBSCommand() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance makes concurrent Dispose calls run one at a time, so only one of
    // them deletes and clears the handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPDBSCommand(swigCPtr);
        }
        // The handle is zeroed even when it was not owned, so any later Dispose skips the native
        // part.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Cleanup is done, so the finalizer is stopped from calling Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  public PMPDBSCommandPtr Duplicate() {
    // The true flag gives the returned wrapper ownership of the duplicate, so disposing it deletes
    // the copy.
    return new PMPDBSCommandPtr(pmpPINVOKE.PMPDBSCommand_Duplicate(swigCPtr), true);
  }

  public virtual PMPDBSCommandID GetID() {
    return (PMPDBSCommandID)pmpPINVOKE.PMPDBSCommand_GetID(swigCPtr);
  }

  public virtual void SetID(PMPDBSCommandID arg0) {
    pmpPINVOKE.PMPDBSCommand_SetID(swigCPtr, (int)arg0);
  }

  public virtual PMPDBSCommandCategory GetCategory() {
    return (PMPDBSCommandCategory)pmpPINVOKE.PMPDBSCommand_GetCategory(swigCPtr);
  }

  public virtual void SetCategory(PMPDBSCommandCategory arg0) {
    pmpPINVOKE.PMPDBSCommand_SetCategory(swigCPtr, (int)arg0);
  }

  public virtual int GetVersion() {
    return pmpPINVOKE.PMPDBSCommand_GetVersion(swigCPtr);
  }

  public virtual void SetVersion(int arg0) {
    pmpPINVOKE.PMPDBSCommand_SetVersion(swigCPtr, arg0);
  }

  public virtual string GetTopicName() {
    return pmpPINVOKE.PMPDBSCommand_GetTopicName(swigCPtr);
  }

  public virtual void SetTopicName(string arg0) {
    pmpPINVOKE.PMPDBSCommand_SetTopicName(swigCPtr, arg0);
  }

  public virtual string GetUserName() {
    return pmpPINVOKE.PMPDBSCommand_GetUserName(swigCPtr);
  }

  public virtual void SetUserName(string arg0) {
    pmpPINVOKE.PMPDBSCommand_SetUserName(swigCPtr, arg0);
  }

  public virtual string GetSessionID() {
    return pmpPINVOKE.PMPDBSCommand_GetSessionID(swigCPtr);
  }

  public virtual void SetSessionID(string arg0) {
    pmpPINVOKE.PMPDBSCommand_SetSessionID(swigCPtr, arg0);
  }

  public virtual string GetConnectionID() {
    return pmpPINVOKE.PMPDBSCommand_GetConnectionID(swigCPtr);
  }

  public virtual void SetConnectionID(string arg0) {
    pmpPINVOKE.PMPDBSCommand_SetConnectionID(swigCPtr, arg0);
  }

  public virtual PMPErrorValue GetErrorValue() {
    return (PMPErrorValue)pmpPINVOKE.PMPDBSCommand_GetErrorValue(swigCPtr);
  }

  public virtual void SetErrorValue(PMPErrorValue ev) {
    pmpPINVOKE.PMPDBSCommand_SetErrorValue(swigCPtr, (int)ev);
  }

  public virtual PMPDataFormat GetBodyFormat() {
    return (PMPDataFormat)pmpPINVOKE.PMPDBSCommand_GetBodyFormat(swigCPtr);
  }

  public virtual string GetStringBody() {
    return pmpPINVOKE.PMPDBSCommand_GetStringBody(swigCPtr);
  }

  public virtual int GetStringBodySize() {
    return pmpPINVOKE.PMPDBSCommand_GetStringBodySize(swigCPtr);
  }

  public virtual void SetStringBody(string arg0) {
    pmpPINVOKE.PMPDBSCommand_SetStringBody(swigCPtr, arg0);
  }

  public virtual SWIGTYPE_p_unsigned_char GetBinaryBodyAddress() {
    IntPtr cPtr = pmpPINVOKE.PMPDBSCommand_GetBinaryBodyAddress(swigCPtr);
    // The false flag means disposing the returned wrapper leaves the buffer in place for the
    // command to keep.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public virtual int GetBinaryBodySize() {
    return pmpPINVOKE.PMPDBSCommand_GetBinaryBodySize(swigCPtr);
  }

  public virtual void SetBinaryBody(SWIGTYPE_p_unsigned_char addr, int c) {
    pmpPINVOKE.PMPDBSCommand_SetBinaryBody(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(addr), c);
  }

  public PMPJsonMessagePtr GetJsonBody() {
    return new PMPJsonMessagePtr(pmpPINVOKE.PMPDBSCommand_GetJsonBody(swigCPtr), true);
  }

  public void SetJsonBody(PMPJsonMessagePtr fld) {
    pmpPINVOKE.PMPDBSCommand_SetJsonBody(swigCPtr, PMPJsonMessagePtr.getCPtr(fld));
    // An error recorded by the native call is rethrown here as a managed exception once the call
    // returns.
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
