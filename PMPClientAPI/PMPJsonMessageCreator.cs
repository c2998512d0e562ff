/*
 * Holds a native message builder behind a HandleRef and forwards each call to pmpPINVOKE. No
 * handle to an open object or array is returned, so the nesting that BeginObject and BeginArray
 * start is tracked inside the native builder until the matching End call. Add calls put typed
 * values in, with an optional name. CreateMessage hands the result back as an owning
 * PMPJsonMessagePtr. Dispose deletes the native builder only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPJsonMessageCreator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for instances returned by PMPJsonMessageCreatorPtr.__ref__ and __deref__, so disposing
  /// those leaves the builder alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal PMPJsonMessageCreator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPJsonMessageCreator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPJsonMessageCreator() {
    Dispose();
  }

  /// <summary>
  /// Same pattern as PMPJsonMessage.Dispose: the lock, clearing the flag before the delete, and
  /// zeroing the handle so repeat calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPJsonMessageCreator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void BeginObject() {
    pmpPINVOKE.PMPJsonMessageCreator_BeginObject(swigCPtr);
  }

  /// <summary>
  /// The name goes with the End call, not with BeginObject. The nameLen overload passes an explicit
  /// length; the others pass only the string or no name.
  /// </summary>
  public virtual void EndObject(string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreator_EndObject__SWIG_0(swigCPtr, name, nameLen);
  }

  public virtual void EndObject(string name) {
    pmpPINVOKE.PMPJsonMessageCreator_EndObject__SWIG_1(swigCPtr, name);
  }

  public virtual void EndObject() {
    pmpPINVOKE.PMPJsonMessageCreator_EndObject__SWIG_2(swigCPtr);
  }

  public virtual void BeginArray() {
    pmpPINVOKE.PMPJsonMessageCreator_BeginArray(swigCPtr);
  }

  /// <summary>
  /// Same three forms as EndObject: name with length, name only, and no name.
  /// </summary>
  public virtual void EndArray(string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreator_EndArray__SWIG_0(swigCPtr, name, nameLen);
  }

  public virtual void EndArray(string name) {
    pmpPINVOKE.PMPJsonMessageCreator_EndArray__SWIG_1(swigCPtr, name);
  }

  public virtual void EndArray() {
    pmpPINVOKE.PMPJsonMessageCreator_EndArray__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Every Add type offers name with length, name only, and unnamed forms. The unnamed form calls a
  /// separate native entry.
  /// </summary>
  public virtual void AddInt32(int value, string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreator_AddInt32__SWIG_0(swigCPtr, value, name, nameLen);
  }

  public virtual void AddInt32(int value, string name) {
    pmpPINVOKE.PMPJsonMessageCreator_AddInt32__SWIG_1(swigCPtr, value, name);
  }

  public virtual void AddInt32(int value) {
    pmpPINVOKE.PMPJsonMessageCreator_AddInt32__SWIG_2(swigCPtr, value);
  }

  public virtual void AddInt64(long value, string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreator_AddInt64__SWIG_0(swigCPtr, value, name, nameLen);
  }

  public virtual void AddInt64(long value, string name) {
    pmpPINVOKE.PMPJsonMessageCreator_AddInt64__SWIG_1(swigCPtr, value, name);
  }

  public virtual void AddInt64(long value) {
    pmpPINVOKE.PMPJsonMessageCreator_AddInt64__SWIG_2(swigCPtr, value);
  }

  /// <summary>
  /// valueLen passes the value's length explicitly; the one-argument form passes only the string.
  /// </summary>
  public virtual void AddString(string value, int valueLen, string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreator_AddString__SWIG_0(swigCPtr, value, valueLen, name, nameLen);
  }

  public virtual void AddString(string value, int valueLen, string name) {
    pmpPINVOKE.PMPJsonMessageCreator_AddString__SWIG_1(swigCPtr, value, valueLen, name);
  }

  public virtual void AddString(string value, int valueLen) {
    pmpPINVOKE.PMPJsonMessageCreator_AddString__SWIG_2(swigCPtr, value, valueLen);
  }

  public virtual void AddString(string value) {
    pmpPINVOKE.PMPJsonMessageCreator_AddString__SWIG_3(swigCPtr, value);
  }

  public virtual void AddBoolean(bool value, string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreator_AddBoolean__SWIG_0(swigCPtr, value, name, nameLen);
  }

  public virtual void AddBoolean(bool value, string name) {
    pmpPINVOKE.PMPJsonMessageCreator_AddBoolean__SWIG_1(swigCPtr, value, name);
  }

  public virtual void AddBoolean(bool value) {
    pmpPINVOKE.PMPJsonMessageCreator_AddBoolean__SWIG_2(swigCPtr, value);
  }

  /// <summary>
  /// Each AddMessage checks SWIGPendingException after the native call and rethrows anything raised
  /// there. A null arg0 reaches native code as a zero handle.
  /// </summary>
  public void AddMessage(PMPJsonMessagePtr arg0, string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreator_AddMessage__SWIG_0(swigCPtr, PMPJsonMessagePtr.getCPtr(arg0), name, nameLen);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddMessage(PMPJsonMessagePtr arg0, string name) {
    pmpPINVOKE.PMPJsonMessageCreator_AddMessage__SWIG_1(swigCPtr, PMPJsonMessagePtr.getCPtr(arg0), name);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddMessage(PMPJsonMessagePtr arg0) {
    pmpPINVOKE.PMPJsonMessageCreator_AddMessage__SWIG_2(swigCPtr, PMPJsonMessagePtr.getCPtr(arg0));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The built message is wrapped with ownership set, so disposing the returned pointer releases
  /// the native message.
  /// </summary>
  public PMPJsonMessagePtr CreateMessage() {
    return new PMPJsonMessagePtr(pmpPINVOKE.PMPJsonMessageCreator_CreateMessage(swigCPtr), true);
  }

}

}
