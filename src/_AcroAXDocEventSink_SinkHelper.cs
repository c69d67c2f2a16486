/*
 * Holds a delegate and an int cookie and implements the sink interface that AcroAXDocClass names
 * as its event source. Stop forwards to the delegate.
 */
namespace Acrobat
{
    
    
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _AcroAXDocEventSink_SinkHelper : _AcroAXDocEventSink
    {
        
        public _AcroAXDocEventSink_StopEventHandler m_StopDelegate;
        
        public int m_dwCookie;
        
        public void Stop()
        {
            // With no delegate set, Stop returns without doing anything.
            if (m_StopDelegate != null)
            {
                m_StopDelegate();
            }
        }
        
        internal _AcroAXDocEventSink_SinkHelper()
        {
            m_dwCookie = 0;
            m_StopDelegate = null;
        }
    }
}
