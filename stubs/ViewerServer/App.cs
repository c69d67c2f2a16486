// Stand-in for the viewer application's automation server: the application object (see Server.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Acrobat;

namespace ViewerServer
{
    /// <summary>The application: one per server. Its state is what the calls have set.</summary>
    public class App : CAcroApp
    {
        const int FullScreen = (int)PDViewMode.PDFullScreen;
        internal readonly List<AVDoc> Docs = new List<AVDoc>();
        internal AVDoc Active;
        public bool Visible;
        public string WindowState = "Restored";
        readonly Dictionary<short, object> preferences = new Dictionary<short, object>();
        readonly List<string> tools = new List<string> { "Hand", "Select", "Zoom" };
        readonly Dictionary<string, Func<bool>> menuItems;
        string activeTool = "Hand", lockedBy;
        object frame = new Rect { Right = 800, Bottom = 600 };

        public App()
        {
            menuItems = new Dictionary<string, Func<bool>>
            {
                ["Close"] = () => Active.Close(0),
                ["NextPage"] = () => Active.View.ReadPageDown(),
                ["PrevPage"] = () => Active.View.ReadPageUp(),
                ["FullScreen"] = () => Active.SetViewMode(Active.GetViewMode() == FullScreen ? (int)PDViewMode.PDUseNone : FullScreen),
            };
        }

        internal void Remove(AVDoc doc)
        {
            Docs.Remove(doc);
            if (Active == doc)
                Active = Docs.LastOrDefault();
        }

        public bool Exit()
        {
            CloseAllDocs();
            Server.StopEvents.Fire();
            return true;
        }

        public bool Hide()
        {
            Visible = false;
            return true;
        }

        /// <summary>
        /// Show and Hide only set Visible; no window appears or disappears as it does in Acrobat.
        /// </summary>
        public bool Show()
        {
            Visible = true;
            return true;
        }

        public bool CloseAllDocs()
        {
            foreach (AVDoc doc in Docs.ToArray())
                doc.Close(1);
            return true;
        }

        public bool MenuItemExecute(string name) => MenuItemIsEnabled(name) && menuItems[name]();

        public string GetActiveTool() => activeTool;

        /// <summary>
        /// The persistent argument is ignored; in Acrobat it decides whether the tool stays
        /// selected after one use.
        /// </summary>
        public bool SetActiveTool(string name, int persistent)
        {
            if (!tools.Contains(name))
                return false;
            activeTool = name;
            return true;
        }

        public bool ToolButtonRemove(string name)
        {
            if (activeTool == name)
                activeTool = "";
            return tools.Remove(name);
        }

        public bool ToolButtonIsEnabled(string name) => tools.Contains(name);

        public bool MenuItemRemove(string name) => menuItems.Remove(name);

        /// <summary>Every menu item acts on the active document.</summary>
        public bool MenuItemIsEnabled(string name) => menuItems.ContainsKey(name) && Active != null;

        public bool MenuItemIsMarked(string name) => name == "FullScreen" && MenuItemIsEnabled(name) && Active.GetViewMode() == FullScreen;

        public int GetNumAVDocs() => Docs.Count;

        public object GetAVDoc(int index) => index >= 0 && index < Docs.Count ? Docs[index] : null;

        public object GetActiveDoc() => Active;

        /// <summary>
        /// A fixed code; Acrobat answers the language of its user interface.
        /// </summary>
        public string GetLanguage() => "ENU";

        public bool Lock(string owner)
        {
            if (lockedBy != null && lockedBy != owner)
                return false;
            lockedBy = owner;
            return true;
        }

        public bool Unlock()
        {
            bool locked = lockedBy != null;
            lockedBy = null;
            return locked;
        }

        public bool SetPreference(short type, int value)
        {
            preferences[type] = value;
            return true;
        }

        public int GetPreference(short type) => preferences.TryGetValue(type, out object value) && value is int number ? number : 0;

        public bool Maximize(int on)
        {
            WindowState = on != 0 ? "Maximized" : "Restored";
            return true;
        }

        public bool SetFrame(object rect)
        {
            frame = rect;
            return true;
        }

        public object GetFrame() => frame;

        public bool Minimize(int on)
        {
            WindowState = on != 0 ? "Minimized" : "Restored";
            return true;
        }

        public bool Restore(int on)
        {
            if (on != 0)
                WindowState = "Restored";
            return true;
        }

        public bool UnlockEx(string owner)
        {
            if (lockedBy == null || lockedBy != owner)
                return false;
            lockedBy = null;
            return true;
        }

        /// <summary>The stand-in has no plug-ins.</summary>
        public object GetInterface(string name) => null;

        public bool SetPreferenceEx(short type, ref object value)
        {
            preferences[type] = value;
            return true;
        }

        public object GetPreferenceEx(short type) => preferences.TryGetValue(type, out object value) ? value : null;
    }
}
