/*
 * Converts seven effect classes in Microsoft.Graphics.Canvas.Effects between managed objects and
 * raw WinRT interface pointers, with one static-only struct per class. Every struct has the same
 * shape. A marshaler is built from the managed object and the IID returned by its InterfaceIids
 * method. The raw pointer is then read from that marshaler or detached out of it, and a matching
 * Dispose method releases it afterward. Array variants apply the per-element methods through
 * lambdas or method groups, and no struct has fields, so nothing is shared between calls.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Hidden from editor completion lists. The struct has no instance fields and only holds the
    /// static conversion methods for CropEffect.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CropEffect
    {
        /// <summary>
        /// Returns null for a null effect instead of building a marshaler, so callers must accept a
        /// null IObjectReference. Otherwise the object is wrapped with IUnknownVftbl as the vtable
        /// shape and the IID from InterfaceIids.CropEffectIid(). Its result is read with GetAbi and
        /// released with DisposeMarshaler, whose parameter types match it.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.CropEffect obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.CropEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIids.CropEffectIid())) : null;
        
        
        /// <summary>
        /// Unlike CreateMarshaler, this has no null check of its own, goes through
        /// MarshalInspectable&lt;object&gt;, and returns an ObjectReferenceValue rather than an
        /// IObjectReference. FromManaged and CreateMarshalerArray both build on it, so changing the
        /// IID here changes them too.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.CropEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIids.CropEffectIid()));
        
        /// <summary>
        /// A null reference yields IntPtr.Zero, matching the null that CreateMarshaler returns for
        /// a null effect. A null effect therefore travels as a zero pointer from start to end.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        
        /// <summary>
        /// Delegates directly to the projected class's own static FromAbi, so the way a native
        /// pointer is wrapped into a managed CropEffect is decided there, not in this struct.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.CropEffect FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.CropEffect.FromAbi(thisPtr);
        
        /// <summary>
        /// Null maps to IntPtr.Zero before any marshaler is made. For a non-null effect, Detach
        /// takes the pointer out of the ObjectReferenceValue, so the caller now holds that
        /// reference and releases it later, for instance with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.CropEffect obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2 via the lambda, so the per-element
        /// IID and null handling come from CreateMarshaler2. The returned MarshalerArray is
        /// released with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CropEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.CropEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CropEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        
        /// <summary>
        /// Reads a (length, data) pair from a boxed array. The box is typed as object, so a box of
        /// the wrong kind is only caught inside the helper at run time.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CropEffect>.GetAbiArray(box);
        
        /// <summary>
        /// Gives the class's static FromAbi to the helper as the per-element converter, so each
        /// native pointer in the box becomes a CropEffect exactly as a single FromAbi call would
        /// produce it.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.CropEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CropEffect>.FromAbiArray(box, global::Microsoft.Graphics.Canvas.Effects.CropEffect.FromAbi);
        
        /// <summary>
        /// Converts element by element through FromManaged, so null entries become IntPtr.Zero and
        /// non-null entries become detached pointers. For an array {effect, null}, the per-element
        /// results are a detached pointer followed by IntPtr.Zero.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.CropEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CropEffect>.FromManagedArray(array, (o) => FromManaged(o));
        
        /// <summary>
        /// Takes the IObjectReference that CreateMarshaler produced. It goes through
        /// MarshalInspectable&lt;object&gt; rather than the typed helper, so it does not depend on
        /// the CropEffect type.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        
        /// <summary>
        /// Releases what CreateMarshalerArray built; the nested MarshalerArray parameter type ties
        /// the two together.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CropEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CropEffect>.DisposeMarshalerArray(array);
        
        /// <summary>
        /// Releases a single raw pointer, such as one returned by FromManaged, giving back the
        /// reference that Detach handed over.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        
        /// <summary>
        /// Takes the same boxed object form that GetAbiArray and FromAbiArray read, and frees it
        /// through MarshalInspectable&lt;object&gt;.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Same static-only layout as the CropEffect struct, keyed here to CrossFadeEffect. A change to
    /// the marshaling pattern has to be made in each of the seven structs, since none of them share
    /// code.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CrossFadeEffect
    {
        /// <summary>
        /// The IID comes from CrossFadeEffectIid(). Putting another effect's IID here would request
        /// a different interface than the one this type maps to.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIids.CrossFadeEffectIid())) : null;
        
        
        /// <summary>
        /// Builds a new Guid from the IID on every call rather than caching it, as every method
        /// here does. FromManaged and CreateMarshalerArray both route through this method.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIids.CrossFadeEffectIid()));
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        
        /// <summary>
        /// There is no null test here; how a zero pointer is handled depends on
        /// CrossFadeEffect.FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect.FromAbi(thisPtr);
        
        /// <summary>
        /// Example: FromManaged(null) returns IntPtr.Zero without creating a marshaler, while a
        /// live effect yields a pointer that the caller must release.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect>.GetAbiArray(box);
        
        public static global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect>.FromAbiArray(box, global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect.FromAbi);
        
        /// <summary>
        /// The lambda forwards to FromManaged rather than CreateMarshaler2, so the null-to-zero
        /// rule applies to every element.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect>.FromManagedArray(array, (o) => FromManaged(o));
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CrossFadeEffect>.DisposeMarshalerArray(array);
        
        /// <summary>
        /// Pairs with FromManaged: the reference that Detach gave the caller is returned here.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Marshaling holder for DirectionalBlurEffect, identical in shape to the structs above except
    /// for the type and the IID method.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DirectionalBlurEffect
    {
        /// <summary>
        /// Two null outcomes connect here: a null effect gives a null IObjectReference, which
        /// GetAbi then turns into IntPtr.Zero.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIids.DirectionalBlurEffectIid())) : null;
        
        
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIids.DirectionalBlurEffectIid()));
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        
        public static global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect.FromAbi(thisPtr);
        
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        /// <summary>
        /// CreateMarshaler2 is used per element here, not CreateMarshaler, so each element gets the
        /// ObjectReferenceValue form rather than an IObjectReference.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect>.GetAbiArray(box);
        
        /// <summary>
        /// Passes DirectionalBlurEffect.FromAbi as a method group, skipping this struct's own
        /// FromAbi wrapper, which forwards to the same method.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect>.FromAbiArray(box, global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect.FromAbi);
        
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect>.FromManagedArray(array, (o) => FromManaged(o));
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect>.DisposeMarshalerArray(array);
        
        /// <summary>
        /// Goes through MarshalInspectable&lt;object&gt;, so it works on the raw pointer without
        /// knowing that it came from a DirectionalBlurEffect.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Marshaling holder for DiscreteTransferEffect. Its methods are static and keep no state, so
    /// each created marshaler or detached pointer only needs to reach its matching Dispose method
    /// once the caller is done with it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DiscreteTransferEffect
    {
        /// <summary>
        /// The generic argument is the concrete DiscreteTransferEffect type, whereas
        /// CreateMarshaler2 uses object. Both pass the same IID from DiscreteTransferEffectIid().
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIids.DiscreteTransferEffectIid())) : null;
        
        
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIids.DiscreteTransferEffectIid()));
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        
        public static global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect.FromAbi(thisPtr);
        
        /// <summary>
        /// Detach is reached only when the effect is non-null, so a zero result carries no
        /// reference to release.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        
        /// <summary>
        /// Returns a (length, data) pair from the box. Turning those pointers back into managed
        /// effects is left to FromAbiArray.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect>.GetAbiArray(box);
        
        public static global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect>.FromAbiArray(box, global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect.FromAbi);
        
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect>.FromManagedArray(array, (o) => FromManaged(o));
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect>.DisposeMarshalerArray(array);
        
        /// <summary>
        /// Counterpart of FromManaged for DiscreteTransferEffect; it takes a plain IntPtr, so the
        /// compiler does not tie it to that method.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Marshaling holder for DisplacementMapEffect, keyed to
    /// InterfaceIids.DisplacementMapEffectIid().
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DisplacementMapEffect
    {
        /// <summary>
        /// The conditional on obj keeps marshaler creation off the null path, so no IID lookup or
        /// Guid construction happens for a null effect.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIids.DisplacementMapEffectIid())) : null;
        
        
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIids.DisplacementMapEffectIid()));
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        
        public static global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect.FromAbi(thisPtr);
        
        /// <summary>
        /// A two-step conversion: CreateMarshaler2 builds the value, then Detach pulls out the raw
        /// pointer so the temporary value no longer owns it.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect>.GetAbiArray(box);
        
        public static global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect>.FromAbiArray(box, global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect.FromAbi);
        
        /// <summary>
        /// Each element goes through this struct's FromManaged, so the per-element rules match
        /// single-object conversion: null becomes zero, and anything else becomes a detached
        /// pointer.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect>.FromManagedArray(array, (o) => FromManaged(o));
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        
        /// <summary>
        /// Frees the array marshaler built by CreateMarshalerArray. Passing an array marshaler from
        /// another effect type will not compile, because MarshalerArray is nested in a helper with
        /// a different generic argument.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect>.DisposeMarshalerArray(array);
        
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        
        /// <summary>
        /// Uses the untyped MarshalInspectable&lt;object&gt; helper, as do the other single-value
        /// and boxed-array disposers in this struct.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Marshaling holder for DistantDiffuseEffect, following the same create, read and dispose
    /// pairing as the other structs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DistantDiffuseEffect
    {
        /// <summary>
        /// When non-null, the effect is marshaled with the IID from DistantDiffuseEffectIid(). The
        /// IObjectReference returned here is the input that GetAbi and DisposeMarshaler expect.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIids.DistantDiffuseEffectIid())) : null;
        
        
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIids.DistantDiffuseEffectIid()));
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        
        public static global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect.FromAbi(thisPtr);
        
        /// <summary>
        /// Returns IntPtr.Zero for null. For a live effect, ownership of the detached pointer moves
        /// to the caller, who gives it back through DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect>.GetAbiArray(box);
        
        /// <summary>
        /// Each native pointer in the box is converted by DistantDiffuseEffect.FromAbi, so null
        /// handling per element is whatever that method does.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect>.FromAbiArray(box, global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect.FromAbi);
        
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect>.FromManagedArray(array, (o) => FromManaged(o));
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantDiffuseEffect>.DisposeMarshalerArray(array);
        
        /// <summary>
        /// Single-pointer release, the counterpart of FromManaged for this type.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Marshaling holder for DistantSpecularEffect, the last of the seven, with the same member set
    /// and the IID from DistantSpecularEffectIid().
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DistantSpecularEffect
    {
        /// <summary>
        /// Same null rule as the other CreateMarshaler methods: null in gives null out, and only a
        /// live effect gets a marshaler built with IUnknownVftbl and this type's IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIids.DistantSpecularEffectIid())) : null;
        
        
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIids.DistantSpecularEffectIid()));
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        
        public static global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect.FromAbi(thisPtr);
        
        /// <summary>
        /// Combines CreateMarshaler2 and Detach. The pointer returned for a non-null effect is the
        /// caller's to release with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect>.GetAbiArray(box);
        
        public static global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect>.FromAbiArray(box, global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect.FromAbi);
        
        /// <summary>
        /// The lambda routes through FromManaged, so an array mixing effects and nulls yields
        /// detached pointers for the effects and IntPtr.Zero for the nulls.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect>.FromManagedArray(array, (o) => FromManaged(o));
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect>.DisposeMarshalerArray(array);
        
        /// <summary>
        /// Releases a pointer from FromManaged for this type through the untyped
        /// MarshalInspectable&lt;object&gt; helper.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        
        /// <summary>
        /// Frees a boxed array; the box is typed as object here, as it is for GetAbiArray and
        /// FromAbiArray.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
