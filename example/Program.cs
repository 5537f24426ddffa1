// Plays the host web runtime for one screen request: builds the current request with its session,
// puts the stand-in session manager in it, creates the named call-out by its class name and drives
// it through its three interfaces in the host's order, printing what each stage answers.
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

/// <summary>
/// Runs one scripted pass of a call-out outside the host. Every stage is called once, in a fixed
/// order, with its arguments taken from the command line.
/// </summary>
static class Program
{
    /// <summary>
    /// Returns 2 when the argument count is wrong, 1 when the class cannot be found, and 0 after
    /// the full pass. There is no try or catch, so an exception from any cast or stage ends the run
    /// unhandled.
    /// </summary>
    static int Main(string[] args)
    {
        // All six arguments are required. For example, "Example.exe Foo Main btnSave Click name
        // hello" gives class Foo, tab Main, control btnSave, event Click, data item name and value
        // hello.
        if (args.Length != 6)
        {
            Console.Error.WriteLine("usage: Example.exe <class name> <tab> <control ID> <event> <data item> <value>");
            return 2;
        }
        // The arguments are copied into locals because the stages take them by ref. A string
        // rewritten by one stage reaches every later call in this method.
        string tab = args[1], control = args[2], eventName = args[3], dataItem = args[4], value = args[5];
        // The assembly-qualified name looks the class up in namespace rtsupvewemel_ of assembly
        // rtsupvewemel_. When the type or assembly is not found, this overload of Type.GetType
        // returns null rather than throwing, and the next check turns that into exit code 1.
        Type type = Type.GetType("rtsupvewemel_." + args[0] + ", rtsupvewemel_");
        if (type == null)
        {
            Console.Error.WriteLine("unknown call-out class: " + args[0]);
            return 1;
        }

        var request = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
        // An in-process session with id example and a 20-minute timeout, marked new and not
        // read-only, so values can be stored in it.
        var session = new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(),
            20, true, HttpCookieMode.UseUri, SessionStateMode.InProc, false);
        ISessionManager manager = new SessionManager();
        // This must come before the next line. Until the session is attached, request.Session is
        // null and the store into it would throw.
        SessionStateUtility.AddHttpSessionStateToContext(request, session);
        // The same manager object is both stored in the session and passed by ref to the stages. A
        // message added through either path therefore lands in the one list that is read at the
        // end.
        request.Session["SessionManager"] = manager;
        // Makes this request the one that any code reading HttpContext.Current sees for the rest
        // of the run.
        HttpContext.Current = request;

        // Strings are quoted, so an empty answer prints as "" and stays distinct from null. Other
        // answers print through string concatenation, for example a bool as True or False.
        void Say(string stage, object answer) =>
            Console.WriteLine(stage + ": " + (answer == null ? "null" : answer is string ? "\"" + answer + "\"" : answer));
        // Void stages have no answer, so this only records that the call returned.
        void Done(string stage) => Console.WriteLine(stage + ": completed");
        // Activator.CreateInstance needs a public parameterless constructor. One object plays
        // screen, context and call-out, so each of the three casts below throws
        // InvalidCastException if the class lacks that interface.
        object screen = Activator.CreateInstance(type);
        var ilbo = (IILBO)screen;
        var context = (IContext)screen;
        var callOut = (IIlboCallOut)screen;
        // A single table is carried by ref through every stage that takes one. A stage that
        // replaces it hands the new table to all later stages.
        var items = new Hashtable();
        IMessage messages = manager.GetMessageObject();
        // No launcher or data broker exists here, so the PerformTask stages receive null for both.
        IScreenObjectLauncher launcher = null;
        IDataBroker broker = null;
        string url;

