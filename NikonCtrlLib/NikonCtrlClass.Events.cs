/*
 * Declares the control's twelve events on the partial NikonCtrlClass as virtual extern events
 * whose add and remove accessors are marked MethodImplOptions.InternalCall. Because of that
 * marking, the runtime supplies the accessor bodies, and subscribing on an instance is handled by
 * COM interop rather than by C# code. Warning 1591, the compiler warning about public members
 * without XML documentation, is switched off for these declarations and restored at the end.
 */
#pragma warning disable 1591

namespace NikonCtrlLib
{
    public partial class NikonCtrlClass
    {
        /// <summary>
        /// The method: target puts InternalCall on the event's add and remove accessors rather than
        /// on the event itself. The same pattern repeats for every event below, differing only in
        /// name and delegate type.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_ReadyStateChangeEventHandler ReadyStateChange;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_UpdatePropertyEventHandler UpdateProperty;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_UpdatePropertyDescEventHandler UpdatePropertyDesc;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_ResetPropertyDescEventHandler ResetPropertyDesc;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_PreDownloadCompleteEventHandler PreDownloadComplete;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_DownloadCompleteEventHandler DownloadComplete;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_UpdateCropRectEventHandler UpdateCropRect;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_CameraShutdownEventHandler CameraShutdown;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_CaptureErrorEventHandler CaptureError;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_DblClickEventHandler DblClick;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_UpdateVideoFrameEventHandler UpdateVideoFrame;

        /// <summary>
        /// Like the eleven events above it, this one has no managed field for handlers in this
        /// class; its storage and dispatch depend entirely on the runtime.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::NikonCtrlLib._DNikonCtrlEvents_DownloadProgressEventHandler DownloadProgress;
    }
}
#pragma warning restore 1591
