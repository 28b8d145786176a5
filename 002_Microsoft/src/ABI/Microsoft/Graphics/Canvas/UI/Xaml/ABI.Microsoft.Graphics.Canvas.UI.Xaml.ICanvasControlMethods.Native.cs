/*
 * Calls CanvasControl's native methods directly through its vtable and builds the event source for
 * its Draw event. Each call reads the interface pointer from the object reference, picks a
 * function from the pointer's vtable, turns a failing HRESULT into an exception, and keeps the
 * reference alive until the native call returns. DrawEventSource wraps slots 8 and 9 as the native
 * add and remove functions. Its EventState forwards each native invocation to whatever managed
 * handlers are combined at that moment. EventSourceExtensions returns the Subscribe and
 * Unsubscribe methods of any event source as a pair of actions.
 */
using System;
using global::Windows.Foundation;
using global::WinRT;
namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    // Slots: the six IInspectable slots, then the members in the order CanvasControl declares them.
    internal static partial class ICanvasControlMethods
    {
        /// <summary>
        /// Slot 6 takes only the this pointer and returns an HRESULT. ThrowExceptionForHR leaves a
        /// success code alone and throws for a failure code.
        /// </summary>
        public static unsafe void Invalidate(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // KeepAlive keeps _obj reachable until the unmanaged call has returned. Without it,
            // _obj could be collected mid-call and the native object behind ThisPtr released while
            // still in use.
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void RemoveFromVisualTree(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Slot 8 is the add function, which writes the registration token through its pointer
        /// argument. Slot 9 is the remove function, which takes that token back by value. The index
        /// 0 goes to the base EventSource and from there into each EventState.
        /// </summary>
        private static unsafe DrawEventSource CreateDrawEventSource(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            return new DrawEventSource(_obj,
                (*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::WinRT.EventRegistrationToken*, int>**)ThisPtr)[8],
                (*(delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>**)ThisPtr)[9],
                0);
        }
    }

    internal sealed unsafe class DrawEventSource : global::ABI.WinRT.Interop.EventSource<TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>>
    {
        internal DrawEventSource(IObjectReference objectReference,
            delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::WinRT.EventRegistrationToken*, int> addHandler,
            delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int> removeHandler,
            int index) : base(objectReference, addHandler, removeHandler, index)
        {
        }

        /// <summary>
        /// A null handler marshals to the default value, so no native delegate is created for it.
        /// Any other handler is wrapped by CreateMarshaler2 so native code can call it.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs> del) =>
            del is null ? default : global::ABI.Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>.CreateMarshaler2(del);

        protected override global::ABI.WinRT.Interop.EventSourceState<TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>> CreateEventSourceState() =>
            new EventState(ObjectReference.ThisPtr, Index);

        private sealed class EventState : global::ABI.WinRT.Interop.EventSourceState<TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>>
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// TargetDelegate is read at invoke time, not captured here, so handlers added or
            /// removed after native registration still take effect. When no handler is left, the ?.
            /// operator makes the call do nothing.
            /// </summary>
            protected override TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs> GetEventInvoke() =>
                (sender, args) => TargetDelegate?.Invoke(sender, args);
        }
    }

    // The runtime's EventSource<T> has Subscribe/Unsubscribe; Get_Draw reads them as the (add, remove) pair.
    internal static class EventSourceExtensions
    {
        extension<TDelegate>(global::ABI.WinRT.Interop.EventSource<TDelegate> source) where TDelegate : class, global::System.MulticastDelegate
        {
            // The method-group conversions bind both actions to this particular source instance.
            public (Action<TDelegate> add, Action<TDelegate> remove) EventActions => (source.Subscribe, source.Unsubscribe);
        }
    }
}
