/*
 * Declares two enums of fixed numeric codes and a COM-imported class whose every member is an
 * extern call that the runtime forwards to an external COM object, so no logic runs in C# and each
 * result comes straight back from that object. Creating the class with new asks COM for the object
 * registered under the class Guid, and that throws a COMException when nothing is registered
 * there. Strings cross as BSTRs, and object arguments and results cross as IDispatch pointers.
 * Each member carries a DispId so that late-bound callers reach the same entry. Integer arguments
 * pass through unchanged, so any range or flag rule is applied on the COM side.
 */
namespace Acrobat
{
    
    
    /// <summary>
    ///AVOpenParams
    /// </summary>
    public enum AVOpenParams
    {
        
        /// <summary>
        /// The three values are distinct bits, 1, 2 and 4, so if they are combined with | each one
        /// can still be recovered; for example, AV_EXTERNAL_VIEW | AV_PAGE_VIEW is 5. No member has
        /// the value 0, so default(AVOpenParams) matches no named value.
        /// </summary>
        AV_EXTERNAL_VIEW = 1,
        
        AV_DOC_VIEW = 2,
        
        AV_PAGE_VIEW = 4,
    }
    
    /// <summary>
    ///AVZoomType
    /// </summary>
    public enum AVZoomType
    {
        
        /// <summary>
        /// The values run from 0 to 5 over an int underlying type, and AVZoomNoVary is what
        /// default(AVZoomType) yields. Passing a member to a short parameter needs an explicit
        /// cast; for example, (short)AVZoomType.AVZoomFitWidth gives 2.
        /// </summary>
        AVZoomNoVary = 0,
        
        AVZoomFitPage = 1,
        
        AVZoomFitWidth = 2,
        
        AVZoomFitHeight = 3,
        
        AVZoomFitVisibleWidth = 4,
        
        /// <summary>
        /// AVZoomPreferred is the highest value, 5. C# does not range-check enums, so casting a
        /// larger int such as 9 to AVZoomType still compiles and runs.
        /// </summary>
        AVZoomPreferred = 5,
    }
    
