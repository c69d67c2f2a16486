/*
 * Declares a COM-imported, creatable class with two extern getters that return IDispatch-wrapped
 * objects from DispIds 498 and 497. ComSourceInterfaces names _AcroAXDocEventSink as its event
 * source in a null-separated list that ends in a double null. The class also implements
 * _AcroAXDocEventSink_Event, and the sink helper class implements that same _AcroAXDocEventSink
 * interface.
 */
namespace Acrobat
{
    
    
    /// <summary>
    ///AcroAXDocClass
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("B801CA65-A1FC-11D0-85AD-444553540000")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("Acrobat._AcroAXDocEventSink\0\0")]
    public partial class AcroAXDocClass : IAcroAXDoc, AcroAXDoc, _AcroAXDocEventSink_Event
    {
        
        /// <summary>
        /// Both Application and Document need a cast or late binding before their results can be
        /// used.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(498)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Application();
        
        [global::System.Runtime.InteropServices.DispId(497)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Document();
    }
}
