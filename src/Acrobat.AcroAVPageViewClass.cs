/*
 * Declares a COM-imported class whose sixteen members are extern calls that the runtime forwards
 * to an external COM object, reached either through its interfaces or by DispIds 1 to 16. Unlike
 * the other imported classes here, it carries no TypeLibType FCanCreate flag. GoTo, ZoomTo and
 * ScrollTo take numbers and return only a bool, and the getters return int, short or
 * IDispatch-wrapped objects. The two point conversions both take and return IDispatch objects, so
 * no coordinate arithmetic happens in managed code.
 */
namespace Acrobat
{
    
    
    /// <summary>
    ///AcroAVPageViewClass
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("E0E2408B-F751-4C49-8543-A11266600EB6")]
    public class AcroAVPageViewClass : CAcroAVPageView, AcroAVPageView
    {
        
        /// <summary>
        /// nPage is a 32-bit int passed unchanged, the same width that GetPageNum at DispId 13
        /// returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GoTo([global::System.Runtime.InteropServices.InAttribute()] int nPage);
        
        /// <summary>
        /// Both arguments are 16-bit shorts, so an int or an AVZoomType member needs an explicit
        /// cast; for example, (short)AVZoomType.AVZoomFitPage is 1. Note the widths on the read
        /// side: GetZoomType returns a short, but GetZoom returns an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ZoomTo([global::System.Runtime.InteropServices.InAttribute()] short nType, [global::System.Runtime.InteropServices.InAttribute()] short nScale);
        
        /// <summary>
        /// nX and nY are shorts limited to -32768 through 32767. An unchecked cast from a larger
        /// int wraps; for example, (short)32768 is -32768.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ScrollTo([global::System.Runtime.InteropServices.InAttribute()] short nX, [global::System.Runtime.InteropServices.InAttribute()] short nY);
        
        /// <summary>
        /// ReadPageUp, ReadPageDown, DoGoBack and DoGoForward take no arguments and return only the
        /// COM object's bool, so nothing in managed code tracks position or history.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ReadPageUp();
        
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ReadPageDown();
        
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DoGoBack();
        
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DoGoForward();
        
        /// <summary>
        /// GetAVDoc, GetPage and GetDoc each return an IDispatch-wrapped object that callers cast
        /// to an interface or bind late. A failed cast throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetAVDoc();
        
        [global::System.Runtime.InteropServices.DispId(9)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetPage();
        
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetDoc();
        
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetZoom();
        
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetZoomType();
        
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetPageNum();
        
        /// <summary>
        /// The point goes in and comes back as IDispatch objects, so the conversion runs entirely
        /// in the COM object. DevicePointToPage at DispId 15 uses the same argument and result
        /// types.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object PointToDevice([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object point);
        
        [global::System.Runtime.InteropServices.DispId(15)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object DevicePointToPage([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object point);
        
        /// <summary>
        /// Returns an IDispatch-wrapped object, not a managed rectangle.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetAperture();
    }
}
