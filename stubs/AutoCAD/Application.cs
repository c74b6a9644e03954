// Stand-in for AutoCAD's application services: its system variables, the editor's pick-first set, help and the
// application menu button. Not Autodesk's code: what GARLETOR's CirUtility calls, written from its callers.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        private static readonly Dictionary<string, object> s_variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public static Editor Editor { get; } = new Editor();

        // The help topic shown last, and the images of the application menu button.
        public static string HelpTopic { get; private set; }
        public static IntPtr[] ApplicationButton { get; private set; }

        public static object GetSystemVariable(string name) => s_variables.TryGetValue(name, out object v) ? v : null;

        public static void SetSystemVariable(string name, object value) => s_variables[name] = value;

        // Shows a topic of a help file; gives the help window.
        public static IntPtr InvokeHelp(string helpFile, string topic)
        {
            HelpTopic = helpFile + "::" + topic;
            return (IntPtr)1;
        }

        public static bool SetApplicationButton(IntPtr normal, IntPtr hover, IntPtr selected, bool big, bool small)
        {
            ApplicationButton = new[] { normal, hover, selected };
            return true;
        }
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public sealed class Editor
    {
        private ObjectId[] m_pickFirst = new ObjectId[0];

        public void SetImpliedSelection(ObjectId[] selectedObjects) => m_pickFirst = (ObjectId[])selectedObjects.Clone();

        public ObjectId[] SelectImplied() => m_pickFirst;
    }
}
