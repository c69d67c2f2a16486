// Stand-in for the viewer application's automation server: the embedded document control, its Stop
// event's connection point, and script data (see Server.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Acrobat;

namespace ViewerServer
{
    /// <summary>The embedded control: it shows the active document and stops when the application exits.</summary>
    public class AXDoc : IAcroAXDoc, IProvideESData, IConnectionPointContainer
    {
        public object Application() => Server.App;

        public object Document() => Server.App.Active;

        public void GetESObject(ref object eso)
        {
            eso = Server.App.Active?.Doc?.GetJSObject();
        }

        public void GetESContext(ref object esc)
        {
            esc = new ScriptContext { Document = Server.App.Active?.Doc?.GetJSObject() };
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints connectionPoints) => throw new NotImplementedException();

        /// <summary>Hands out the Stop event's connection point as a COM object, as a real server's is.</summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint connectionPoint)
        {
            if (riid != typeof(_AcroAXDocEventSink).GUID)
                throw new COMException("No such connection point", ConnectionPoint.NoConnection);
            connectionPoint = (IConnectionPoint)new ConnectionPointObject();
        }
    }

    /// <summary>The context that scripts of the shown document run in.</summary>
    public class ScriptContext
    {
        public object Document;
    }

    /// <summary>The instance that the server's connection point is handed out as; Start registers it.</summary>
    [ComImport, Guid("E90431EC-926E-4A6A-8E0E-4F0EC4E1F653")]
    class ConnectionPointObject
    {
    }

    /// <summary>The connection point for _AcroAXDocEventSink: one per server, as all controls stop with the application.</summary>
    public class ConnectionPoint : IConnectionPoint
    {
        internal const int NoConnection = unchecked((int)0x80040200);
        readonly Dictionary<int, _AcroAXDocEventSink> sinks = new Dictionary<int, _AcroAXDocEventSink>();
        int lastCookie;

        public void GetConnectionInterface(out Guid iid)
        {
            iid = typeof(_AcroAXDocEventSink).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer container)
        {
            container = new AXDoc();
        }

        public void Advise(object sink, out int cookie)
        {
            cookie = ++lastCookie;
            sinks.Add(cookie, (_AcroAXDocEventSink)sink);
        }

        public void Unadvise(int cookie)
        {
            if (!sinks.Remove(cookie))
                throw new COMException("Not advised", NoConnection);
        }

        public void EnumConnections(out IEnumConnections connections) => throw new NotImplementedException();

        /// <summary>Tells each sink directly: Mono's wrappers answer IDispatch::Invoke with E_NOTIMPL.</summary>
        internal void Fire()
        {
            foreach (_AcroAXDocEventSink sink in sinks.Values.ToList())
                sink.Stop();
        }
    }
}
