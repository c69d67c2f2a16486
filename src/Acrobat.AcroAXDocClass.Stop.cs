namespace Acrobat
{
    
    
    public partial class AcroAXDocClass
    {
        
        /// <summary>
        /// The Stop event of _AcroAXDocEventSink_Event; the runtime connects its handlers through
        /// _AcroAXDocEventSink_EventProvider.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _AcroAXDocEventSink_StopEventHandler Stop;
    }
}
