// Drives the viewer through the library, as a caller does: start the server (here the stand-in in
// stubs/), then new the library's classes. Usage: Example.exe file.pdf
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Acrobat;
using Microsoft.VisualBasic;

static class Program
{
    static void Main(string[] args)
    {
        ViewerServer.Server.Start();

        CAcroApp app = new AcroAppClass();
        app.Show();
        Console.WriteLine("language: " + app.GetLanguage());
        // Against the stub's App these give True, False, True: a lock held by one owner refuses
        // another, and UnlockEx frees it only for its holder.
        Console.WriteLine("lock by example: " + app.Lock("example") + ", by another: " + app.Lock("another") + ", unlock: " + app.UnlockEx("example"));
        // The string is built left to right, so the first GetActiveTool reads the default Hand and
        // the second reads Zoom, which is in the stub's tool list.
        Console.WriteLine("active tool: " + app.GetActiveTool() + "; select Zoom: " + app.SetActiveTool("Zoom", 1) + " -> " + app.GetActiveTool());
        Console.WriteLine("unknown menu item: " + app.MenuItemExecute("NoSuchItem"));

        CAcroAVDoc doc = new AcroAVDocClass();
        if (args.Length == 0 || !doc.Open(args[0], ""))
        {
            Console.WriteLine("cannot open " + (args.Length == 0 ? "(no file given)" : args[0]));
            return;
        }
        CAcroPDDoc pdDoc = (CAcroPDDoc)doc.GetPDDoc();
        CAcroAVPageView view = (CAcroAVPageView)doc.GetAVPageView();
        Console.WriteLine("title: " + doc.GetTitle() + "; pages: " + pdDoc.GetNumPages() + "; open documents: " + app.GetNumAVDocs());
        // Reset 1 starts at the first page and reset 0 resumes after the previous match, so the
        // second call finds the next occurrence; each GetPageNum reads the page its FindText just
        // went to.
        Console.WriteLine("find 'harbour': " + doc.FindText("harbour", 0, 1, 1) + " on page " + view.GetPageNum()
            + "; again: " + doc.FindText("harbour", 0, 1, 0) + " on page " + view.GetPageNum());
        // ReadPageUp fails on page 0; otherwise it pushes the current page, so DoGoBack returns to
        // it: from a match on page 3, up gives 2 and back gives 3 again.
        Console.WriteLine("page up: " + view.ReadPageUp() + " -> page " + view.GetPageNum() + "; back: " + view.DoGoBack() + " -> page " + view.GetPageNum());

        CAcroPDBookmark bookmark = (CAcroPDBookmark)Interaction.CreateObject("ViewerServer.PDBookmark", "");
        Console.WriteLine("bookmark 'Outlook': " + bookmark.GetByTitle(pdDoc, "Outlook") + "; perform: " + bookmark.Perform(doc) + " -> page " + view.GetPageNum());

        string saved = Path.Combine(Path.GetTempPath(), "example-saved.pdf");
        // Evaluated left to right: with pages A, B, C, MovePage(-1, 2) gives C, A, B and
        // DeletePages(1, 1) then drops A, leaving C, B, which the full save writes.
        Console.WriteLine("move last page first: " + pdDoc.MovePage(-1, pdDoc.GetNumPages() - 1) + "; delete page 2: " + pdDoc.DeletePages(1, 1)
            + "; set title: " + pdDoc.SetInfo("Title", "Edited Report") + "; save: " + pdDoc.Save((short)PDSaveFlags.PDSaveFull, saved));
        CAcroAVDoc reopened = new AcroAVDocClass();
        reopened.Open(saved, "");
        CAcroPDDoc savedDoc = (CAcroPDDoc)reopened.GetPDDoc();
        Console.WriteLine("reopened " + reopened.GetTitle() + ": " + savedDoc.GetNumPages() + " pages, title '" + savedDoc.GetInfo("Title") + "'");

        // Mono has no ComEventInterface support, so the example does the runtime's part: the event
        // provider on the connection point container, the server's own object behind the control.
        IntPtr unknown = Marshal.GetIUnknownForObject(new AcroAXDocClass());
        object control = Marshal.GetObjectForIUnknown(unknown);
        Marshal.Release(unknown);
        // The provider type is internal to the interop assembly, so it is looked up by name and
        // built with non-public binding flags.
        Type providerType = typeof(_AcroAXDocEventSink_Event).Assembly.GetType("Acrobat._AcroAXDocEventSink_EventProvider");
        _AcroAXDocEventSink_Event events = (_AcroAXDocEventSink_Event)Activator.CreateInstance(providerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);
        events.Stop += () => Console.WriteLine("told: the control stopped");
        // Exit closes every document with Close(1), so none is saved and the count reads 0; Stop
        // fires inside Exit, before WriteLine runs, so a Stop handler's line comes out first.
        Console.WriteLine("exit: " + app.Exit() + "; open documents: " + app.GetNumAVDocs());
        ((IDisposable)events).Dispose();
    }
}