        // construction
        Say("Constructor_Start", callOut.Constructor_Start(ref items));
        callOut.InitializeControls_Start(ref items); Done("InitializeControls_Start");
        callOut.InitializeControls_End(ref items); Done("InitializeControls_End");
        Say("Constructor_After_InitializeControls", callOut.Constructor_After_InitializeControls(ref items));
        callOut.AddViewInfo_Start(ref items); Done("AddViewInfo_Start");
        callOut.AddViewInfo_After_Context(ref items, ref manager, ref context); Done("AddViewInfo_After_Context");
        callOut.AddViewInfo_End(ref items, ref manager, ref context); Done("AddViewInfo_End");
        Say("Constructor_After_AddViewInfo", callOut.Constructor_After_AddViewInfo(ref items));
        Say("Constructor_End", callOut.Constructor_End(ref items));

        // pre-processing
        Say("PreProcess1_Start", callOut.PreProcess1_Start(ref items));
        Say("PreProcess1", ilbo.PreProcess1());
        Say("PreProcess1_End", callOut.PreProcess1_End(ref items));
        Say("PreProcess2_Start", callOut.PreProcess2_Start(ref items));
        Say("PreProcess2", ilbo.PreProcess2());
        Say("PreProcess2_After_ExecuteService", callOut.PreProcess2_After_ExecuteService(ref items));
        Say("PreProcess2_End", callOut.PreProcess2_End(ref items));
        Say("PreProcess3_Start", callOut.PreProcess3_Start(ref items));
        Say("PreProcess3", ilbo.PreProcess3());
        Say("PreProcess3_After_ExecuteService", callOut.PreProcess3_After_ExecuteService(ref items));
        Say("PreProcess3_End", callOut.PreProcess3_End(ref items));

        // screen data in
        var document = new XmlDocument();
        document.LoadXml("<screen/>");
        // The root element carries the tab name, and screenInfo points at that root. Because it
        // goes by ref, a stage that swaps the node passes the new one to the screen object and to
        // every later stage, UpdateScreenData included.
        document.DocumentElement.SetAttribute("tab", tab);
        XmlNode screenInfo = document.DocumentElement;
        callOut.GetScreenData_Start(ref tab, ref screenInfo, ref items); Done("GetScreenData_Start");
        ilbo.GetScreenData(tab, screenInfo); Done("GetScreenData");
        callOut.GetScreenData_End(ref tab, ref screenInfo, ref items); Done("GetScreenData_End");
        callOut.GetTaskData_Start(ref tab, ref eventName, ref screenInfo); Done("GetTaskData_Start");
        ilbo.GetTaskData(tab, eventName, screenInfo); Done("GetTaskData");
        callOut.GetTaskData_End(ref tab, ref eventName, ref screenInfo); Done("GetTaskData_End");

        // data items and controls
        Say("GetControl_Start", callOut.GetControl_Start(ref items, ref control));
        Say("GetControl", ilbo.GetControl(control));
        Say("GetControl_End", callOut.GetControl_End(ref items, ref control));
        Say("GetVariable(ref, ref)", callOut.GetVariable(ref dataItem, ref items));
        Say("GetVariable", ilbo.GetVariable(dataItem));
        // A single instance index, used both to set the data item and to read it back.
        long instance = 1;
        callOut.SetDataItem_Start(ref control, ref dataItem, ref instance, ref value, ref items); Done("SetDataItem_Start");
        ilbo.SetDataItem(control, dataItem, instance, value); Done("SetDataItem");
        callOut.SetDataItem_End(ref control, ref dataItem, ref instance, ref value, ref items); Done("SetDataItem_End");
        Say("GetDataItemInstances_Start", callOut.GetDataItemInstances_Start(ref control, ref dataItem, ref items));
        Say("GetDataItemInstances (count)", ilbo.GetDataItemInstances(control, dataItem));
        Say("GetDataItemInstances_End", callOut.GetDataItemInstances_End(ref control, ref dataItem, ref items));
        Say("GetDataItem_Start", callOut.GetDataItem_Start(ref control, ref dataItem, ref instance, ref items));
        Say("GetDataItem (value)", ilbo.GetDataItem(control, dataItem, instance));
        Say("GetDataItem_End", callOut.GetDataItem_End(ref control, ref dataItem, ref instance, ref items));

