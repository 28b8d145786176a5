/*
 * Lazily keeps one event source per projected object for the Draw event and hands out its add and
 * remove actions. One shared weak table maps each object to its source, so a source can be
 * collected once its object is.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Windows.Foundation;
using WinRT;
namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    internal static partial class ICanvasControlMethods
    {
        internal static readonly Guid IID = new Guid(0x33380BCC, 0xA67E, 0x47AB, 0xBA, 0x8B, 0xE2, 0x11, 0x59, 0x12, 0xD2, 0x84);

        /// <summary>
        /// Volatile so a table published by one thread is seen by others reading through _Draw.
        /// </summary>
        private static volatile ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>>> _Draw_;

        private static ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>>> MakeDrawTable()
        {
            // Only the first thread to find null stores its table; a racing thread's new table is
            // dropped and both return the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _Draw_, new(), null);
            return _Draw_;
        }

        private static ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>>> _Draw => _Draw_ ?? MakeDrawTable();

        /// <summary>
        /// The factory runs only when _thisObj has no entry yet, so repeated calls for one object
        /// share a single source built from _obj.
        /// </summary>
        public static (Action<TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>> add, Action<TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>> remove) Get_Draw(IObjectReference _obj, object _thisObj) => _Draw.GetValue(_thisObj, (key) => CreateDrawEventSource(_obj)).EventActions;
    }
}
