using System;
using System.IO;
using Acrobat;
using Microsoft.VisualBasic;
using Xunit;

// The server's application is one per process, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Acrobat.Tests
{
    /// <summary>Starts the server once, as it runs before a client's first new, and opens the sample as callers do.</summary>
    static class Viewer
    {
        public static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "sample.pdf");

        public static CAcroApp App()
        {
            ViewerServer.Server.Start();
            return new AcroAppClass();
        }

        public static CAcroAVDoc Open()
        {
            App().CloseAllDocs();
            CAcroAVDoc doc = new AcroAVDocClass();
            Assert.True(doc.Open(Sample, ""));
            return doc;
        }

        /// <summary>An object that the library has no class for, made by the server's ProgID.</summary>
        public static T Make<T>(string progId) => (T)Interaction.CreateObject("ViewerServer." + progId, "");

        public static ViewerServer.Rect Rect(int left, int bottom, int right, int top)
        {
            ViewerServer.Rect rect = Make<ViewerServer.Rect>("Rect");
            rect.Left = left;
            rect.Bottom = bottom;
            rect.Right = right;
            rect.Top = top;
            return rect;
        }
    }
}