        // context values
        object contextValue = value;
        // contextValue holds the value argument typed as object, because the SetContextValue
        // stages take an object by ref.
        callOut.SetContextValue_Start(ref dataItem, ref contextValue, ref items); Done("SetContextValue_Start");
        context.SetContextValue(dataItem, contextValue); Done("SetContextValue");
        callOut.SetContextValue_End(ref dataItem, ref contextValue, ref items); Done("SetContextValue_End");
        Say("GetContextValue_Start", callOut.GetContextValue_Start(ref dataItem, ref items));
        Say("GetContextValue (value)", context.GetContextValue(dataItem));
        Say("GetContextValue_End", callOut.GetContextValue_End(ref dataItem, ref items));

        // the task the user fired
        string service = eventName;
        // Starts as true and goes by ref to PerformTask_After_ExecuteService and PerformTask_End.
        // The last print shows what it holds after both.
        bool serviceResult = true;
        // Each PerformTask stage assigns url through its out parameter, so each call overwrites
        // the value left by the one before.
        Say("PerformTask_Start", callOut.PerformTask_Start(control, eventName, "", out url, ref items));
        Say("PerformTask_After_Context", callOut.PerformTask_After_Context(control, eventName, "", out url, ref items,
            ref context, ref manager, ref messages, ref launcher, ref broker));
        Say("PerformTask_Before_ExecuteService", callOut.PerformTask_Before_ExecuteService(control, eventName, "", out url, ref items,
            ref context, ref manager, ref messages, ref launcher, ref broker));
        // These stages receive service, a separate variable holding the event name. A stage that
        // rewrites it leaves eventName untouched.
        Say("ExecuteService_Start", callOut.ExecuteService_Start(ref service));
        Say("ExecuteService_End", callOut.ExecuteService_End(ref service));
        Say("PerformTask_After_ExecuteService", callOut.PerformTask_After_ExecuteService(control, eventName, "", out url, ref items,
            ref context, ref manager, ref messages, ref launcher, ref broker, ref serviceResult));
        Say("PerformTask", ilbo.PerformTask(control, eventName, "", out url));
        // Printed straight after the screen object's PerformTask, before PerformTask_End assigns
        // url again.
        Say("PerformTask (target URL)", url);
        Say("PerformTask_End", callOut.PerformTask_End(control, eventName, "", out url, ref items,
            ref context, ref manager, ref messages, ref launcher, ref broker, ref serviceResult));
        Say("PerformTask_End (service result)", serviceResult);

        // screen data out, display URL
        callOut.UpdateScreenData_Start(ref tab, ref screenInfo, ref items); Done("UpdateScreenData_Start");
        callOut.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref screenInfo, ref items); Done("UpdateScreenData_Inside_SelectCase_TabName");
        ilbo.UpdateScreenData(tab, screenInfo); Done("UpdateScreenData");
        callOut.UpdateScreenData_End(ref tab, ref screenInfo, ref items); Done("UpdateScreenData_End");
        Say("GetDisplayURL_Start", callOut.GetDisplayURL_Start(ref tab));
        Say("GetDisplayURL", ilbo.GetDisplayURL(tab));
        Say("GetDisplayURL_End", callOut.GetDisplayURL_End(ref tab));

        // reset
        callOut.ResetControls_Start(ref items); Done("ResetControls_Start");
        ilbo.ResetControls(); Done("ResetControls");
        callOut.ResetControls_End(ref items); Done("ResetControls_End");

        // The cast holds because the manager is a SessionManager, whose GetMessageObject returns a
        // MessageObject. Each message prints as its five parts joined by " | ".
        var shown = ((MessageObject)messages).Messages;
        Console.WriteLine("messages in the session: " + shown.Count);
        foreach (string[] message in shown)
            Console.WriteLine("  " + string.Join(" | ", message));
        return 0;
    }
}
