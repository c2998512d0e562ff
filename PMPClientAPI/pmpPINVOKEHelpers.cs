using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

internal partial class pmpPINVOKE {

  /// <summary>
  /// Registers the callbacks through which native code reports a bad argument. The exception is
  /// held as pending on the calling thread and thrown by the wrapper after the call.
  /// </summary>
  protected class SWIGExceptionHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_pmp")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_pmp(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName));
    }

    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_pmp(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// One exception a thread, set by the native callback and taken by the wrapper that made the
  /// call.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(Exception e) {
      pendingException = e;
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Registers the callback that turns a native string into a managed one. Every string the native
  /// side returns passes through it, so the marshaller frees memory that it allocated itself.
  /// </summary>
  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);

    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="SWIGRegisterStringCallback_pmp")]
    public static extern void SWIGRegisterStringCallback_pmp(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_pmp(stringDelegate);
    }
  }

  /// <summary>
  /// An explicit static constructor keeps the type from being marked beforefieldinit, so the two
  /// helpers above are built before the first native call.
  /// </summary>
  static pmpPINVOKE() {
  }
}

}
