// Stand-in for the viewer application's automation server, so that the library can run where the
// real server and Windows' COM runtime are not to be had. An in-process COM server under Mono:
// Start() registers a class factory for each of the library's four ComImport classes with the COM
// runtime stand-in (stubs/ole32). Its documents are a plain model with no renderer and no printer.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Acrobat;

[assembly: ComVisible(true)]

namespace ViewerServer
{
    public static class Server
    {
        public static readonly App App = new App();
        internal static readonly ConnectionPoint StopEvents = new ConnectionPoint();
        static bool started;

        [DllImport("ole32.dll")]
        static extern int CoRegisterClassObject(ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)] object unknown, int context, int flags, out int cookie);

        /// <summary>Registers the server's classes, as a running server does before a client's first new.</summary>
        public static void Start()
        {
            if (started)
                return;
            Register(typeof(AcroAppClass), () => App);
            Register(typeof(AcroAVDocClass), () => new AVDoc());
            Register(typeof(AcroAVPageViewClass), () => App.Active?.View);
            Register(typeof(AcroAXDocClass), () => new AXDoc());
            Register(typeof(ConnectionPointObject), () => StopEvents);
            started = true;
        }

        static void Register(Type type, Func<object> create)
        {
            Guid clsid = type.GUID;
            Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, new ClassFactory(create), 1, 1, out int cookie));
        }

        /// <summary>
        /// An argument that a client made with new of a ComImport class reaches the server as a COM
        /// object: behind it stands one of the server's own objects.
        /// </summary>
        internal static T Own<T>(object value) where T : class
        {
            if (value == null || value is T)
                return value as T;
            IntPtr unknown = Marshal.GetIUnknownForObject(value);
            try
            {
                return Marshal.GetObjectForIUnknown(unknown) as T;
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }
    }

    [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassFactory
    {
        [PreserveSig]
        int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr instance);

        [PreserveSig]
        int LockServer(bool locked);
    }

    public class ClassFactory : IClassFactory
    {
        const int Failed = unchecked((int)0x80004005);
        readonly Func<object> create;

        public ClassFactory(Func<object> create)
        {
            this.create = create;
        }

        public int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr instance)
        {
            instance = IntPtr.Zero;
            object created = create();
            if (created == null)
                return Failed;
            IntPtr unknown = Marshal.GetIUnknownForObject(created);
            try
            {
                return Marshal.QueryInterface(unknown, ref iid, out instance);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public int LockServer(bool locked) => 0;
    }

    /// <summary>A rectangle in page or device space, made by callers through its ProgID.</summary>
    [ProgId("ViewerServer.Rect")]
    public class Rect
    {
        public int Left, Top, Right, Bottom;
    }

    /// <summary>A point in page or device space, made by callers through its ProgID.</summary>
    [ProgId("ViewerServer.Point")]
    public class Point
    {
        public int X, Y;
    }

    /// <summary>Ranges to highlight on a page: character ranges for CreatePageHilite, word ranges for CreateWordHilite.</summary>
    [ProgId("ViewerServer.HiliteList")]
    public class HiliteList
    {
        internal readonly List<int[]> Ranges = new List<int[]>();

        public bool Add(short offset, short length)
        {
            Ranges.Add(new int[] { offset, length });
            return true;
        }
    }

    /// <summary>An annotation of a page.</summary>
    public class Annot
    {
        public string Subtype;
        public Rect Rect;
    }
}
