/*
 * Routes client events raised by native code to managed overrides. A subclass overrides any of the
 * virtual On* methods and uses the public constructor, which creates an owned native object and
 * then uses reflection to find which of those methods the subclass overrides. Only for those does
 * it build a delegate to a private forwarder, and it hands all six delegate slots to the native
 * side in one call. When native code fires an event, the forwarder wraps the raw pointers in
 * non-owning wrappers and calls the override.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPClientEventsDirector : IDisposable {
  /// <summary>
  /// Native pointer. HandleRef keeps this wrapper reachable for the length of each native call, so
  /// the finalizer cannot run mid-call; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without connecting any callbacks; only the public constructor calls
  /// SwigDirectorConnect.
  /// </summary>
  internal PMPClientEventsDirector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPClientEventsDirector obj) {
    // A null wrapper maps to a zero handle, so passing null reaches native code as a null pointer
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPClientEventsDirector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false, such as the one GetCallback returns, only has its
        // pointer cleared and never deletes the native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPClientEventsDirector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeat calls that find the handle already zero, so after an
      // explicit Dispose the finalizer no longer runs.
      GC.SuppressFinalize(this);
    }
  }

  public PMPClientEvents GetCallback() {
    IntPtr cPtr = pmpPINVOKE.PMPClientEventsDirector_GetCallback(swigCPtr);
    // A zero pointer becomes null; otherwise the wrapper does not own the object, so disposing it
    // leaves the native object alive.
    return (cPtr == IntPtr.Zero) ? null : new PMPClientEvents(cPtr, false);
  }

  public virtual void OnUserEvent(int eventID, int iParam32, long iParam64) {
    pmpPINVOKE.PMPClientEventsDirector_OnUserEvent(swigCPtr, eventID, iParam32, iParam64);
  }

  public virtual void OnOpen(PMPClientPtr clt, string address) {
    pmpPINVOKE.PMPClientEventsDirector_OnOpen(swigCPtr, PMPClientPtr.getCPtr(clt), address);
    // A native failure is stored as a pending exception during the call and is thrown here once
    // control is back in managed code.
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnOpenning(PMPClientPtr clt, string address) {
    pmpPINVOKE.PMPClientEventsDirector_OnOpenning(swigCPtr, PMPClientPtr.getCPtr(clt), address);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnMessage(PMPClientPtr clt, PMPClientMessagePtr msg) {
    pmpPINVOKE.PMPClientEventsDirector_OnMessage(swigCPtr, PMPClientPtr.getCPtr(clt), PMPClientMessagePtr.getCPtr(msg));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnClose(PMPClientPtr clt, PMPErrorCodePtr err) {
    pmpPINVOKE.PMPClientEventsDirector_OnClose(swigCPtr, PMPClientPtr.getCPtr(clt), PMPErrorCodePtr.getCPtr(err));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnDBSResponse(PMPClientPtr clt, PMPDBSCommandPtr msg) {
    pmpPINVOKE.PMPClientEventsDirector_OnDBSResponse(swigCPtr, PMPClientPtr.getCPtr(clt), PMPDBSCommandPtr.getCPtr(msg));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns the native object first, because SwigDirectorConnect needs a live swigCPtr to
  /// register the delegates on.
  /// </summary>
  public PMPClientEventsDirector() : this(pmpPINVOKE.new_PMPClientEventsDirector(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnUserEvent", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePMPClientEventsDirector_0(SwigDirectorOnUserEvent);
    if (SwigDerivedClassHasMethod("OnOpen", swigMethodTypes1))
      swigDelegate1 = new SwigDelegatePMPClientEventsDirector_1(SwigDirectorOnOpen);
    if (SwigDerivedClassHasMethod("OnOpenning", swigMethodTypes2))
      swigDelegate2 = new SwigDelegatePMPClientEventsDirector_2(SwigDirectorOnOpenning);
    if (SwigDerivedClassHasMethod("OnMessage", swigMethodTypes3))
      swigDelegate3 = new SwigDelegatePMPClientEventsDirector_3(SwigDirectorOnMessage);
    if (SwigDerivedClassHasMethod("OnClose", swigMethodTypes4))
      swigDelegate4 = new SwigDelegatePMPClientEventsDirector_4(SwigDirectorOnClose);
    if (SwigDerivedClassHasMethod("OnDBSResponse", swigMethodTypes5))
      swigDelegate5 = new SwigDelegatePMPClientEventsDirector_5(SwigDirectorOnDBSResponse);
    // Delegates for methods that are not overridden stay null and are passed as null.
    pmpPINVOKE.PMPClientEventsDirector_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // GetType() is the runtime subclass, and the exact parameter types select the most-derived
    // override. Example: MyEvents overrides OnMessage only, so OnMessage's DeclaringType is
    // MyEvents, which gives true. OnOpen's DeclaringType is PMPClientEventsDirector, and a type is
    // not a subclass of itself, so that gives false.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(PMPClientEventsDirector));
  }

  private void SwigDirectorOnUserEvent(int eventID, int iParam32, long iParam64) {
    OnUserEvent(eventID, iParam32, iParam64);
  }

  private void SwigDirectorOnOpen(IntPtr clt, string address) {
    // The false flag means disposing the wrapper handed to the override never deletes the native
    // client object.
    OnOpen(new PMPClientPtr(clt, false), address);
  }

  private void SwigDirectorOnOpenning(IntPtr clt, string address) {
    OnOpenning(new PMPClientPtr(clt, false), address);
  }

  private void SwigDirectorOnMessage(IntPtr clt, IntPtr msg) {
    OnMessage(new PMPClientPtr(clt, false), new PMPClientMessagePtr(msg, false));
  }

  private void SwigDirectorOnClose(IntPtr clt, IntPtr err) {
    OnClose(new PMPClientPtr(clt, false), new PMPErrorCodePtr(err, false));
  }

  private void SwigDirectorOnDBSResponse(IntPtr clt, IntPtr msg) {
    OnDBSResponse(new PMPClientPtr(clt, false), new PMPDBSCommandPtr(msg, false));
  }

  public delegate void SwigDelegatePMPClientEventsDirector_0(int eventID, int iParam32, long iParam64);
  public delegate void SwigDelegatePMPClientEventsDirector_1(IntPtr clt, string address);
  public delegate void SwigDelegatePMPClientEventsDirector_2(IntPtr clt, string address);
  public delegate void SwigDelegatePMPClientEventsDirector_3(IntPtr clt, IntPtr msg);
  public delegate void SwigDelegatePMPClientEventsDirector_4(IntPtr clt, IntPtr err);
  public delegate void SwigDelegatePMPClientEventsDirector_5(IntPtr clt, IntPtr msg);
  /// <summary>
  /// Kept in fields so the delegates stay reachable while native code holds function pointers to
  /// them; a collected delegate would leave native code calling freed memory.
  /// </summary>
  private SwigDelegatePMPClientEventsDirector_0 swigDelegate0;
  private SwigDelegatePMPClientEventsDirector_1 swigDelegate1;
  private SwigDelegatePMPClientEventsDirector_2 swigDelegate2;
  private SwigDelegatePMPClientEventsDirector_3 swigDelegate3;
  private SwigDelegatePMPClientEventsDirector_4 swigDelegate4;
  private SwigDelegatePMPClientEventsDirector_5 swigDelegate5;

  /// <summary>
  /// Each array must match the parameter list of its On* method exactly. If it does not, GetMethod
  /// finds nothing and reading DeclaringType throws during construction.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(int), typeof(int), typeof(long) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(PMPClientPtr), typeof(string) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(PMPClientPtr), typeof(string) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(PMPClientPtr), typeof(PMPClientMessagePtr) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(PMPClientPtr), typeof(PMPErrorCodePtr) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(PMPClientPtr), typeof(PMPDBSCommandPtr) };
}

}
