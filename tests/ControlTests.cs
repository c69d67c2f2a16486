/*
 * Tests the document control: its Application and Document calls reach the server's application
 * and the open document, its script data interfaces hand back the server's ScriptObject and
 * ScriptContext, and App.Exit raises its Stop event. Events wires the event provider by hand, so
 * each handler is advised on the server's connection point.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Acrobat.Tests
{
    public class ControlTests
    {
        [Fact]
        public void ControlGivesApplicationDocumentAndScriptData()
        {
            CAcroAVDoc doc = Viewer.Open();
            AcroAXDocClass control = new AcroAXDocClass();
            Assert.Equal(Viewer.App().GetLanguage(), ((CAcroApp)control.Application()).GetLanguage());
            // The control's document shares its PDDoc object with the document just opened.
            Assert.Same(doc.GetPDDoc(), ((CAcroAVDoc)control.Document()).GetPDDoc());

            object scriptObject = null, context = null;
            ((IProvideESData)control).GetESObject(ref scriptObject);
            ((IProvideESData)control).GetESContext(ref context);
            Assert.Equal(3, ((ViewerServer.ScriptObject)scriptObject).numPages);
            Assert.IsType<ViewerServer.ScriptContext>(context);
        }

        /// <summary>
        /// Mono has no ComEventInterface support, so the test does the runtime's part, on the server's
        /// own container behind the control: through the control's wrapper Mono would hand the
        /// connection point back as the server's managed object, which ReleaseComObject refuses.
        /// </summary>
        static _AcroAXDocEventSink_Event Events(AcroAXDocClass control)
        {
            // The round trip through IUnknown yields the runtime's wrapper for the control's
            // container; Release balances the reference that GetIUnknownForObject added, while the
            // wrapper keeps its own.
            IntPtr unknown = Marshal.GetIUnknownForObject(control);
            object container = Marshal.GetObjectForIUnknown(unknown);
            Marshal.Release(unknown);
            // The provider type is not public, so it is looked up by name and built with NonPublic
            // binding flags, with the container passed to its constructor.
            Type provider = typeof(_AcroAXDocEventSink_Event).Assembly.GetType("Acrobat._AcroAXDocEventSink_EventProvider");
            return (_AcroAXDocEventSink_Event)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { container }, null);
        }

        [Fact]
        public void StopReachesEachHandlerUntilRemovedOrDisposed()
        {
            CAcroApp app = Viewer.App();
            _AcroAXDocEventSink_Event events = Events(new AcroAXDocClass());
            int first = 0, second = 0;
            _AcroAXDocEventSink_StopEventHandler one = () => first++, two = () => second++;
            events.Stop += one;
            events.Stop += two;
            // Exit is expected to raise Stop once per advised handler and leave the application
            // usable, so it can be called again.
            app.Exit();
            Assert.Equal(new[] { 1, 1 }, new[] { first, second });

            events.Stop -= one;
            app.Exit();
            Assert.Equal(new[] { 1, 2 }, new[] { first, second });

            events.Stop -= two;
            app.Exit();
            Assert.Equal(new[] { 1, 2 }, new[] { first, second });

            events.Stop += one;
            events.Stop += two;
            app.Exit();
            Assert.Equal(new[] { 2, 3 }, new[] { first, second });

            ((IDisposable)events).Dispose();
            // After Dispose neither handler runs, though neither was removed.
            app.Exit();
            Assert.Equal(new[] { 2, 3 }, new[] { first, second });
        }
    }
}
