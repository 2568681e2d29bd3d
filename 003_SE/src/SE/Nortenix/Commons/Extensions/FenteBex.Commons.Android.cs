/*
 * Declares peers for five Java classes in se/nortenix/commons/extensions, each binding a C# type
 * to its class through a static XAPeerMembers table that all of its properties and calls read.
 * NullabilityExtensionKt, PeriodExtensionsKt and ViewBindingExtensionKt carry only that plumbing
 * and expose no methods. ViewExtensionsKt wraps static getVisible and setVisible on a View, and
 * ViewGroupExtKt wraps a static inflate on a ViewGroup. Those wrappers pass each object argument
 * as its raw JNI handle, with null becoming a zero handle, and keep the managed argument alive
 * until the call returns. nint here is the same type as IntPtr.
 */
namespace SE.Nortenix.Commons.Extensions
{
  // Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.commons.extensions']/class[@name='NullabilityExtensionKt']"
  [global::Android.Runtime.Register("se/nortenix/commons/extensions/NullabilityExtensionKt", DoNotGenerateAcw=true)]
  public sealed class NullabilityExtensionKt : global::Java.Lang.Object {
    /// <summary>
    /// Raw JNI handle of the Java class, read from _members; 'new' hides the inherited member of
    /// the same name.
    /// </summary>
    internal static new nint class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Gives the Java.Interop runtime this type's member table.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override nint ThresholdClass {
      get {
        // Marks where the base Java.Lang.Object binding stops; taken from _members, so it names
        // NullabilityExtensionKt itself.
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        // The managed type registered in _members, which is this class.
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Only wraps an existing Java reference; transfer tells whether the wrapper takes ownership of
    /// it.
    /// </summary>
    internal NullabilityExtensionKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Keyed on the same JNI class name as the Register attribute above.
    /// </summary>
    static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("se/nortenix/commons/extensions/NullabilityExtensionKt", typeof (NullabilityExtensionKt));
  }
}

namespace SE.Nortenix.Commons.Extensions
{
  // Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.commons.extensions']/class[@name='PeriodExtensionsKt']"
  [global::Android.Runtime.Register("se/nortenix/commons/extensions/PeriodExtensionsKt", DoNotGenerateAcw=true)]
  public sealed class PeriodExtensionsKt : global::Java.Lang.Object {
    /// <summary>
    /// Same plumbing as NullabilityExtensionKt, keyed on PeriodExtensionsKt.
    /// </summary>
    internal static new nint class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override nint ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    internal PeriodExtensionsKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Member table for PeriodExtensionsKt; with no static methods wrapped, it serves only the peer
    /// properties.
    /// </summary>
    static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("se/nortenix/commons/extensions/PeriodExtensionsKt", typeof (PeriodExtensionsKt));
  }
}

namespace SE.Nortenix.Commons.Extensions
{
  // Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.commons.extensions']/class[@name='ViewBindingExtensionKt']"
  [global::Android.Runtime.Register("se/nortenix/commons/extensions/ViewBindingExtensionKt", DoNotGenerateAcw=true)]
  public sealed class ViewBindingExtensionKt : global::Java.Lang.Object {
    /// <summary>
    /// Same plumbing again, keyed on ViewBindingExtensionKt.
    /// </summary>
    internal static new nint class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override nint ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    internal ViewBindingExtensionKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Member table for ViewBindingExtensionKt, read only by the peer properties above.
    /// </summary>
    static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("se/nortenix/commons/extensions/ViewBindingExtensionKt", typeof (ViewBindingExtensionKt));
  }
}

namespace SE.Nortenix.Commons.Extensions
{
  // Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.commons.extensions']/class[@name='ViewExtensionsKt']"
  [global::Android.Runtime.Register("se/nortenix/commons/extensions/ViewExtensionsKt", DoNotGenerateAcw=true)]
  public sealed class ViewExtensionsKt : global::Java.Lang.Object {
    /// <summary>
    /// Class handle for ViewExtensionsKt, from the same _members table the static calls below use.
    /// </summary>
    internal static new nint class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override nint ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Wraps an existing reference, as in the classes above.
    /// </summary>
    internal ViewExtensionsKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.extensions']/class[@name='ViewExtensionsKt']/method[@name='getVisible' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
    [global::Android.Runtime.Register ("getVisible", "(Landroid/view/View;)Z", "")]
    public static unsafe bool GetVisible (global::Android.Views.View? p0)
    {
      // Signature (Landroid/view/View;)Z: one View in, a boolean out.
      const string __id = "getVisible.(Landroid/view/View;)Z";
      try {
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        // A View is a Java.Lang.Object, so its existing Handle is passed as is and no new
        // reference is made that would need freeing; a null view reaches Java as a zero handle.
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        // Resolves getVisible through _members by the key above and calls it.
        var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
        return __rm;
      } finally {
        // Keeps the managed View reachable until the call has finished, so the GC cannot collect
        // it and release its handle while Java is still using it.
        global::System.GC.KeepAlive (p0);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.extensions']/class[@name='ViewExtensionsKt']/method[@name='setVisible' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
    [global::Android.Runtime.Register ("setVisible", "(Landroid/view/View;Z)V", "")]
    public static unsafe void SetVisible (global::Android.Views.View? p0, bool p1)
    {
      // Signature (Landroid/view/View;Z)V: a View and a boolean in, nothing returned.
      const string __id = "setVisible.(Landroid/view/View;Z)V";
      try {
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        // Same handle conversion as GetVisible: the view's existing reference, or zero for null.
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        // p1 goes in the second slot as a Java boolean, matching the Z in the signature.
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        // Void result, so InvokeVoidMethod; the finally block still runs if the call throws.
        _members.StaticMethods.InvokeVoidMethod (__id, __args);
      } finally {
        // Same keep-alive reason as in GetVisible.
        global::System.GC.KeepAlive (p0);
      }
    }

    static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("se/nortenix/commons/extensions/ViewExtensionsKt", typeof (ViewExtensionsKt));
  }
}

namespace SE.Nortenix.Commons.Extensions
{
  // Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.commons.extensions']/class[@name='ViewGroupExtKt']"
  [global::Android.Runtime.Register("se/nortenix/commons/extensions/ViewGroupExtKt", DoNotGenerateAcw=true)]
  public sealed class ViewGroupExtKt : global::Java.Lang.Object {
    /// <summary>
    /// Class handle for ViewGroupExtKt, taken from _members.
    /// </summary>
    internal static new nint class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override nint ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    internal ViewGroupExtKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.extensions']/class[@name='ViewGroupExtKt']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
    [global::Android.Runtime.Register ("inflate", "(Landroid/view/ViewGroup;IZ)Landroid/view/View;", "")]
    public static unsafe global::Android.Views.View Inflate (global::Android.Views.ViewGroup? p0, int layoutId, bool attachToRoot)
    {
      // Signature (Landroid/view/ViewGroup;IZ)Landroid/view/View;: a ViewGroup, an int and a
      // boolean in, a View out. For example, Inflate(parent, id, false) fills slots 0, 1 and 2
      // with the parent's handle, id and false.
      const string __id = "inflate.(Landroid/view/ViewGroup;IZ)Landroid/view/View;";
      try {
        var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
        // Parent goes in as its existing handle, or zero when null.
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        __args [1] = new global::Java.Interop.JniArgumentValue (layoutId);
        __args [2] = new global::Java.Interop.JniArgumentValue (attachToRoot);
        // The result is a JNI object reference that must be handed on or freed.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        // TransferLocalRef gives that local reference to the returned wrapper, which then owns it;
        // the ! only silences the nullable warning and does not check for null.
        return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
      } finally {
        // Keeps the parent alive through the call, as in the view wrappers.
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// Member table for ViewGroupExtKt, used by the peer properties and by Inflate.
    /// </summary>
    static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("se/nortenix/commons/extensions/ViewGroupExtKt", typeof (ViewGroupExtKt));
  }
}
