/*
 * Implements the _DNikonCtrlEvents_Event interface on the event provider by forwarding each
 * event's add and remove to the provider's add_ and remove_ method of the same name. Its finalizer
 * takes the provider's lock, unadvises every sink helper still listed in m_aEventSinkHelpers by
 * its cookie, and then releases the connection point.
 */
namespace NikonCtrlLib
{
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _DNikonCtrlEvents_EventProvider
    {
        /// <summary>
        /// These are explicit implementations, so the events are visible only when the provider is
        /// seen as _DNikonCtrlEvents_Event. Each accessor pair just calls the matching add_ or
        /// remove_ method, which holds all the subscription logic.
        /// </summary>
        event _DNikonCtrlEvents_ReadyStateChangeEventHandler _DNikonCtrlEvents_Event.ReadyStateChange
        {
            add { this.add_ReadyStateChange(value); }
            remove { this.remove_ReadyStateChange(value); }
        }

        event _DNikonCtrlEvents_UpdatePropertyEventHandler _DNikonCtrlEvents_Event.UpdateProperty
        {
            add { this.add_UpdateProperty(value); }
            remove { this.remove_UpdateProperty(value); }
        }

        event _DNikonCtrlEvents_UpdatePropertyDescEventHandler _DNikonCtrlEvents_Event.UpdatePropertyDesc
        {
            add { this.add_UpdatePropertyDesc(value); }
            remove { this.remove_UpdatePropertyDesc(value); }
        }

        event _DNikonCtrlEvents_ResetPropertyDescEventHandler _DNikonCtrlEvents_Event.ResetPropertyDesc
        {
            add { this.add_ResetPropertyDesc(value); }
            remove { this.remove_ResetPropertyDesc(value); }
        }

        event _DNikonCtrlEvents_PreDownloadCompleteEventHandler _DNikonCtrlEvents_Event.PreDownloadComplete
        {
            add { this.add_PreDownloadComplete(value); }
            remove { this.remove_PreDownloadComplete(value); }
        }

        event _DNikonCtrlEvents_DownloadCompleteEventHandler _DNikonCtrlEvents_Event.DownloadComplete
        {
            add { this.add_DownloadComplete(value); }
            remove { this.remove_DownloadComplete(value); }
        }

        event _DNikonCtrlEvents_UpdateCropRectEventHandler _DNikonCtrlEvents_Event.UpdateCropRect
        {
            add { this.add_UpdateCropRect(value); }
            remove { this.remove_UpdateCropRect(value); }
        }

        event _DNikonCtrlEvents_CameraShutdownEventHandler _DNikonCtrlEvents_Event.CameraShutdown
        {
            add { this.add_CameraShutdown(value); }
            remove { this.remove_CameraShutdown(value); }
        }

        event _DNikonCtrlEvents_CaptureErrorEventHandler _DNikonCtrlEvents_Event.CaptureError
        {
            add { this.add_CaptureError(value); }
            remove { this.remove_CaptureError(value); }
        }

        event _DNikonCtrlEvents_DblClickEventHandler _DNikonCtrlEvents_Event.DblClick
        {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _DNikonCtrlEvents_UpdateVideoFrameEventHandler _DNikonCtrlEvents_Event.UpdateVideoFrame
        {
            add { this.add_UpdateVideoFrame(value); }
            remove { this.remove_UpdateVideoFrame(value); }
        }

        event _DNikonCtrlEvents_DownloadProgressEventHandler _DNikonCtrlEvents_Event.DownloadProgress
        {
            add { this.add_DownloadProgress(value); }
            remove { this.remove_DownloadProgress(value); }
        }

        /// <summary>
        /// Unadvises every sink helper still in the list and releases the connection point.
        /// </summary>
        ~_DNikonCtrlEvents_EventProvider()
        {
            // lockTaken tells the finally block whether Enter really acquired the lock, so Exit
            // runs only when this thread holds it. Calling Enter inside the try keeps that true
            // even if Enter is interrupted partway.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Without a connection point there is nothing to unadvise or release, and the
                // finalizer only takes and drops the lock.
                if (this.m_ConnectionPoint != null)
                {
                    // Each helper's m_dwCookie identifies its own advise on the connection point,
                    // so every helper still in the list is unadvised individually.
                    foreach (_DNikonCtrlEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Decrements the runtime-callable wrapper's reference count. This comes only
                    // after the loop, because every Unadvise call above still needs the connection
                    // point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
