/*
 * Wraps a native JSON message handle in a managed class, passing each operation to a pmpPINVOKE
 * call that takes the stored handle. A wrapper either owns its native object, which it deletes on
 * Dispose or finalization, or only borrows it. Values can be read with a cursor: FirstValue moves
 * to the first value, NextValue advances, IsEof reports the end, and the GetValue methods read the
 * current value. The ValueAs methods instead look a value up by name. Some calls check for a
 * pending native exception afterwards and rethrow it as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {
  public class PMPJsonMessagePtr : global::System.IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
    /// cannot delete the native object while a call is using it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True means Dispose must delete the native object. Wrappers built with false, such as those
    /// returned by Swap, leave deletion to another owner.
    /// </summary>
    protected bool swigCMemOwn;

    internal PMPJsonMessagePtr(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a zero handle, so the native side receives a null pointer and no
    /// NullReferenceException is thrown here.
    /// </summary>
    internal static HandleRef getCPtr(PMPJsonMessagePtr obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Frees the native object for wrappers that were never disposed explicitly.
    /// </summary>
    ~PMPJsonMessagePtr() {
      Dispose();
    }

    public virtual void Dispose() {
      // Once the handle is zeroed, a second Dispose, whether from another thread or from the
      // finalizer, skips the delete.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pmpPINVOKE.delete_PMPJsonMessagePtr(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // This runs for non-owning wrappers too, so no finalizer later calls Dispose again.
        GC.SuppressFinalize(this);
      }
    }

    public PMPJsonMessagePtr() : this(pmpPINVOKE.new_PMPJsonMessagePtr__SWIG_0(), true) {
    }

    public PMPJsonMessagePtr(PMPJsonMessage p) : this(pmpPINVOKE.new_PMPJsonMessagePtr__SWIG_1(PMPJsonMessage.getCPtr(p)), true) {
    }

    public PMPJsonMessagePtr(PMPJsonMessagePtr right) : this(pmpPINVOKE.new_PMPJsonMessagePtr__SWIG_2(PMPJsonMessagePtr.getCPtr(right)), true) {
      // The native copy reports failures through a pending exception, which is rethrown here after
      // the wrapper has been built.
      if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    }

    public PMPJsonMessagePtr Swap(PMPJsonMessagePtr a) {
      // The result is created with ownership false, so disposing it never deletes the native
      // object it points to.
      PMPJsonMessagePtr ret = new PMPJsonMessagePtr(pmpPINVOKE.PMPJsonMessagePtr_Swap(swigCPtr, PMPJsonMessagePtr.getCPtr(a)), false);
      if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public PMPJsonMessage __ref__() {
      // Unlike __deref__, this has no zero-pointer check, so it always returns a non-null wrapper
      // that borrows the pointer.
      return new PMPJsonMessage(pmpPINVOKE.PMPJsonMessagePtr___ref__(swigCPtr), false);
    }

    public PMPJsonMessage __deref__() {
      IntPtr cPtr = pmpPINVOKE.PMPJsonMessagePtr___deref__(swigCPtr);
      // A zero native pointer maps to null rather than to a wrapper around address zero.
      if (cPtr == IntPtr.Zero)
          return null;
      return new PMPJsonMessage(cPtr, false);
    }

    public void Reset(PMPJsonMessage p) {
      pmpPINVOKE.PMPJsonMessagePtr_Reset__SWIG_0(swigCPtr, PMPJsonMessage.getCPtr(p));
    }

    public void Reset() {
      pmpPINVOKE.PMPJsonMessagePtr_Reset__SWIG_1(swigCPtr);
    }

    public bool IsNull() {
      return pmpPINVOKE.PMPJsonMessagePtr_IsNull(swigCPtr);
    }

    public PMPJsonMessagePtr Duplicate() {
      // The copy is owned by the new wrapper, so the caller should Dispose it.
      return new PMPJsonMessagePtr(pmpPINVOKE.PMPJsonMessagePtr_Duplicate(swigCPtr), true);
    }

    public string ToText(bool formated) {
      return pmpPINVOKE.PMPJsonMessagePtr_ToText__SWIG_0(swigCPtr, formated);
    }

    public string ToText() {
      return pmpPINVOKE.PMPJsonMessagePtr_ToText__SWIG_1(swigCPtr);
    }

    public void FirstValue() {
      pmpPINVOKE.PMPJsonMessagePtr_FirstValue(swigCPtr);
    }

    public void NextValue() {
      pmpPINVOKE.PMPJsonMessagePtr_NextValue(swigCPtr);
    }

    public bool IsEof() {
      return pmpPINVOKE.PMPJsonMessagePtr_IsEof(swigCPtr);
    }

    public uint GetValueFormat() {
      return pmpPINVOKE.PMPJsonMessagePtr_GetValueFormat(swigCPtr);
    }

    public SWIGTYPE_p_unsigned_char GetValueNameAddress() {
      IntPtr cPtr = pmpPINVOKE.PMPJsonMessagePtr_GetValueNameAddress(swigCPtr);
      // A zero address gives null. Otherwise the wrapper borrows the pointer and frees nothing.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    }

    public uint GetValueNameSize() {
      return pmpPINVOKE.PMPJsonMessagePtr_GetValueNameSize(swigCPtr);
    }

    public string GetValueName() {
      return pmpPINVOKE.PMPJsonMessagePtr_GetValueName(swigCPtr);
    }

    public SWIGTYPE_p_unsigned_char GetValueAddress() {
      IntPtr cPtr = pmpPINVOKE.PMPJsonMessagePtr_GetValueAddress(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    }

    public uint GetValueSize() {
      return pmpPINVOKE.PMPJsonMessagePtr_GetValueSize(swigCPtr);
    }

    public string GetValueAsString() {
      return pmpPINVOKE.PMPJsonMessagePtr_GetValueAsString(swigCPtr);
    }

    public bool GetValueAsBoolean() {
      return pmpPINVOKE.PMPJsonMessagePtr_GetValueAsBoolean(swigCPtr);
    }

    public int GetValueAsInt32() {
      return pmpPINVOKE.PMPJsonMessagePtr_GetValueAsInt32(swigCPtr);
    }

    public long GetValueAsInt64() {
      return pmpPINVOKE.PMPJsonMessagePtr_GetValueAsInt64(swigCPtr);
    }

    public string GetValueAsText() {
      return pmpPINVOKE.PMPJsonMessagePtr_GetValueAsText(swigCPtr);
    }

    public PMPJsonMessagePtr GetValueAsMessage() {
      // The returned wrapper owns its native object, so it should be disposed separately from this
      // one.
      return new PMPJsonMessagePtr(pmpPINVOKE.PMPJsonMessagePtr_GetValueAsMessage(swigCPtr), true);
    }

    public bool IsObject() {
      return pmpPINVOKE.PMPJsonMessagePtr_IsObject(swigCPtr);
    }

    public bool LocateValue(string valueName, int nameLen) {
      return pmpPINVOKE.PMPJsonMessagePtr_LocateValue__SWIG_0(swigCPtr, valueName, nameLen);
    }

    public bool LocateValue(string valueName) {
      return pmpPINVOKE.PMPJsonMessagePtr_LocateValue__SWIG_1(swigCPtr, valueName);
    }

    public string ValueAsText(string valueName) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsText(swigCPtr, valueName);
    }

    /// <summary>
    /// Of the by-name readers shown, only this overload checks for a pending native exception after
    /// the call.
    /// </summary>
    public string ValueAsString(string valueName, string failDefault) {
      string ret = pmpPINVOKE.PMPJsonMessagePtr_ValueAsString__SWIG_0(swigCPtr, valueName, failDefault);
      if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string ValueAsString(string valueName) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsString__SWIG_1(swigCPtr, valueName);
    }

    /// <summary>
    /// This overload reports success as its return value and writes the value into the native box
    /// behind retValue.
    /// </summary>
    public bool ValueAsString(string valueName, PMPStringBox retValue) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsString__SWIG_2(swigCPtr, valueName, PMPStringBox.getCPtr(retValue));
    }

    public bool ValueAsBoolean(string valueName, bool failDefault) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsBoolean__SWIG_0(swigCPtr, valueName, failDefault);
    }

    public bool ValueAsBoolean(string valueName) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsBoolean__SWIG_1(swigCPtr, valueName);
    }

    /// <summary>
    /// Same pattern as the string box overload: the returned bool signals success, and the value
    /// goes into retValue.
    /// </summary>
    public bool ValueAsBoolean(string valueName, PMPBoolBox retValue) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsBoolean__SWIG_2(swigCPtr, valueName, PMPBoolBox.getCPtr(retValue));
    }

    public int ValueAsInt32(string valueName, int failDefault) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsInt32__SWIG_0(swigCPtr, valueName, failDefault);
    }

    public int ValueAsInt32(string valueName) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsInt32__SWIG_1(swigCPtr, valueName);
    }

    public bool ValueAsInt32(string valueName, PMPIntBox retValue) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsInt32__SWIG_2(swigCPtr, valueName, PMPIntBox.getCPtr(retValue));
    }

    public long ValueAsInt64(string valueName, long failDefault) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsInt64__SWIG_0(swigCPtr, valueName, failDefault);
    }

    public long ValueAsInt64(string valueName) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsInt64__SWIG_1(swigCPtr, valueName);
    }

    public bool ValueAsInt64(string valueName, PMPInt64Box retValue) {
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsInt64__SWIG_2(swigCPtr, valueName, PMPInt64Box.getCPtr(retValue));
    }

    public PMPJsonMessagePtr ValueAsMessage(string valueName) {
      // Each call creates a new owning wrapper, even for the same valueName, and each one needs
      // its own Dispose.
      return new PMPJsonMessagePtr(pmpPINVOKE.PMPJsonMessagePtr_ValueAsMessage__SWIG_0(swigCPtr, valueName), true);
    }

    public bool ValueAsMessage(string valueName, PMPJsonMessagePtr retValue) {
      // A null retValue is passed on as a zero handle, by way of getCPtr.
      return pmpPINVOKE.PMPJsonMessagePtr_ValueAsMessage__SWIG_1(swigCPtr, valueName, PMPJsonMessagePtr.getCPtr(retValue));
    }

  }
}
