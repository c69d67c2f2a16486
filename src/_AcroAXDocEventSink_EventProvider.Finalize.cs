namespace Acrobat
{
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _AcroAXDocEventSink_EventProvider
    {
        /// <summary>
        /// Detaches every sink helper that is still advised and releases the connection point.
        /// Dispose runs this too. A failure is swallowed, as a finalizer must not throw.
        /// </summary>
        ~_AcroAXDocEventSink_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_AcroAXDocEventSink_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch
            {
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
