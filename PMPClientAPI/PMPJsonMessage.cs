/*
 * Holds a native JSON message behind a HandleRef and forwards each call to pmpPINVOKE, passing
 * that handle first. Values can be read by position through FirstValue, NextValue, IsEof and the
 * GetValue* calls, or looked up by name through LocateValue and ValueAs*. Nested or copied
 * messages come back as owning PMPJsonMessagePtr wrappers. Raw address getters come back as
 * non-owning wrappers. Dispose, called directly or from the finalizer, deletes the native message
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPJsonMessage : IDisposable {
  /// <summary>
  /// Native address passed to every call; Dispose sets it to zero, and later calls then hand a zero
  /// handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; wrappers built with false leave its lifetime to
  /// another owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal PMPJsonMessage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null wrapper becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(PMPJsonMessage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose never ran, since Dispose suppresses finalization.
  /// </summary>
  ~PMPJsonMessage() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps the finalizer and an explicit Dispose from both deleting. Clearing the flag
    // before the delete and zeroing the handle after means a second call finds a zero handle and
    // does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPJsonMessage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The copy is wrapped with ownership set, so disposing the returned pointer releases it.
  /// </summary>
  public PMPJsonMessagePtr Duplicate() {
    return new PMPJsonMessagePtr(pmpPINVOKE.PMPJsonMessage_Duplicate(swigCPtr), true);
  }

  public virtual string ToText(bool formated) {
    return pmpPINVOKE.PMPJsonMessage_ToText__SWIG_0(swigCPtr, formated);
  }

  public virtual string ToText() {
    return pmpPINVOKE.PMPJsonMessage_ToText__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// FirstValue, NextValue and IsEof take no position argument, so any position they move is kept
  /// in the native object, and the GetValue* reads below use that same object.
  /// </summary>
  public virtual void FirstValue() {
    pmpPINVOKE.PMPJsonMessage_FirstValue(swigCPtr);
  }

  public virtual void NextValue() {
    pmpPINVOKE.PMPJsonMessage_NextValue(swigCPtr);
  }

  public virtual bool IsEof() {
    return pmpPINVOKE.PMPJsonMessage_IsEof(swigCPtr);
  }

  public virtual uint GetValueFormat() {
    return pmpPINVOKE.PMPJsonMessage_GetValueFormat(swigCPtr);
  }

  /// <summary>
  /// Returns null for a zero address; otherwise the wrapper is non-owning, so disposing it never
  /// frees the native bytes.
  /// </summary>
  public virtual SWIGTYPE_p_unsigned_char GetValueNameAddress() {
    IntPtr cPtr = pmpPINVOKE.PMPJsonMessage_GetValueNameAddress(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public virtual uint GetValueNameSize() {
    return pmpPINVOKE.PMPJsonMessage_GetValueNameSize(swigCPtr);
  }

  public string GetValueName() {
    return pmpPINVOKE.PMPJsonMessage_GetValueName(swigCPtr);
  }

  public virtual SWIGTYPE_p_unsigned_char GetValueAddress() {
    IntPtr cPtr = pmpPINVOKE.PMPJsonMessage_GetValueAddress(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public virtual uint GetValueSize() {
    return pmpPINVOKE.PMPJsonMessage_GetValueSize(swigCPtr);
  }

  public string GetValueAsString() {
    return pmpPINVOKE.PMPJsonMessage_GetValueAsString(swigCPtr);
  }

  public virtual bool GetValueAsBoolean() {
    return pmpPINVOKE.PMPJsonMessage_GetValueAsBoolean(swigCPtr);
  }

  public virtual int GetValueAsInt32() {
    return pmpPINVOKE.PMPJsonMessage_GetValueAsInt32(swigCPtr);
  }

  public virtual long GetValueAsInt64() {
    return pmpPINVOKE.PMPJsonMessage_GetValueAsInt64(swigCPtr);
  }

  public virtual string GetValueAsText() {
    return pmpPINVOKE.PMPJsonMessage_GetValueAsText(swigCPtr);
  }

  public PMPJsonMessagePtr GetValueAsMessage() {
    return new PMPJsonMessagePtr(pmpPINVOKE.PMPJsonMessage_GetValueAsMessage(swigCPtr), true);
  }

  public virtual bool IsObject() {
    return pmpPINVOKE.PMPJsonMessage_IsObject(swigCPtr);
  }

  /// <summary>
  /// The nameLen overload passes an explicit length with the string; the other passes the string
  /// alone.
  /// </summary>
  public virtual bool LocateValue(string valueName, int nameLen) {
    return pmpPINVOKE.PMPJsonMessage_LocateValue__SWIG_0(swigCPtr, valueName, nameLen);
  }

  public virtual bool LocateValue(string valueName) {
    return pmpPINVOKE.PMPJsonMessage_LocateValue__SWIG_1(swigCPtr, valueName);
  }

  public string ValueAsText(string valueName) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsText(swigCPtr, valueName);
  }

  /// <summary>
  /// This overload checks SWIGPendingException after the native call, so an exception raised
  /// natively is rethrown here instead of returning ret.
  /// </summary>
  public string ValueAsString(string valueName, string failDefault) {
    string ret = pmpPINVOKE.PMPJsonMessage_ValueAsString__SWIG_0(swigCPtr, valueName, failDefault);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ValueAsString(string valueName) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsString__SWIG_1(swigCPtr, valueName);
  }

  public bool ValueAsBoolean(string valueName, bool failDefault) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsBoolean__SWIG_0(swigCPtr, valueName, failDefault);
  }

  public bool ValueAsBoolean(string valueName) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsBoolean__SWIG_1(swigCPtr, valueName);
  }

  public int ValueAsInt32(string valueName, int failDefault) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsInt32__SWIG_0(swigCPtr, valueName, failDefault);
  }

  public int ValueAsInt32(string valueName) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsInt32__SWIG_1(swigCPtr, valueName);
  }

  public long ValueAsInt64(string valueName, long failDefault) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsInt64__SWIG_0(swigCPtr, valueName, failDefault);
  }

  public long ValueAsInt64(string valueName) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsInt64__SWIG_1(swigCPtr, valueName);
  }

  /// <summary>
  /// Returns a new owning pointer; the overload below instead fills a caller-supplied pointer and
  /// reports success as a bool.
  /// </summary>
  public PMPJsonMessagePtr ValueAsMessage(string valueName) {
    return new PMPJsonMessagePtr(pmpPINVOKE.PMPJsonMessage_ValueAsMessage__SWIG_0(swigCPtr, valueName), true);
  }

  public bool ValueAsMessage(string valueName, PMPJsonMessagePtr retValue) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsMessage__SWIG_1(swigCPtr, valueName, PMPJsonMessagePtr.getCPtr(retValue));
  }

  /// <summary>
  /// The box overloads write the result into the caller's box and return a bool; a null box reaches
  /// native code as a zero handle through getCPtr.
  /// </summary>
  public bool ValueAsString(string valueName, PMPStringBox retValue) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsString__SWIG_2(swigCPtr, valueName, PMPStringBox.getCPtr(retValue));
  }

  public bool ValueAsBoolean(string valueName, PMPBoolBox retValue) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsBoolean__SWIG_2(swigCPtr, valueName, PMPBoolBox.getCPtr(retValue));
  }

  public bool ValueAsInt32(string valueName, PMPIntBox retValue) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsInt32__SWIG_2(swigCPtr, valueName, PMPIntBox.getCPtr(retValue));
  }

  public bool ValueAsInt64(string valueName, PMPInt64Box retValue) {
    return pmpPINVOKE.PMPJsonMessage_ValueAsInt64__SWIG_2(swigCPtr, valueName, PMPInt64Box.getCPtr(retValue));
  }

}

}
