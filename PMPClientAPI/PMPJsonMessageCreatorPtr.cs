/*
 * Wraps a native pointer object that refers to a message builder. Each public constructor creates
 * a new native pointer object and takes ownership of it. The builder calls are repeated on this
 * class and go through the pointer's own pmpPINVOKE entries, so callers can build without
 * dereferencing. __ref__ and __deref__ expose the builder as a non-owning PMPJsonMessageCreator.
 * Swap, Reset and IsNull act on what the pointer refers to.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPJsonMessageCreatorPtr : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set to true by all three public constructors, so Dispose deletes the native pointer object.
  /// </summary>
  protected bool swigCMemOwn;

  internal PMPJsonMessageCreatorPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPJsonMessageCreatorPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPJsonMessageCreatorPtr() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native pointer object only; what then happens to the builder it refers to is
  /// decided on the native side.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPJsonMessageCreatorPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PMPJsonMessageCreatorPtr() : this(pmpPINVOKE.new_PMPJsonMessageCreatorPtr__SWIG_0(), true) {
  }

  /// <summary>
  /// A null p is passed to native code as a zero handle through getCPtr.
  /// </summary>
  public PMPJsonMessageCreatorPtr(PMPJsonMessageCreator p) : this(pmpPINVOKE.new_PMPJsonMessageCreatorPtr__SWIG_1(PMPJsonMessageCreator.getCPtr(p)), true) {
  }

  /// <summary>
  /// Only the copy constructor checks SWIGPendingException, so a failure raised during the native
  /// copy surfaces as a managed exception once construction returns.
  /// </summary>
  public PMPJsonMessageCreatorPtr(PMPJsonMessageCreatorPtr right) : this(pmpPINVOKE.new_PMPJsonMessageCreatorPtr__SWIG_2(PMPJsonMessageCreatorPtr.getCPtr(right)), true) {
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is non-owning, so disposing it deletes nothing. A null a reaches native
  /// code as a zero handle, and any pending native exception is rethrown before ret is returned.
  /// </summary>
  public PMPJsonMessageCreatorPtr Swap(PMPJsonMessageCreatorPtr a) {
    PMPJsonMessageCreatorPtr ret = new PMPJsonMessageCreatorPtr(pmpPINVOKE.PMPJsonMessageCreatorPtr_Swap(swigCPtr, PMPJsonMessageCreatorPtr.getCPtr(a)), false);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__ wraps whatever address comes back, even zero, while __deref__ returns null for zero.
  /// Both results are non-owning, so disposing them leaves the builder in place.
  /// </summary>
  public PMPJsonMessageCreator __ref__() {
    return new PMPJsonMessageCreator(pmpPINVOKE.PMPJsonMessageCreatorPtr___ref__(swigCPtr), false);
  }

  public PMPJsonMessageCreator __deref__() {
    IntPtr cPtr = pmpPINVOKE.PMPJsonMessageCreatorPtr___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PMPJsonMessageCreator(cPtr, false);
  }

  /// <summary>
  /// A null p is passed as a zero handle; Reset() calls a separate entry that takes no builder.
  /// </summary>
  public void Reset(PMPJsonMessageCreator p) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_Reset__SWIG_0(swigCPtr, PMPJsonMessageCreator.getCPtr(p));
  }

  public void Reset() {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_Reset__SWIG_1(swigCPtr);
  }

  public bool IsNull() {
    return pmpPINVOKE.PMPJsonMessageCreatorPtr_IsNull(swigCPtr);
  }

  /// <summary>
  /// These forwarding methods mirror PMPJsonMessageCreator but are not virtual and use the
  /// pointer's own native entries, so no creator wrapper is built per call.
  /// </summary>
  public void BeginObject() {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_BeginObject(swigCPtr);
  }

  public void EndObject(string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_EndObject__SWIG_0(swigCPtr, name, nameLen);
  }

  public void EndObject(string name) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_EndObject__SWIG_1(swigCPtr, name);
  }

  public void EndObject() {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_EndObject__SWIG_2(swigCPtr);
  }

  public void BeginArray() {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_BeginArray(swigCPtr);
  }

  public void EndArray(string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_EndArray__SWIG_0(swigCPtr, name, nameLen);
  }

  public void EndArray(string name) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_EndArray__SWIG_1(swigCPtr, name);
  }

  public void EndArray() {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_EndArray__SWIG_2(swigCPtr);
  }

  public void AddInt32(int value, string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddInt32__SWIG_0(swigCPtr, value, name, nameLen);
  }

  public void AddInt32(int value, string name) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddInt32__SWIG_1(swigCPtr, value, name);
  }

  public void AddInt32(int value) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddInt32__SWIG_2(swigCPtr, value);
  }

  public void AddInt64(long value, string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddInt64__SWIG_0(swigCPtr, value, name, nameLen);
  }

  public void AddInt64(long value, string name) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddInt64__SWIG_1(swigCPtr, value, name);
  }

  public void AddInt64(long value) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddInt64__SWIG_2(swigCPtr, value);
  }

  public void AddString(string value, int valueLen, string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddString__SWIG_0(swigCPtr, value, valueLen, name, nameLen);
  }

  public void AddString(string value, int valueLen, string name) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddString__SWIG_1(swigCPtr, value, valueLen, name);
  }

  public void AddString(string value, int valueLen) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddString__SWIG_2(swigCPtr, value, valueLen);
  }

  public void AddString(string value) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddString__SWIG_3(swigCPtr, value);
  }

  public void AddBoolean(bool value, string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddBoolean__SWIG_0(swigCPtr, value, name, nameLen);
  }

  public void AddBoolean(bool value, string name) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddBoolean__SWIG_1(swigCPtr, value, name);
  }

  public void AddBoolean(bool value) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddBoolean__SWIG_2(swigCPtr, value);
  }

  /// <summary>
  /// Like the creator's AddMessage, these rethrow any exception left pending by the native call,
  /// and a null arg0 becomes a zero handle.
  /// </summary>
  public void AddMessage(PMPJsonMessagePtr arg0, string name, int nameLen) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddMessage__SWIG_0(swigCPtr, PMPJsonMessagePtr.getCPtr(arg0), name, nameLen);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddMessage(PMPJsonMessagePtr arg0, string name) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddMessage__SWIG_1(swigCPtr, PMPJsonMessagePtr.getCPtr(arg0), name);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddMessage(PMPJsonMessagePtr arg0) {
    pmpPINVOKE.PMPJsonMessageCreatorPtr_AddMessage__SWIG_2(swigCPtr, PMPJsonMessagePtr.getCPtr(arg0));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The built message comes back with ownership set, so disposing the returned pointer releases
  /// the native message.
  /// </summary>
  public PMPJsonMessagePtr CreateMessage() {
    return new PMPJsonMessagePtr(pmpPINVOKE.PMPJsonMessageCreatorPtr_CreateMessage(swigCPtr), true);
  }

}

}
