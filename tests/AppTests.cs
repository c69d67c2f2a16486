/*
 * Exercises the viewer application object through its COM interface: window state, preferences,
 * the frame, the named lock, tools and menu items, and the list of open documents. Each test
 * checks the true or false a call returns as well as the state read back afterwards. The server's
 * factory for AcroAppClass hands out its one static App, so state such as the lock or a removed
 * tool button stays with that object rather than with one test's reference.
 */
using Xunit;

namespace Acrobat.Tests
{
    public class AppTests
    {
        [Fact]
        public void ApplicationKeepsWindowPreferencesAndFrame()
        {
            CAcroApp app = Viewer.App();
            Assert.True(app.Show());
            Assert.True(app.Maximize(1));
            Assert.True(app.Minimize(1));
            Assert.True(app.Restore(1));
            Assert.True(app.SetPreference(7, 42));
            Assert.Equal(42, app.GetPreference(7));
            object value = "fit width";
            Assert.True(app.SetPreferenceEx(8, ref value));
            Assert.Equal("fit width", app.GetPreferenceEx(8));
            ViewerServer.Rect frame = Viewer.Rect(10, 500, 600, 20);
            Assert.True(app.SetFrame(frame));
            // Same rather than Equal: the frame is kept as the caller's own rectangle object, not
            // copied.
            Assert.Same(frame, app.GetFrame());
            Assert.Equal("ENU", app.GetLanguage());
            Assert.Null(app.GetInterface("Plugin"));
            Assert.True(app.Hide());
        }

        [Fact]
        public void LockIsRefusedToAnotherOwner()
        {
            CAcroApp app = Viewer.App();
            // The lock belongs to the name that took it, and a second name is refused both Lock
            // and UnlockEx. Plain Unlock releases it whoever the owner is, so a second Unlock
            // finds nothing held.
            Assert.True(app.Lock("first"));
            Assert.False(app.Lock("second"));
            Assert.False(app.UnlockEx("second"));
            Assert.True(app.UnlockEx("first"));
            Assert.True(app.Lock("second"));
            Assert.True(app.Unlock());
            Assert.False(app.Unlock());
        }

        [Fact]
        public void UnknownOrRemovedToolsAndMenuItemsAnswerFalse()
        {
            CAcroAVDoc doc = Viewer.Open();
            CAcroApp app = Viewer.App();
            Assert.False(app.SetActiveTool("NoSuchTool", 0));
            Assert.True(app.SetActiveTool("Select", 1));
            Assert.Equal("Select", app.GetActiveTool());
            // Removing the tool button leaves it disabled and unselectable, so the active tool
            // moves off it.
            Assert.True(app.ToolButtonRemove("Select"));
            Assert.False(app.ToolButtonIsEnabled("Select"));
            Assert.False(app.SetActiveTool("Select", 1));
            Assert.NotEqual("Select", app.GetActiveTool());

            Assert.False(app.MenuItemExecute("NoSuchItem"));
            Assert.False(app.MenuItemIsEnabled("NoSuchItem"));
            Assert.True(app.MenuItemExecute("NextPage"));
            Assert.Equal(1, ((CAcroAVPageView)doc.GetAVPageView()).GetPageNum());
            Assert.False(app.MenuItemIsMarked("FullScreen"));
            Assert.True(app.MenuItemExecute("FullScreen"));
            Assert.True(app.MenuItemIsMarked("FullScreen"));
            Assert.True(app.MenuItemRemove("PrevPage"));
            Assert.False(app.MenuItemExecute("PrevPage"));
            // Close acts on the active document and invalidates it; with it gone, NextPage reports
            // disabled.
            Assert.True(app.MenuItemExecute("Close"));
            Assert.False(doc.IsValid());
            Assert.False(app.MenuItemIsEnabled("NextPage"));
        }

        [Fact]
        public void OpenDocumentsAreCountedAndClosedTogether()
        {
            CAcroAVDoc first = Viewer.Open();
            CAcroAVDoc second = new AcroAVDocClass();
            Assert.True(second.Open(Viewer.Sample, "Second"));
            CAcroApp app = Viewer.App();
            Assert.Equal(2, app.GetNumAVDocs());
            Assert.Equal("Second", ((CAcroAVDoc)app.GetActiveDoc()).GetTitle());
            Assert.True(first.BringToFront());
            Assert.Same(app.GetAVDoc(0), app.GetActiveDoc());
            // With two documents open, index 2 is past the end and gives null instead of throwing.
            Assert.Null(app.GetAVDoc(2));
            Assert.True(app.CloseAllDocs());
            Assert.Equal(0, app.GetNumAVDocs());
            Assert.Null(app.GetActiveDoc());
            Assert.False(second.IsValid());
        }
    }
}
