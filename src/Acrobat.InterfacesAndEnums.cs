/*
 * Declares the managed COM interop types through which C# code drives a native document-viewing
 * automation server. The four coclass interfaces (AcroApp, AcroAVDoc, AcroAVPageView and
 * AcroAXDoc) carry a CoClass attribute and share a GUID with the dual interface they extend, so
 * writing new on one of them activates the named class and returns that interface. Most methods
 * that yield another object return it as a plain object marshaled from IDispatch. The caller casts
 * it to whichever interface here the object supports, and each cast is a QueryInterface on the
 * native object. No state lives in managed code: every call goes straight to the native object.
 * The four enums name integer values that no signature here uses directly, so callers cast them to
 * int or short before passing them.
 */
namespace Acrobat
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface: new AcroApp() creates AcroAppClass.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3494D24A-0A00-4394-B60E-F21E23BD47C3")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AcroAppClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface AcroApp : CAcroApp
    {
    }
    
    /// <summary>
    /// Coclass interface: new AcroAVDoc() creates AcroAVDocClass.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D41912E0-D5FF-42ED-AE3B-80A2E06D5DBE")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AcroAVDocClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface AcroAVDoc : CAcroAVDoc
    {
    }
    
    /// <summary>
    /// Coclass interface: new AcroAVPageView() creates AcroAVPageViewClass.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BE070659-08EC-43B9-B1B8-1251ED79D2EC")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AcroAVPageViewClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface AcroAVPageView : CAcroAVPageView
    {
    }
    
    /// <summary>
    /// Coclass interface: new AcroAXDoc() creates AcroAXDocClass.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("08A9E040-9A9C-4F42-B5F5-2029B8F17E1D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AcroAXDocClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface AcroAXDoc : IAcroAXDoc, _AcroAXDocEventSink_Event
    {
    }
    
    /// <summary>
    /// Dual interface of the application, in AcroAppClass's member order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3494D24A-0A00-4394-B60E-F21E23BD47C3")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface CAcroApp
    {
        /// <summary>
        /// A false result and a thrown exception are separate outcomes. The bool is the method's
        /// own VARIANT_BOOL result. A failing HRESULT from the call itself is raised as a
        /// COMException and never reaches the return value, so code that only checks the bool
        /// misses the second case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Exit();
        
        /// <summary>
        /// DispId 2 and the vtable slot both follow from this position. Late-bound callers using
        /// dynamic resolve members by DispId, while early-bound calls through this interface go by
        /// slot, so the two numbering schemes must stay in step whenever members move.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Hide();
        
        /// <summary>
        /// The return value comes from a VARIANT_BOOL: 0 becomes false and any nonzero value,
        /// normally −1, becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Show();
        
        /// <summary>
        /// Takes no parameters, so nothing about unsaved changes can be passed here, unlike
        /// CAcroAVDoc.Close, which takes an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CloseAllDocs();
        
        /// <summary>
        /// The name is copied into a BSTR that lives only for the duration of the call, and In
        /// means nothing is copied back. A null string arrives as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MenuItemExecute([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szMenuItemName);
        
        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string and frees the native
        /// copy. A null BSTR comes back as null, so test the result before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetActiveTool();
        
        /// <summary>
        /// bPersistent is a plain 32-bit int, not a VariantBool, so a C# bool does not convert to
        /// it implicitly. Pass an integer such as 1 or 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetActiveTool([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szButtonName, [System.Runtime.InteropServices.InAttribute()] int bPersistent);
        
        /// <summary>
        /// Takes the same szButtonName string type as SetActiveTool and ToolButtonIsEnabled, so one
        /// name string can be used with all three calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ToolButtonRemove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szButtonName);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ToolButtonIsEnabled([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szButtonName);
        
        /// <summary>
        /// MenuItemRemove, MenuItemIsEnabled and MenuItemIsMarked take the same szMenuItemName as
        /// MenuItemExecute, each marshaled as an input-only BSTR, so a name that works for one call
        /// has the same type for the others.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MenuItemRemove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szMenuItemName);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MenuItemIsEnabled([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szMenuItemName);
        
        /// <summary>
        /// The bool here is the queried mark state as returned over VARIANT_BOOL. A call that fails
        /// outright throws instead of returning false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MenuItemIsMarked([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szMenuItemName);
        
        /// <summary>
        /// Marshaled as I4, so the count is a signed 32-bit value, the same type GetAVDoc takes for
        /// its lIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumAVDocs();
        
        /// <summary>
        /// The document comes back as an object wrapping an IDispatch pointer. Casting it to an
        /// interface runs QueryInterface and throws InvalidCastException if the native object lacks
        /// that interface. A null pointer comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetAVDoc([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        /// <summary>
        /// A null result cast to an interface stays null without an exception, so the first member
        /// call on it throws NullReferenceException. Check for null before casting when no document
        /// may be active.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetActiveDoc();
        
        /// <summary>
        /// Returns a BSTR converted to a managed string, with null standing for a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetLanguage();
        
        /// <summary>
        /// Lock takes a szLockedBy string, Unlock takes nothing and UnlockEx takes a sLockedBy
        /// string, so a caller that locked under a name has the same string type available to pass
        /// back when unlocking.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Lock([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szLockedBy);
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Unlock();
        
        /// <summary>
        /// nType is a 16-bit short (−32768 to 32767) while lValue is a full 32-bit int, so the code
        /// range and the value range differ. The value side carries only integers; SetPreferenceEx
        /// takes a VARIANT instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetPreference([System.Runtime.InteropServices.InAttribute()] short nType, [System.Runtime.InteropServices.InAttribute()] int lValue);
        
        /// <summary>
        /// Reads through the same short nType that SetPreference writes, and returns the value as
        /// an I4. GetPreferenceEx returns a VARIANT instead, for values the int return cannot
        /// carry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPreference([System.Runtime.InteropServices.InAttribute()] short nType);
        
        /// <summary>
        /// Despite the vb prefix, vbMaximize is a plain int, not a VariantBool, so pass an integer.
        /// Minimize and Restore follow the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Maximize([System.Runtime.InteropServices.InAttribute()] int vbMaximize);
        
        /// <summary>
        /// pRect is marshaled as IDispatch. A COM object passed here hands over its IDispatch
        /// pointer, while a plain managed object is wrapped for COM by the runtime first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetFrame([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pRect);
        
        /// <summary>
        /// Returns the frame as an IDispatch-backed object, or null for a null pointer. Its members
        /// are not declared on this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetFrame();
        
        /// <summary>
        /// vbMinimize and, below, vbRestore are plain ints like vbMaximize, so each of the three
        /// window calls takes an integer rather than a C# bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Minimize([System.Runtime.InteropServices.InAttribute()] int vbMinimize);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Restore([System.Runtime.InteropServices.InAttribute()] int vbRestore);
        
        /// <summary>
        /// Unlike Unlock, this variant takes the lock name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool UnlockEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sLockedBy);
        
        /// <summary>
        /// Looks up an object by a name string and returns it as IDispatch, or null if the server
        /// returns a null pointer. The caller picks the interface to cast to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetInterface([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// val is marshaled as a VARIANT (UnmanagedType.Struct on object), and the explicit In
        /// limits the ref parameter to input, so changes the server makes are not copied back. The
        /// managed type picks the VARIANT type: an int becomes VT_I4, a string VT_BSTR, a bool
        /// VT_BOOL and a double VT_R8. C# requires the variable to be assigned before it is passed
        /// by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetPreferenceEx([System.Runtime.InteropServices.InAttribute()] short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object val);
        
        /// <summary>
        /// The returned VARIANT becomes a boxed managed value, so callers check its runtime type,
        /// for example with is int or is string. VT_EMPTY arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetPreferenceEx([System.Runtime.InteropServices.InAttribute()] short nType);
    }
    
    /// <summary>
    /// Dual interface of a document view, in AcroAVDocClass's member order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D41912E0-D5FF-42ED-AE3B-80A2E06D5DBE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface CAcroAVDoc
    {
        /// <summary>
        /// Both paths are input BSTRs. szTempTitle is a second, independent string, so a null or
        /// empty title is passed through as given and not replaced with the path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFullPath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szTempTitle);
        
        /// <summary>
        /// Returns an IDispatch-backed object or null, like the other object getters.
        /// GetParentPDDoc at the end of this interface has the same return form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetPDDoc();
        
        /// <summary>
        /// Returns the page view as IDispatch. CAcroAVPageView.GetAVDoc returns a document object
        /// the same way, and either result needs a cast before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetAVPageView();
        
        /// <summary>
        /// SetViewMode takes an int and GetViewMode returns an I4, so a value read from one has the
        /// right type to pass to the other without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetViewMode([System.Runtime.InteropServices.InAttribute()] int nType);
        
        /// <summary>
        /// The three flags after szText are plain ints, so a call looks like FindText("total", 1,
        /// 0, 1) rather than passing C# bools.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FindText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szText, [System.Runtime.InteropServices.InAttribute()] int bCaseSensitive, [System.Runtime.InteropServices.InAttribute()] int bWholeWordsOnly, [System.Runtime.InteropServices.InAttribute()] int bReset);
        
        /// <summary>
        /// bNoSave is an int, not a VariantBool, so pass 1 or 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Close([System.Runtime.InteropServices.InAttribute()] int bNoSave);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetViewMode();
        
        /// <summary>
        /// PrintPages, PrintPagesSilent, PrintPagesEx and PrintPagesSilentEx share their first five
        /// int parameters in the same order. The Ex forms append bReverse, bFarEastFontOpt,
        /// bEmitHalftones and iPageOption, so an Ex call can be built from a plain call by adding
        /// four more ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool PrintPages([System.Runtime.InteropServices.InAttribute()] int nFirstPage, [System.Runtime.InteropServices.InAttribute()] int nLastPage, [System.Runtime.InteropServices.InAttribute()] int nPSLevel, [System.Runtime.InteropServices.InAttribute()] int bBinaryOk, [System.Runtime.InteropServices.InAttribute()] int bShrinkToFit);
        
        /// <summary>
        /// Takes no parameters; the bool is the native result over VARIANT_BOOL, and a failed call
        /// throws instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ClearSelection();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool BringToFront();
        
        /// <summary>
        /// GetTitle returns a BSTR and SetTitle takes one, so a title read here can be changed and
        /// written back as a plain string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetTitle();
        
        /// <summary>
        /// Has the same signature as CAcroApp.Maximize, but each call binds to its own interface's
        /// vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Maximize([System.Runtime.InteropServices.InAttribute()] int vbMaximize);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetTitle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szTitle);
        
        /// <summary>
        /// hWnd is declared as a 16-bit short here, while OpenInWindowEx takes its hWnd as a 32-bit
        /// int, so the two calls need different cast targets for the same handle variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OpenInWindow([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFullPath, [System.Runtime.InteropServices.InAttribute()] short hWnd);
        
        /// <summary>
        /// The selection object is passed as IDispatch. ShowTextSelect, below, takes no parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetTextSelection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iAcroPDTextSelect);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowTextSelect();
        
        /// <summary>
        /// Takes rect as IDispatch, like CAcroApp.SetFrame.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetFrame([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object rect);
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetFrame();
        
        /// <summary>
        /// Returns VARIANT_BOOL as bool. Calling any member on a wrapper whose native object has
        /// been released throws InvalidComObjectException before the call is made.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValid();
        
        /// <summary>
        /// Ten parameters in a fixed order of mixed widths: pageMode, ZoomType, Top and Left are
        /// shorts (−32768 to 32767), while hWnd, openFlgs, UseOpenParams, pgNum and Zoom are ints.
        /// Passing an int variable where a short is declared needs an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OpenInWindowEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFullPath, [System.Runtime.InteropServices.InAttribute()] int hWnd, [System.Runtime.InteropServices.InAttribute()] int openFlgs, [System.Runtime.InteropServices.InAttribute()] int UseOpenParams, [System.Runtime.InteropServices.InAttribute()] int pgNum, [System.Runtime.InteropServices.InAttribute()] short pageMode, [System.Runtime.InteropServices.InAttribute()] short ZoomType, [System.Runtime.InteropServices.InAttribute()] int Zoom, [System.Runtime.InteropServices.InAttribute()] short Top, [System.Runtime.InteropServices.InAttribute()] short Left);
        
        /// <summary>
        /// Has the same five parameters as PrintPages; only the native call bound to this slot
        /// differs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool PrintPagesSilent([System.Runtime.InteropServices.InAttribute()] int nFirstPage, [System.Runtime.InteropServices.InAttribute()] int nLastPage, [System.Runtime.InteropServices.InAttribute()] int nPSLevel, [System.Runtime.InteropServices.InAttribute()] int bBinaryOk, [System.Runtime.InteropServices.InAttribute()] int bShrinkToFit);
        
        /// <summary>
        /// The four parameters added after bShrinkToFit are all ints, so every one of the nine
        /// parameters is an integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool PrintPagesEx([System.Runtime.InteropServices.InAttribute()] int nFirstPage, [System.Runtime.InteropServices.InAttribute()] int nLastPage, [System.Runtime.InteropServices.InAttribute()] int nPSLevel, [System.Runtime.InteropServices.InAttribute()] int bBinaryOk, [System.Runtime.InteropServices.InAttribute()] int bShrinkToFit, [System.Runtime.InteropServices.InAttribute()] int bReverse, [System.Runtime.InteropServices.InAttribute()] int bFarEastFontOpt, [System.Runtime.InteropServices.InAttribute()] int bEmitHalftones, [System.Runtime.InteropServices.InAttribute()] int iPageOption);
        
        /// <summary>
        /// Has the same nine-int parameter list as PrintPagesEx.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool PrintPagesSilentEx([System.Runtime.InteropServices.InAttribute()] int nFirstPage, [System.Runtime.InteropServices.InAttribute()] int nLastPage, [System.Runtime.InteropServices.InAttribute()] int nPSLevel, [System.Runtime.InteropServices.InAttribute()] int bBinaryOk, [System.Runtime.InteropServices.InAttribute()] int bShrinkToFit, [System.Runtime.InteropServices.InAttribute()] int bReverse, [System.Runtime.InteropServices.InAttribute()] int bFarEastFontOpt, [System.Runtime.InteropServices.InAttribute()] int bEmitHalftones, [System.Runtime.InteropServices.InAttribute()] int iPageOption);
        
        /// <summary>
        /// Returns an IDispatch-backed object or null, like GetPDDoc.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetParentPDDoc();
    }
    
    /// <summary>
    /// Dual interface of a page view, in AcroAVPageViewClass's member order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BE070659-08EC-43B9-B1B8-1251ED79D2EC")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface CAcroAVPageView
    {
        /// <summary>
        /// nPage is a 32-bit int, the same type GetPageNum returns, so a page number read there has
        /// the right type to pass back here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GoTo([System.Runtime.InteropServices.InAttribute()] int nPage);
        
        /// <summary>
        /// Both arguments are shorts, but GetZoom returns an int, so passing a zoom value back here
        /// needs a cast. An unchecked cast wraps values above 32767, for example 40000 becomes
        /// 40000 − 65536 = −25536, and a checked cast throws OverflowException. GetZoomType already
        /// returns a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ZoomTo([System.Runtime.InteropServices.InAttribute()] short nType, [System.Runtime.InteropServices.InAttribute()] short nScale);
        
        /// <summary>
        /// Coordinates are 16-bit shorts, so each axis is limited to −32768 through 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ScrollTo([System.Runtime.InteropServices.InAttribute()] short nX, [System.Runtime.InteropServices.InAttribute()] short nY);
        
        /// <summary>
        /// ReadPageUp, ReadPageDown, DoGoBack and DoGoForward take no parameters, and each returns
        /// only the native VARIANT_BOOL result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ReadPageUp();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ReadPageDown();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoGoBack();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoGoForward();
        
        /// <summary>
        /// GetAVDoc, GetPage and GetDoc each return their object as IDispatch or null, and the
        /// caller chooses the interface to cast to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetAVDoc();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetPage();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetDoc();
        
        /// <summary>
        /// Returned as I4, a 32-bit value wider than the short nScale that ZoomTo accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetZoom();
        
        /// <summary>
        /// Returned as I2, a short, so it matches ZoomTo's nType without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetZoomType();
        
        /// <summary>
        /// Returned as a 32-bit int, the type GoTo takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPageNum();
        
        /// <summary>
        /// PointToDevice and DevicePointToPage each take a point object as IDispatch and return a
        /// new IDispatch object, so the result of one has the right form to pass to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object PointToDevice([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object point);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object DevicePointToPage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object point);
        
        /// <summary>
        /// Returns the aperture as an IDispatch-backed object or null, with no members declared
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetAperture();
    }
    
    /// <summary>
    /// Dual COM interface. With no
    /// InterfaceType attribute, ComImport defaults to dual, so calls bind through the vtable in
    /// declaration order. Reordering, inserting or removing members shifts every later slot and
    /// calls the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B4CD3F1-4981-101B-9CA8-9240CE2738AE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface CAcroPDBookmark
    {
        /// <summary>
        /// Takes the document as IDispatch and the title as a BSTR, and returns only a bool. No
        /// bookmark object comes back from this call, so the lookup result is reported only through
        /// that bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetByTitle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pAcroPDDoc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sBookmarkTitle);
        
        /// <summary>
        /// Destroy and IsValid take no arguments and act on the object this call is made through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Destroy();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValid();
        
        /// <summary>
        /// GetTitle returns a BSTR and SetTitle takes one, so titles round-trip as managed strings,
        /// with null standing for a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetTitle();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetTitle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNewTitle);
        
        /// <summary>
        /// The view is passed as IDispatch, so an object obtained as a CAcroAVDoc, or any other
        /// IDispatch-backed object, is accepted at compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Perform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pAcroAVDoc);
    }
    
    /// <summary>
    /// Dual document interface whose DispIds run 1 through 27 without gaps, in declaration order. A
    /// member appended after GetJSObject would take DispId and slot 28 without moving the others.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B4CD3E7-4981-101B-9CA8-9240CE2738AE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface CAcroPDDoc
    {
        /// <summary>
        /// Takes a single path BSTR, unlike CAcroAVDoc.Open, which also takes a title.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFullPath);
        
        /// <summary>
        /// Takes no parameters, unlike CAcroAVDoc.Close, which takes an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Close();
        
        /// <summary>
        /// The source document is passed as IDispatch between the int page arguments, so the
        /// argument order is: insertion point, source, start page, page count, flags. Swapping the
        /// source and an int is a compile error, while swapping two ints is not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool InsertPages([System.Runtime.InteropServices.InAttribute()] int nInsertPageAfter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iPDDocSource, [System.Runtime.InteropServices.InAttribute()] int lStartPage, [System.Runtime.InteropServices.InAttribute()] int lNumPages, [System.Runtime.InteropServices.InAttribute()] int lInsertFlags);
        
        /// <summary>
        /// Like InsertPages, the source document sits second; the last argument,
        /// bMergeTextAnnotations, is an int, not a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ReplacePages([System.Runtime.InteropServices.InAttribute()] int nStartPage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iPDDocSource, [System.Runtime.InteropServices.InAttribute()] int lStartSourcePage, [System.Runtime.InteropServices.InAttribute()] int lNumPages, [System.Runtime.InteropServices.InAttribute()] int bMergeTextAnnotations);
        
        /// <summary>
        /// Takes a start and an end page as two ints, unlike InsertPages and ReplacePages, which
        /// take a start and a count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DeletePages([System.Runtime.InteropServices.InAttribute()] int nStartPage, [System.Runtime.InteropServices.InAttribute()] int nEndPage);
        
        /// <summary>
        /// Returned as I4, a signed 32-bit count of the same type as the page arguments above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumPages();
        
        /// <summary>
        /// Takes no parameters and reports only a VARIANT_BOOL result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Create();
        
        /// <summary>
        /// GetInfo takes a key BSTR and returns a BSTR, and SetInfo takes the same key plus the new
        /// text, so one key string serves both calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sInfoKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sInfoKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szBuffer);
        
        /// <summary>
        /// DeleteThumbs and CreateThumbs each take a first and a last page as ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DeleteThumbs([System.Runtime.InteropServices.InAttribute()] int lStartPage, [System.Runtime.InteropServices.InAttribute()] int lEndPage);
        
        /// <summary>
        /// lMoveAfterThisPage comes first and lPageToMove second, the reverse of the order a reader
        /// might expect, and both are ints, so swapping them still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MovePage([System.Runtime.InteropServices.InAttribute()] int lMoveAfterThisPage, [System.Runtime.InteropServices.InAttribute()] int lPageToMove);
        
        /// <summary>
        /// Returns the file name as a managed string, or null for a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetFileName();
        
        /// <summary>
        /// GetPageMode returns I4 and SetPageMode takes int, so the mode round-trips without a
        /// cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPageMode();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetPageMode([System.Runtime.InteropServices.InAttribute()] int nPageMode);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CreateThumbs([System.Runtime.InteropServices.InAttribute()] int lFirstPage, [System.Runtime.InteropServices.InAttribute()] int lLastPage);
        
        /// <summary>
        /// Takes a page number and a rectangle object, and returns the selection as IDispatch or
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreateTextSelect([System.Runtime.InteropServices.InAttribute()] int lPage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iAcroRect);
        
        /// <summary>
        /// Returns the page as an IDispatch-backed object or null; nPage is an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object AcquirePage([System.Runtime.InteropServices.InAttribute()] int nPage);
        
        /// <summary>
        /// GetInstanceID and GetPermanentID both return BSTRs, converted to managed strings or
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetInstanceID();
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetPermanentID();
        
        /// <summary>
        /// GetFlags returns a 32-bit int bit set, and SetFlags and ClearFlags each take an int mask
        /// of the same width. Single bits are tested with &amp;, for example (flags &amp; 4) != 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFlags();
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetFlags([System.Runtime.InteropServices.InAttribute()] int nFlags);
        
        /// <summary>
        /// Takes only a title BSTR and returns the opened view as IDispatch or null; there is no
        /// path parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object OpenAVDoc([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTempTitle);
        
        /// <summary>
        /// nType is a 16-bit short, so an int or int-based enum value must be cast to short before
        /// it is passed; sFullPath is the target path as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Save([System.Runtime.InteropServices.InAttribute()] short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFullPath);
        
        /// <summary>
        /// Takes the same int mask type as SetFlags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ClearFlags([System.Runtime.InteropServices.InAttribute()] int nFlags);
        
        /// <summary>
        /// FHidden marks this method hidden in the type library. It stays callable
        /// and keeps its vtable slot. viewMode is a short that takes PDViewMode values cast down.
        /// Magnification is passed as a string, not a number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetOpenInfo([System.Runtime.InteropServices.InAttribute()] int pgNum, [System.Runtime.InteropServices.InAttribute()] short viewMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string magnification);
        
        /// <summary>
        /// nOddOrEvenPagesOnly is a short placed between the int page range and the rectangle
        /// object, so an int variable for it needs an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CropPages([System.Runtime.InteropServices.InAttribute()] int nStartPage, [System.Runtime.InteropServices.InAttribute()] int nEndPage, [System.Runtime.InteropServices.InAttribute()] short nOddOrEvenPagesOnly, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iAcroRect);
        
        /// <summary>
        /// The returned object has no members declared here, so callers reach them late-bound, for
        /// example through dynamic, which looks each name up and calls it through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetJSObject();
    }
    
    /// <summary>
    /// Dual page interface whose DispIds run 1 through 17 without gaps, matching declaration order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B4CD3EA-4981-101B-9CA8-9240CE2738AE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface CAcroPDPage
    {
        /// <summary>
        /// Returns the size as an IDispatch-backed object or null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetSize();
        
        /// <summary>
        /// GetAnnot, RemoveAnnot and GetNumAnnots all use int indexes and counts, and GetAnnotIndex
        /// maps an annotation object back to such an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetAnnot([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        /// <summary>
        /// Takes an insertion index, a subtype BSTR and a rectangle object, and returns the new
        /// annotation as IDispatch, whereas AddAnnot takes an existing object and returns only a
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object AddNewAnnot([System.Runtime.InteropServices.InAttribute()] int nIndexAddAfter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSubType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pRectDispatch);
        
        /// <summary>
        /// The annotation is passed as IDispatch, after the int index it is to follow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddAnnot([System.Runtime.InteropServices.InAttribute()] int lIndexAddAfter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatch);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool RemoveAnnot([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        /// <summary>
        /// Returns a signed I4 index for the given annotation object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetAnnotIndex([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatch);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumAnnots();
        
        /// <summary>
        /// CreatePageHilite and CreateWordHilite have the same signature, one IDispatch list in and
        /// one IDispatch object out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreatePageHilite([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pAcroHiliteList);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreateWordHilite([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pAcroHiliteList);
        
        /// <summary>
        /// Returns the owning document as an IDispatch-backed object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetDoc();
        
        /// <summary>
        /// Returned as I4; CAcroPDTextSelect.GetPage also returns a page as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumber();
        
        /// <summary>
        /// All five arguments, including the two handle values, are 16-bit shorts, whereas DrawEx
        /// takes its handles as 32-bit ints. A handle held in an IntPtr or int variable needs a
        /// different explicit conversion for each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Draw([System.Runtime.InteropServices.InAttribute()] short nHWND, [System.Runtime.InteropServices.InAttribute()] short nHDC, [System.Runtime.InteropServices.InAttribute()] short nXOrigin, [System.Runtime.InteropServices.InAttribute()] short nYOrigin, [System.Runtime.InteropServices.InAttribute()] short nZoom);
        
        /// <summary>
        /// GetRotate returns I2 and SetRotate takes a short, so a rotation read here can be passed
        /// back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetRotate();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetRotate([System.Runtime.InteropServices.InAttribute()] short nRotate);
        
        /// <summary>
        /// The handles are ints, the update rectangle is an IDispatch object, and origin and zoom
        /// are shorts, so the argument order mixes three marshaled types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DrawEx([System.Runtime.InteropServices.InAttribute()] int nHWND, [System.Runtime.InteropServices.InAttribute()] int nHDC, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object updateRect, [System.Runtime.InteropServices.InAttribute()] short nXOrigin, [System.Runtime.InteropServices.InAttribute()] short nYOrigin, [System.Runtime.InteropServices.InAttribute()] short nZoom);
        
        /// <summary>
        /// Takes the bounding rectangle as IDispatch followed by three shorts in the same order
        /// DrawEx uses for origin and zoom.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CopyToClipboard([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object boundRect, [System.Runtime.InteropServices.InAttribute()] short nXOrigin, [System.Runtime.InteropServices.InAttribute()] short nYOrigin, [System.Runtime.InteropServices.InAttribute()] short nZoom);
        
        /// <summary>
        /// Takes one rectangle object, unlike CAcroPDDoc.CropPages, which adds a page range and a
        /// short selector.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CropPage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object rect);
    }
    
    /// <summary>
    /// Dual text-selection interface with DispIds 1 through 5 in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B4CD3EF-4981-101B-9CA8-9240CE2738AE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface CAcroPDTextSelect
    {
        /// <summary>
        /// Takes no arguments and acts on the selection this call is made through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Destroy();
        
        /// <summary>
        /// Returns an I4 count; GetText takes its index as the same int type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumText();
        
        /// <summary>
        /// Returns the bounding rectangle as an IDispatch-backed object or null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetBoundingRect();
        
        /// <summary>
        /// Returns the page as an I4 number, not as an object, unlike CAcroPDPage.GetDoc, which
        /// returns an object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPage();
        
        /// <summary>
        /// Returns the text at lTextIndex as a managed string, with null standing for a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetText([System.Runtime.InteropServices.InAttribute()] int lTextIndex);
    }
    
    /// <summary>
    /// Dual interface whose DispIds are 498 and 497, not 1 and 2. Early-bound calls use declaration
    /// order, so Application is slot one, while late-bound calls look up 498 and 497.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("08A9E040-9A9C-4F42-B5F5-2029B8F17E1D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IAcroAXDoc
    {
        /// <summary>
        /// DispId 498 lies above Document's 497 even though this member is declared first, so
        /// sorting members by DispId would swap their vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(498)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Application();
        
        /// <summary>
        /// Returns the document as an IDispatch-backed object or null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(497)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Document();
    }
    
    /// <summary>
    /// InterfaceIsIUnknown: this interface has no IDispatch and is
    /// vtable-only. FHidden marks it hidden.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5781DED0-FB8B-11D3-9A92-005004A56D53")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public interface IProvideESData
    {
        /// <summary>
        /// Marked neither PreserveSig nor with a return value, so the native HRESULT is checked by
        /// the runtime and a failure throws. eso is marshaled as a VARIANT in both directions, so
        /// the variable passed holds whatever the server writes once the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetESObject([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object eso);
        
        /// <summary>
        /// Same marshaling as GetESObject: a VARIANT passed by ref, with the value written by the
        /// server copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetESContext([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object esc);
    }
    
    /// <summary>
    /// Twelve values, each a distinct power of two from 1 to 2048, so they combine with |: for
    /// example, PDDocNeedsSave | PDDocIsModified is 1 | 4 = 5, and all twelve together make 4095.
    /// There is no [Flags] attribute, so ToString on a combined value prints the number, such as
    /// "5", rather than the member names.
    /// </summary>
    public enum PDDocFlags
    {
        PDDocNeedsSave = 1,
        PDDocRequiresFullSave = 2,
        PDDocIsModified = 4,
        PDDocDeleteOnClose = 8,
        PDDocWasRepaired = 16,
        PDDocNewMajorVersion = 32,
        PDDocNewMinorVersion = 64,
        PDDocOldVersion = 128,
        PDDocSuppressErrors = 256,
        PDDocIsEmbedded = 512,
        PDDocIsLinearized = 1024,
        /// <summary>
        /// 2048 is 1 shifted left by 11, the highest bit here. A new member would need 4096 to stay
        /// clear of the existing bits.
        /// </summary>
        PDDocIsOptimized = 2048,
    }
    
    /// <summary>
    /// The values are degree counts, not bits, so they must not be combined with |: 90 | 180 gives
    /// 254, which matches no member. All four fit in a short without change.
    /// </summary>
    public enum PDRotateFlags
    {
        pdRotate0 = 0,
        pdRotate90 = 90,
        pdRotate180 = 180,
        pdRotate270 = 270,
    }
    
    /// <summary>
    /// PDSaveIncremental is 0, so it cannot be tested with &amp;, because x &amp; 0 is always 0;
    /// compare for equality or check that other bits are clear. The other six are powers of two
    /// from 1 to 32, so PDSaveFull | PDSaveLinearized is 1 | 4 = 5, and all six together make 63,
    /// which fits in a short.
    /// </summary>
    public enum PDSaveFlags
    {
        PDSaveIncremental = 0,
        PDSaveFull = 1,
        PDSaveCopy = 2,
        PDSaveLinearized = 4,
        PDSaveWithPSHeader = 8,
        PDSaveBinaryOK = 16,
        PDSaveCollectGarbage = 32,
    }
    
    /// <summary>
    /// Sequential values from 0 to 4, not bits, so values are compared with == rather than
    /// combined. Each fits in a short without change.
    /// </summary>
    public enum PDViewMode
    {
        PDDontCare = 0,
        PDUseNone = 1,
        PDUseThumbs = 2,
        PDUseBookmarks = 3,
        PDFullScreen = 4,
    }
    
    /// <summary>
    /// InterfaceIsIDispatch: events arrive by DispId through Invoke, not by
    /// vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2DEA7885-1846-411F-A41E-017A8FD778FF")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _AcroAXDocEventSink
    {
        /// <summary>
        /// Dispatched by DispId 1 through Invoke. The event provider routes that call to the Stop
        /// event on _AcroAXDocEventSink_Event, so this DispId and that event's delegate signature
        /// must stay in line.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
    }
    
    /// <summary>
    /// Event interface for _AcroAXDocEventSink: _AcroAXDocEventSink_EventProvider connects its
    /// handlers to the object's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_AcroAXDocEventSink), typeof(_AcroAXDocEventSink_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _AcroAXDocEventSink_Event
    {
        /// <summary>
        /// Handlers are added with += on a reference typed as AcroAXDoc or as this interface. The
        /// delegate takes no arguments, so a handler learns only that the event fired.
        /// </summary>
        event _AcroAXDocEventSink_StopEventHandler Stop;
    }
    
    /// <summary>
    /// Takes no parameters and returns void, matching the sink's Stop method. ComVisible(false)
    /// keeps this delegate type from being exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _AcroAXDocEventSink_StopEventHandler();
}
