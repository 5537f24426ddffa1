/*
 * Runs each behaviour test over the three call-out classes. Each class is created by name, as the
 * host does, and reached only through IIlboCallOut, IILBO and IContext. Each test drives a group
 * of stages in the host's order. It asserts that the stages answer neutrally (true, null, an empty
 * string or one instance) and leave their ref arguments as given. FillMessageObjectTests uses
 * CallOuts and Create from here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

// One test a job of ../shared/jobs.md, each run over the three call-outs, reached through the
// interfaces as the host reaches a class that it creates by name.
public class JobTests
{
    /// <summary>
    /// Each row is one class name, and xUnit runs every theory once per row, so each test runs
    /// three times.
    /// </summary>
    public static IEnumerable<object[]> CallOuts => new[]
    {
        new object[] { "rtsupemelepselempv" }, new object[] { "rtsupemelvevwdpelv" }, new object[] { "rtsupemelvevwemelv" },
    };

    /// <summary>
    /// With throwOnError true, Type.GetType throws if the class or assembly is missing. An unknown
    /// name therefore fails the test at once instead of passing null to CreateInstance.
    /// </summary>
    internal static object Create(string name)
    {
        return Activator.CreateInstance(Type.GetType("rtsupvewemel_." + name + ", rtsupvewemel_", true));
    }

    /// <summary>
    /// A fresh document on every call, holding one field, so no test sees another test's changes to
    /// the XML.
    /// </summary>
    private static XmlNode Screen()
    {
        var document = new XmlDocument();
        document.LoadXml("<screen tab=\"Main\"><field id=\"txtName\">hello</field></screen>");
        return document.DocumentElement;
    }

    [Theory, MemberData(nameof(CallOuts))]
    public void Construction_goes_on_and_leaves_the_context_table_unchanged(string name)
    {
        var callOut = (IIlboCallOut)Create(name);
        var context = (IContext)callOut;
        var items = new Hashtable { ["ILBOCode"] = "screen" };
        // Keeps the original reference, so Assert.Same can later prove that no stage replaced the
        // table through its ref parameter.
        Hashtable given = items;
        ISessionManager manager = new SessionManager();

        Assert.True(callOut.Constructor_Start(ref items));
        callOut.InitializeControls_Start(ref items);
        callOut.InitializeControls_End(ref items);
        Assert.True(callOut.Constructor_After_InitializeControls(ref items));
        callOut.AddViewInfo_Start(ref items);
        callOut.AddViewInfo_After_Context(ref items, ref manager, ref context);
        callOut.AddViewInfo_End(ref items, ref manager, ref context);
        Assert.True(callOut.Constructor_After_AddViewInfo(ref items));
        Assert.True(callOut.Constructor_End(ref items));

        Assert.Same(given, items);
        // A single value, still "screen", shows that no stage added, removed or changed an entry.
        Assert.Equal("screen", Assert.Single(items.Values));
    }

    [Theory, MemberData(nameof(CallOuts))]
    public void Control_and_variable_lookup_supply_nothing(string name)
    {
        object screen = Create(name);
        var callOut = (IIlboCallOut)screen;
        var items = new Hashtable();
        string control = "btnSave", variable = "gvUser";

        // Null from the stages and from the screen object means that none of them supplies a
        // control or a variable.
        Assert.Null(callOut.GetControl_Start(ref items, ref control));
        Assert.Null(((IILBO)screen).GetControl(control));
        Assert.Null(callOut.GetControl_End(ref items, ref control));
        Assert.Null(callOut.GetVariable(ref variable, ref items));
        Assert.Null(((IILBO)screen).GetVariable(variable));
    }

    [Theory, MemberData(nameof(CallOuts))]
    public void Data_items_have_no_value_and_one_instance(string name)
    {
        object screen = Create(name);
        var ilbo = (IILBO)screen;
        var callOut = (IIlboCallOut)screen;
        var items = new Hashtable();
        string link = "txtName", item = "name", value = "hello";
        long instance = 1;

        // The test expects "" from every read and 1 from every count, even right after hello is
        // set.
        callOut.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref items);
        ilbo.SetDataItem(link, item, instance, value);
        callOut.SetDataItem_End(ref link, ref item, ref instance, ref value, ref items);
        Assert.Equal(1, callOut.GetDataItemInstances_Start(ref link, ref item, ref items));
        Assert.Equal(1, ilbo.GetDataItemInstances(link, item));
        Assert.Equal(1, callOut.GetDataItemInstances_End(ref link, ref item, ref items));
        Assert.Equal("", callOut.GetDataItem_Start(ref link, ref item, ref instance, ref items));
        Assert.Equal("", ilbo.GetDataItem(link, item, instance));
        Assert.Equal("", callOut.GetDataItem_End(ref link, ref item, ref instance, ref items));
        // value went by ref to both SetDataItem stages; still being hello means neither stage
        // rewrote it.
        Assert.Equal("hello", value);
    }

    [Theory, MemberData(nameof(CallOuts))]
    public void Task_goes_on_with_no_target_and_keeps_the_service_result(string name)
    {
        object screen = Create(name);
        var callOut = (IIlboCallOut)screen;
        var context = (IContext)screen;
        var items = new Hashtable();
        ISessionManager manager = new SessionManager();
        IMessage messages = manager.GetMessageObject();
        IScreenObjectLauncher launcher = null;
        IDataBroker broker = null;
        string url, service = "save";
        // Starts false, so a stage turning it to true would be caught by the assertion at the end.
        bool serviceResult = false;

        Assert.True(callOut.PerformTask_Start("btnSave", "Click", "", out url, ref items));
        Assert.True(callOut.PerformTask_After_Context("btnSave", "Click", "", out url, ref items, ref context, ref manager, ref messages, ref launcher, ref broker));
        Assert.True(callOut.PerformTask_Before_ExecuteService("btnSave", "Click", "", out url, ref items, ref context, ref manager, ref messages, ref launcher, ref broker));
        Assert.True(callOut.ExecuteService_Start(ref service));
        Assert.True(callOut.ExecuteService_End(ref service));
        Assert.True(callOut.PerformTask_After_ExecuteService("btnSave", "Click", "", out url, ref items, ref context, ref manager, ref messages, ref launcher, ref broker, ref serviceResult));
        Assert.True(((IILBO)screen).PerformTask("btnSave", "Click", "", out url));
        // url must be "" both after the screen object's PerformTask and after PerformTask_End,
        // since each of them assigns it anew.
        Assert.Equal("", url);
        Assert.True(callOut.PerformTask_End("btnSave", "Click", "", out url, ref items, ref context, ref manager, ref messages, ref launcher, ref broker, ref serviceResult));
        Assert.Equal("", url);
        Assert.False(serviceResult);
        // service went by ref to both ExecuteService stages and must come back unchanged.
        Assert.Equal("save", service);
    }

    [Theory, MemberData(nameof(CallOuts))]
    public void Screen_and_task_data_leave_the_screen_xml_and_give_no_display_url(string name)
    {
        object screen = Create(name);
        var ilbo = (IILBO)screen;
        var callOut = (IIlboCallOut)screen;
        var items = new Hashtable();
        string tab = "Main", task = "Click";
        XmlNode info = Screen(), given = info;
        // The XML text is saved before the stages run. The last assertion then catches edits
        // inside the node, while Assert.Same catches the node being swapped.
        string xml = info.OuterXml;

        callOut.GetScreenData_Start(ref tab, ref info, ref items);
        ilbo.GetScreenData(tab, info);
        callOut.GetScreenData_End(ref tab, ref info, ref items);
        callOut.GetTaskData_Start(ref tab, ref task, ref info);
        ilbo.GetTaskData(tab, task, info);
        callOut.GetTaskData_End(ref tab, ref task, ref info);
        callOut.UpdateScreenData_Start(ref tab, ref info, ref items);
        callOut.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref info, ref items);
        ilbo.UpdateScreenData(tab, info);
        callOut.UpdateScreenData_End(ref tab, ref info, ref items);
        Assert.Equal("", callOut.GetDisplayURL_Start(ref tab));
        Assert.Equal("", ilbo.GetDisplayURL(tab));
        Assert.Equal("", callOut.GetDisplayURL_End(ref tab));

        Assert.Same(given, info);
        Assert.Equal(xml, info.OuterXml);
    }

    [Theory, MemberData(nameof(CallOuts))]
    public void Pre_processing_goes_on(string name)
    {
        object screen = Create(name);
        var ilbo = (IILBO)screen;
        var callOut = (IIlboCallOut)screen;
        var items = new Hashtable();

        // Every pre-processing stage, and each of the screen object's own PreProcess steps, must
        // answer true.
        Assert.True(callOut.PreProcess1_Start(ref items));
        Assert.True(ilbo.PreProcess1());
        Assert.True(callOut.PreProcess1_End(ref items));
        Assert.True(callOut.PreProcess2_Start(ref items));
        Assert.True(ilbo.PreProcess2());
        Assert.True(callOut.PreProcess2_After_ExecuteService(ref items));
        Assert.True(callOut.PreProcess2_End(ref items));
        Assert.True(callOut.PreProcess3_Start(ref items));
        Assert.True(ilbo.PreProcess3());
        Assert.True(callOut.PreProcess3_After_ExecuteService(ref items));
        Assert.True(callOut.PreProcess3_End(ref items));
    }

    [Theory, MemberData(nameof(CallOuts))]
    public void Reset_completes(string name)
    {
        object screen = Create(name);
        var callOut = (IIlboCallOut)screen;
        var items = new Hashtable();

        callOut.ResetControls_Start(ref items);
        ((IILBO)screen).ResetControls();
        callOut.ResetControls_End(ref items);
        // The reset stages must not put anything into the empty table.
        Assert.Empty(items);
    }

    [Theory, MemberData(nameof(CallOuts))]
    public void Context_value_is_true_and_its_stages_supply_nothing(string name)
    {
        object screen = Create(name);
        var callOut = (IIlboCallOut)screen;
        var items = new Hashtable();
        string key = "OUCode";
        // Set to the boxed integer 2, yet the test expects GetContextValue to answer true, while
        // the Start and End stages answer null.
        object value = 2;

        callOut.SetContextValue_Start(ref key, ref value, ref items);
        ((IContext)screen).SetContextValue(key, value);
        callOut.SetContextValue_End(ref key, ref value, ref items);
        Assert.Null(callOut.GetContextValue_Start(ref key, ref items));
        Assert.Equal(true, ((IContext)screen).GetContextValue(key));
        Assert.Null(callOut.GetContextValue_End(ref key, ref items));
        // value went by ref to both SetContextValue stages; 2 afterwards means neither stage
        // rewrote it.
        Assert.Equal(2, value);
    }

    [Theory, MemberData(nameof(CallOuts))]
    public void Error_handler_stages_leave_the_exception_and_answer_neutrally(string name)
    {
        object screen = Create(name);
        var callOut = (IIlboCallOut)screen;
        var context = (IContext)screen;
        var items = new Hashtable();
        ISessionManager manager = new SessionManager();
        var failure = new InvalidOperationException("stage failed");
        Exception ex = failure;
        // text is one variable passed by ref in several positions at once, such as link, item and
        // value in SetDataItem_ErrHdlr. A write through any of those positions would change all of
        // them.
        string text = "x", url;
        long instance = 1;
        object value = "v";
        XmlNode info = Screen();

        // Each error handler gets ex by ref. The void handlers are only required not to throw.
        callOut.InitializeControls_ErrHdlr(ref items, ref ex);
        callOut.ResetControls_ErrHdlr(ref items, ref ex);
        callOut.AddViewInfo_ErrHdlr(ref items, ref manager, ref context, ref ex);
        Assert.Null(callOut.GetControl_ErrHdlr(ref items, ref text, ref ex));
        Assert.Equal("", callOut.GetDataItem_ErrHdlr(ref text, ref text, ref instance, ref items, ref ex));
        // The neutral answers are null for controls and context values, "" for data items and
        // URLs, 1 for instance counts, and true for every bool handler.
        Assert.Equal(1, callOut.GetDataItemInstances_ErrHdlr(ref text, ref text, ref items, ref ex));
        callOut.SetDataItem_ErrHdlr(ref text, ref text, ref instance, ref text, ref items, ref ex);
        Assert.True(callOut.PerformTask_ErrHdlr("btnSave", "Click", "", out url, ref items, ref ex));
        Assert.Equal("", url);
        callOut.UpdateScreenData_ErrHdlr(ref text, ref info, ref items, ref ex);
        Assert.True(callOut.PreProcess1_ErrHdlr(ref items, ref ex));
        Assert.True(callOut.PreProcess2_ErrHdlr(ref items, ref ex));
        Assert.True(callOut.PreProcess3_ErrHdlr(ref items, ref ex));
        Assert.Null(callOut.GetContextValue_ErrHdlr(ref text, ref items, ref ex));
        callOut.SetContextValue_ErrHdlr(ref text, ref value, ref items, ref ex);
        callOut.GetScreenData_ErrHdlr(ref text, ref info, ref items, ref ex);
        callOut.GetTaskData_ErrHdlr(ref text, ref text, ref info, ref ex);
        Assert.Equal("", callOut.GetDisplayURL_ErrHdlr(ref text, ref ex));
        Assert.True(callOut.ExecuteService_ErrHdlr(ref text, ref ex));

        // The same object and the same message prove that no handler swapped or replaced the
        // exception.
        Assert.Same(failure, ex);
        Assert.Equal("stage failed", ex.Message);
    }
}