    /// <summary>
    ///AcroAVDocClass
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("72498821-3203-101B-B02E-04021C009402")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AcroAVDocClass : CAcroAVDoc, AcroAVDoc
    {
        
        /// <summary>
        /// Both path and title are marshaled as BSTRs. A null string crosses as a null BSTR, not as
        /// an empty one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Open([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szFullPath, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szTempTitle);
        
        /// <summary>
        /// The result is the COM object behind an IDispatch pointer, held in a runtime callable
        /// wrapper. Callers either cast it to an interface, which makes the runtime query the COM
        /// object, or bind late through dynamic. A failed cast throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetPDDoc();
        
        /// <summary>
        /// Returns an IDispatch-wrapped object in the same way as GetPDDoc, so it also needs a cast
        /// or late binding before use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetAVPageView();
        
        /// <summary>
        /// SetViewMode and GetViewMode, at DispId 7, form a pair over a plain int, and the value is
        /// not tied to either enum declared here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetViewMode([global::System.Runtime.InteropServices.InAttribute()] int nType);
        
        /// <summary>
        /// The search text is a BSTR, while the three parameters after it are 32-bit ints rather
        /// than bool, so C# true or false must be converted to a number before it can be passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool FindText([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szText, [global::System.Runtime.InteropServices.InAttribute()] int bCaseSensitive, [global::System.Runtime.InteropServices.InAttribute()] int bWholeWordsOnly, [global::System.Runtime.InteropServices.InAttribute()] int bReset);
        
        /// <summary>
        /// bNoSave is an int like the other b-prefixed parameters. The call does nothing in managed
        /// code beyond returning the COM object's bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Close([global::System.Runtime.InteropServices.InAttribute()] int bNoSave);
        
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetViewMode();
        
        /// <summary>
        /// All five parameters are ints. PrintPagesSilent has the identical signature, and
        /// PrintPagesEx and PrintPagesSilentEx keep these same five arguments in front, so the
        /// shared arguments sit in the same positions in all four methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool PrintPages([global::System.Runtime.InteropServices.InAttribute()] int nFirstPage, [global::System.Runtime.InteropServices.InAttribute()] int nLastPage, [global::System.Runtime.InteropServices.InAttribute()] int nPSLevel, [global::System.Runtime.InteropServices.InAttribute()] int bBinaryOk, [global::System.Runtime.InteropServices.InAttribute()] int bShrinkToFit);
        
        /// <summary>
        /// ClearSelection, BringToFront, ShowTextSelect and IsValid take no arguments and only
        /// return the callee's bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ClearSelection();
        
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool BringToFront();
        
        /// <summary>
        /// The title comes back as a BSTR converted to a managed string. A null BSTR becomes null,
        /// so callers should not assume the result is non-null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetTitle();
        
        /// <summary>
        /// vbMaximize is a 32-bit int, not a bool, so the number passes through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Maximize([global::System.Runtime.InteropServices.InAttribute()] int vbMaximize);
        
        /// <summary>
        /// Sends the new title as a BSTR, the same marshaling that GetTitle at DispId 11 uses for
        /// its result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetTitle([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szTitle);
        
        /// <summary>
        /// FHidden marks this member as hidden in the type library. Its window handle is a 16-bit
        /// short, while OpenInWindowEx takes an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OpenInWindow([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szFullPath, [global::System.Runtime.InteropServices.InAttribute()] short hWnd);
        
        /// <summary>
        /// The argument is marshaled as IDispatch. A COM object passes its own pointer, while an
        /// ordinary managed object is exposed through a COM callable wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetTextSelection([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iAcroPDTextSelect);
        
        [global::System.Runtime.InteropServices.DispId(16)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ShowTextSelect();
        
        /// <summary>
        /// SetFrame and GetFrame move the frame as an IDispatch object in both directions, so the
        /// value GetFrame returns is a COM object, not a managed struct.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetFrame([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object rect);
        
        [global::System.Runtime.InteropServices.DispId(18)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetFrame();
        
        [global::System.Runtime.InteropServices.DispId(19)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsValid();
        
        /// <summary>
        /// Takes ten arguments in a fixed order. hWnd, openFlgs, UseOpenParams, pgNum and Zoom are
        /// 32-bit ints, while pageMode, ZoomType, Top and Left are 16-bit shorts, so int values
        /// need a cast. An unchecked cast wraps values outside -32768 to 32767; for example,
        /// (short)40000 becomes -25536.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OpenInWindowEx([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szFullPath, [global::System.Runtime.InteropServices.InAttribute()] int hWnd, [global::System.Runtime.InteropServices.InAttribute()] int openFlgs, [global::System.Runtime.InteropServices.InAttribute()] int UseOpenParams, [global::System.Runtime.InteropServices.InAttribute()] int pgNum, [global::System.Runtime.InteropServices.InAttribute()] short pageMode, [global::System.Runtime.InteropServices.InAttribute()] short ZoomType, [global::System.Runtime.InteropServices.InAttribute()] int Zoom, [global::System.Runtime.InteropServices.InAttribute()] short Top, [global::System.Runtime.InteropServices.InAttribute()] short Left);
        
        /// <summary>
        /// Has the same five int parameters as PrintPages but its own DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool PrintPagesSilent([global::System.Runtime.InteropServices.InAttribute()] int nFirstPage, [global::System.Runtime.InteropServices.InAttribute()] int nLastPage, [global::System.Runtime.InteropServices.InAttribute()] int nPSLevel, [global::System.Runtime.InteropServices.InAttribute()] int bBinaryOk, [global::System.Runtime.InteropServices.InAttribute()] int bShrinkToFit);
        
        /// <summary>
        /// After the five PrintPages arguments come bReverse, bFarEastFontOpt, bEmitHalftones and
        /// iPageOption, all 32-bit ints.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(22)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool PrintPagesEx([global::System.Runtime.InteropServices.InAttribute()] int nFirstPage, [global::System.Runtime.InteropServices.InAttribute()] int nLastPage, [global::System.Runtime.InteropServices.InAttribute()] int nPSLevel, [global::System.Runtime.InteropServices.InAttribute()] int bBinaryOk, [global::System.Runtime.InteropServices.InAttribute()] int bShrinkToFit, [global::System.Runtime.InteropServices.InAttribute()] int bReverse, [global::System.Runtime.InteropServices.InAttribute()] int bFarEastFontOpt, [global::System.Runtime.InteropServices.InAttribute()] int bEmitHalftones, [global::System.Runtime.InteropServices.InAttribute()] int iPageOption);
        
        /// <summary>
        /// Has the same nine-int signature as PrintPagesEx, in the same order, under DispId 23.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(23)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool PrintPagesSilentEx([global::System.Runtime.InteropServices.InAttribute()] int nFirstPage, [global::System.Runtime.InteropServices.InAttribute()] int nLastPage, [global::System.Runtime.InteropServices.InAttribute()] int nPSLevel, [global::System.Runtime.InteropServices.InAttribute()] int bBinaryOk, [global::System.Runtime.InteropServices.InAttribute()] int bShrinkToFit, [global::System.Runtime.InteropServices.InAttribute()] int bReverse, [global::System.Runtime.InteropServices.InAttribute()] int bFarEastFontOpt, [global::System.Runtime.InteropServices.InAttribute()] int bEmitHalftones, [global::System.Runtime.InteropServices.InAttribute()] int iPageOption);
        
        /// <summary>
        /// Returns an IDispatch-wrapped object through a separate entry from GetPDDoc, DispId 24
        /// against 2, and its result also needs a cast or late binding.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(24)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetParentPDDoc();
    }
}
