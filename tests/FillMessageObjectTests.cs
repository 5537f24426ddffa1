/*
 * Checks, for each call-out, that FillMessageObject writes exactly one message into the message
 * object of the SessionManager held in the current request's session. It also checks that
 * FillMessageObject throws nothing when there is no current request, no session, or no manager in
 * the session. Both tests set HttpContext.Current themselves and reset it to null in finally, so
 * no request leaks into other tests.
 */
using System.IO;
using System.Web;
using System.Web.SessionState;
using Ramco.VW.RT.Web.Core;
using Xunit;

// Job 10: FillMessageObject reports into the message object of the session manager that the
// current request's session holds, and is silent wherever that chain is missing.
public class FillMessageObjectTests
{
    private static void Report(string name)
    {
        object screen = JobTests.Create(name);
        // Invoked by reflection with a method name, an error number and a text. An exception
        // inside it surfaces as TargetInvocationException and fails the test.
        screen.GetType().GetMethod("FillMessageObject").Invoke(screen, new object[] { "ep_ui_prf : PreProcess1()", "ILBO0011", "boom" });
    }

    private static HttpContext Request()
    {
        var request = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
        SessionStateUtility.AddHttpSessionStateToContext(request, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
            new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseUri, SessionStateMode.InProc, false));
        return request;
    }

    [Theory, MemberData(nameof(JobTests.CallOuts), MemberType = typeof(JobTests))]
    public void Adds_one_message_to_the_session_managers_message_object(string name)
    {
        var manager = new SessionManager();
        HttpContext.Current = Request();
        HttpContext.Current.Session["SessionManager"] = manager;
        try
        {
            Report(name);
        }
        finally
        {
            HttpContext.Current = null;
        }

        string[] message = Assert.Single(((MessageObject)manager.GetMessageObject()).Messages);
        // The arguments come back reordered: number ILBO0011 first, then text boom, then the
        // method name, an empty detail and level 5.
        Assert.Equal(new[] { "ILBO0011", "boom", "ep_ui_prf : PreProcess1()", "", "5" }, message);
    }

    [Theory, MemberData(nameof(JobTests.CallOuts), MemberType = typeof(JobTests))]
    public void Is_silent_without_a_request_a_session_or_a_session_manager(string name)
    {
        HttpContext.Current = null;
        Report(name);
        HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
        try
        {
            Report(name);
            HttpContext.Current = Request();
            Report(name);
            // Also shows that the silent path stores nothing in the session.
            Assert.Empty(HttpContext.Current.Session);
        }
        finally
        {
            HttpContext.Current = null;
        }
    }
}
