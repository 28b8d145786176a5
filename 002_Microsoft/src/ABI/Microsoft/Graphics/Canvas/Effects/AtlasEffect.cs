/*
 * Translates AtlasEffect objects to and from WinRT ABI pointers, one at a time or as arrays. The
 * interface ID comes from IidStrings.GetAtlasEffectIid() and is parsed into a Guid on every call.
 * Single-object methods feed the array helpers, which apply them element by element. Each produced
 * marshaler, pointer or array is freed with the Dispose method of matching shape.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 169
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AtlasEffect
    {
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.AtlasEffect obj) =>
            !(obj is null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.AtlasEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
                obj, new global::System.Guid(IidStrings.GetAtlasEffectIid()), true) : default;
        /// <summary>
        /// The struct-returning form of CreateMarshaler. It passes null straight to
        /// MarshalInspectable instead of checking it first, unlike CreateMarshaler and FromManaged.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.AtlasEffect obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(IidStrings.GetAtlasEffectIid()), true);
        /// <summary>
        /// Maps a null reference to IntPtr.Zero before asking the library for the underlying
        /// pointer.
        /// </summary>
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.AtlasEffect FromAbi(global::System.IntPtr thisPtr) =>
            global::Microsoft.Graphics.Canvas.Effects.AtlasEffect.FromAbi(thisPtr);
        /// <summary>
        /// Null yields IntPtr.Zero. Otherwise the value from CreateMarshaler2 is detached, so its
        /// reference survives this call and belongs to the caller until DisposeAbi.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.AtlasEffect obj) =>
            !(obj is null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Element marshalers are made with CreateMarshaler2, so every entry carries the
        /// AtlasEffect interface ID.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AtlasEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.AtlasEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AtlasEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the element count and the native data pointer from the boxed array value it is
        /// given.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AtlasEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.AtlasEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AtlasEffect>.FromAbiArray(box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.AtlasEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AtlasEffect>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases one IObjectReference from CreateMarshaler. A null value is handed to the
        /// library unchanged.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AtlasEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AtlasEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart to FromManaged: frees a single raw pointer that the caller received with
        /// ownership.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 414
#pragma warning restore 0169
