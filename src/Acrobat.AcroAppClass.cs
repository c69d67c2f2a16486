/*
 * Declares a COM-imported, creatable class whose members are all extern calls that the runtime
 * forwards to an external COM object, reached through its interfaces or by DispIds 1 to 29. Each
 * result therefore comes from that object, and nothing is checked or cached in managed code. Menu
 * items, tool buttons and interfaces are named by BSTR strings, window and lock operations return
 * the callee's bool, and documents come back as IDispatch-wrapped objects. GetPreference and
 * SetPreference carry the FHidden flag, while their Ex forms move values as VARIANTs so that one
 * call can carry different value types.
 */
namespace Acrobat
{
    
    
    /// <summary>
    ///AcroAppClass
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("85DE1C45-2C66-101B-B02E-04021C009402")]
    public class AcroAppClass : CAcroApp, AcroApp
    {
        
        /// <summary>
        /// Exit, Hide, Show and CloseAllDocs take no arguments, and each returns only the COM
        /// object's bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Exit();
        
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Hide();
        
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Show();
        
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CloseAllDocs();
        
        /// <summary>
        /// The menu item is chosen purely by the name string, marshaled as a BSTR. MenuItemRemove,
        /// MenuItemIsEnabled and MenuItemIsMarked take a name the same way, so an unknown name
        /// reaches the callee unchanged and the outcome is decided there.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool MenuItemExecute([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szMenuItemName);
        
        /// <summary>
        /// The active tool comes back as a BSTR turned into a managed string, and a null BSTR
        /// becomes null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetActiveTool();
        
        /// <summary>
        /// szButtonName is the same kind of BSTR name that ToolButtonRemove and ToolButtonIsEnabled
        /// take. bPersistent is a 32-bit int, not a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetActiveTool([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szButtonName, [global::System.Runtime.InteropServices.InAttribute()] int bPersistent);
        
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ToolButtonRemove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szButtonName);
        
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ToolButtonIsEnabled([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szButtonName);
        
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool MenuItemRemove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szMenuItemName);
        
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool MenuItemIsEnabled([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szMenuItemName);
        
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool MenuItemIsMarked([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szMenuItemName);
        
        /// <summary>
        /// GetNumAVDocs returns a 32-bit count, and GetAVDoc takes an int index. Neither is checked
        /// in managed code, so an out-of-range index is handled only by the COM object, and a
        /// failing HRESULT surfaces as a COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetNumAVDocs();
        
        [global::System.Runtime.InteropServices.DispId(14)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetAVDoc([global::System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        /// <summary>
        /// Returns an IDispatch-wrapped object. Cast it to an interface or use dynamic; a failed
        /// cast throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetActiveDoc();
        
        /// <summary>
        /// The language value is returned as a BSTR and converted to a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetLanguage();
        
        /// <summary>
        /// Lock takes a BSTR name. Unlock at DispId 18 takes none, while UnlockEx at DispId 26
        /// takes a name string again, so the two unlock calls are separate entries on the COM
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Lock([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szLockedBy);
        
        [global::System.Runtime.InteropServices.DispId(18)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Unlock();
        
        /// <summary>
        /// FHidden hides this member in the type library, and the preference is chosen by a 16-bit
        /// id with an int value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetPreference([global::System.Runtime.InteropServices.InAttribute()] short nType, [global::System.Runtime.InteropServices.InAttribute()] int lValue);
        
        /// <summary>
        /// Shares the FHidden flag and the 16-bit nType selector with SetPreference, and returns
        /// the value as a 32-bit int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetPreference([global::System.Runtime.InteropServices.InAttribute()] short nType);
        
        /// <summary>
        /// Maximize, Minimize and Restore each take a single 32-bit int rather than a bool, so the
        /// number passes through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Maximize([global::System.Runtime.InteropServices.InAttribute()] int vbMaximize);
        
        /// <summary>
        /// SetFrame and GetFrame pass the frame as an IDispatch object both ways. A managed object
        /// given to SetFrame is exposed through a COM callable wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(22)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetFrame([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pRect);
        
        [global::System.Runtime.InteropServices.DispId(23)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetFrame();
        
        [global::System.Runtime.InteropServices.DispId(24)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Minimize([global::System.Runtime.InteropServices.InAttribute()] int vbMinimize);
        
        [global::System.Runtime.InteropServices.DispId(25)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Restore([global::System.Runtime.InteropServices.InAttribute()] int vbRestore);
        
        [global::System.Runtime.InteropServices.DispId(26)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool UnlockEx([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sLockedBy);
        
        /// <summary>
        /// The name string selects what comes back as an IDispatch-wrapped object, so which
        /// interfaces the result supports can only be found by casting or late binding.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(27)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetInterface([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// val is a ref VARIANT. On the way in, the object's runtime type picks the VARIANT type;
        /// for example, an int becomes VT_I4 and a string becomes VT_BSTR. Because it is ref, any
        /// change the callee makes is copied back into the caller's variable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(28)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetPreferenceEx([global::System.Runtime.InteropServices.InAttribute()] short nType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object val);
        
        /// <summary>
        /// The VARIANT result is unwrapped to a managed object whose type follows the VARIANT type;
        /// for example, VT_I4 gives a boxed int and VT_BSTR gives a string. Callers therefore test
        /// or cast the result before using it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(29)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetPreferenceEx([global::System.Runtime.InteropServices.InAttribute()] short nType);
    }
}
