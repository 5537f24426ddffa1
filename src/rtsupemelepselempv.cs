/*
 * Provides a screen handler class whose methods each return a fixed value (null, an empty string,
 * true or 1) or do nothing. Alongside them are hook methods named after the same operations with
 * suffixes such as _Start, _End, _ErrHdlr and _After_ExecuteService. The only path shared between
 * methods runs from the catch blocks into FillMessageObject, which fetches a message object from
 * the current HTTP session and records a method label, an ILBOxxxx code and the exception text.
 * Most catch blocks then rethrow a wrapping Exception, the PerformTask hooks return false instead,
 * and the Constructor hooks rethrow without recording anything. The class declares no fields, so
 * nothing carries over between calls and the shown code needs no particular call order.
 */
using System;
using System.Collections;
using System.Resources;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
namespace rtsupvewemel_
{
/// <summary>
/// Declares the three interfaces but no fields or constructor, so every instance is
/// interchangeable. Each method's result comes from a constant in its own body and never from its
/// arguments or from earlier calls.
/// </summary>
public class rtsupemelepselempv : IILBO, IContext, IIlboCallOut
{
    #region Main Methods

    /// <summary>
    /// Returns null for every control ID, including null or empty IDs, so callers must null-check
    /// before using the returned IControl.
    /// </summary>
    public Ramco.VW.RT.Web.Controls.IControl GetControl(String sControlID)
    {
        try
        {
            return null;
        }
        catch (Exception Ex)
        {
            // The label starts with the prefix ep_ui_prf, while the hook methods further down use
            // the class name. Anyone searching recorded messages must match both prefixes to find
            // every method's entries.
            FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", Ex.Message);
            // Wrapping in new Exception(Ex.Message, Ex) keeps the text and stores the original as
            // InnerException, but the thrown type is always System.Exception. A caller that
            // catches a specific exception type will not match it and must inspect InnerException
            // instead. The same applies to every rethrow in this class.
            throw new Exception(Ex.Message, Ex);
        }
    }

    /// <summary>
    /// Always returns an empty string, so a caller cannot tell an unknown link or item from one
    /// whose value is empty.
    /// </summary>
    public String GetDataItem(String sLinkID, String sDataItemName, long nInstance)
    {
        try
        {
            return "";
        }
        catch (Exception Ex)
        {
            // nInstance is a long and is added without quotes; for example, link L1, item N and
            // instance 3 produce the label GetDataItem(sLinkID = "L1", sDataItemName = "N",
            // nInstance = 3).
            FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }

    /// <summary>
    /// Accepts the value but keeps it nowhere, since the class has no field to hold it. A following
    /// GetDataItem call still returns an empty string.
    /// </summary>
    public void SetDataItem(String sLinkID, String sDataItemName, long nInstance, String sValue)
    {
        try
        {
    
        }
        catch (Exception Ex)
        {
            // sValue is embedded verbatim in the label, so whatever text was being set ends up in
            // the session message store alongside the error.
            FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }

    /// <summary>
    /// Reads nothing from nodeScreenInfo and changes none of its content.
    /// </summary>
    public void UpdateScreenData(String sTabName, XmlNode nodeScreenInfo)
    {
        try
        {

        }
        catch (Exception Ex)
        {
            // If nodeScreenInfo is null, reading OuterXml here throws a NullReferenceException
            // inside the catch. That exception propagates in place of the caught one, and neither
            // FillMessageObject nor the rethrow below runs.
            FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }

    /// <summary>
    /// Returns null for every variable name. A separate overload below takes ref arguments plus the
    /// context table and behaves the same way.
    /// </summary>
    public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(String sVariable)
    {
        try
        {
            return null;
        }
        catch (Exception Ex)
        {
            FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }

    /// <summary>
    /// Returns true for every control, event and detail string, which tells the caller the task
    /// went through even though nothing was executed.
    /// </summary>
    public Boolean PerformTask(String sControlID, String sEventName, String sEventDetails, out String sTargetURL)
    {
        // sTargetURL is set before the try because C# requires an out parameter to be assigned on
        // every exit path, including one that leaves through the catch. It stays empty, so no
        // target URL is ever handed back.
        sTargetURL = "";
        try
        {

            return true;
        }
        catch (Exception Ex)
        {
            FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }


    /// <summary>
    /// Reports exactly one instance for any link and item, including names never set, so a caller
    /// looping from 1 to the count makes one GetDataItem call, which yields an empty string.
    /// </summary>
    public long GetDataItemInstances(String sLinkID, String sDataItemName)
    {
        try
        {

            return 1;
        }
        catch (Exception Ex)
        {
            FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }

 

    /// <summary>
    /// Returns true unconditionally. PreProcess2 and PreProcess3 below follow the same pattern,
    /// each with its own error code (ILBO0011, 0012, 0013).
    /// </summary>
    public Boolean PreProcess1()
    {
        try
        {

            return true;
        }
        catch (Exception Ex)
        {
            FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }

    /// <summary>
    /// Returns true unconditionally; its catch records code ILBO0012.
    /// </summary>
    public Boolean PreProcess2()
    {
        try
        {

            return true;
        }
        catch (Exception Ex)
        {
            FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }

    /// <summary>
    /// Returns true unconditionally; its catch records code ILBO0013.
    /// </summary>
    public Boolean PreProcess3()
    {
        try
        {

            return true;
        }
        catch (Exception Ex)
        {
            FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }

    /// <summary>
    /// Resets nothing, since the class holds no controls or fields; its ILBO0002 code is shared
    /// with the ResetControls hooks.
    /// </summary>
    public void ResetControls()
    {
        try
        {

        }
        catch (Exception Ex)
        {
            FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }
    /// <summary>
    /// Leaves nodeScreenInfo as passed, so a caller expecting screen values written into the node
    /// gets it back untouched.
    /// </summary>
    public void GetScreenData(String sTabName, XmlNode nodeScreenInfo)
    {
        try
        {
        }
        catch (Exception Ex)
        {
            // Same null rule as in UpdateScreenData: a null nodeScreenInfo makes OuterXml throw
            // here before anything is recorded.
            FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }

    /// <summary>
    /// sTaskName takes no part in the result; the method returns without touching the node for any
    /// tab or task.
    /// </summary>
    public void GetTaskData(String sTabName, String sTaskName, XmlNode nodeScreenInfo)
    {
        try
        {

        }
        catch (Exception Ex)
        {
            FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }

    }
    /// <summary>
    /// Returns an empty string for any tab name, so no display URL is supplied.
    /// </summary>
    public String GetDisplayURL(String sTabName)
    {
        try
        {
            return "";
        }
        catch (Exception Ex)
        {
            FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }

    /// <summary>
    /// sContextValue is discarded, so a later GetContextValue for the same name does not return it.
    /// </summary>
    public void SetContextValue(string sContextName, Object sContextValue)
    {
        try
        {

        }
        catch (Exception Ex)
        {
            // sContextValue is an object and is concatenated unquoted: a null value adds nothing,
            // and anything else adds its ToString() text.
            FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }

    /// <summary>
    /// Returns a boxed true for every context name, while the GetContextValue hooks further down
    /// return null. A caller casting the result to string gets an InvalidCastException.
    /// </summary>
    public Object GetContextValue(string sContextName)
    {
        try
        {
            return true;
        }
        catch (Exception Ex)
        {
            FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", Ex.Message);
            throw new Exception(Ex.Message, Ex);
        }
    }
    #endregion

    #region Optional Methods

        #region Before and after events

        /// <summary>
        /// The Constructor hooks differ from the other hooks: their catch rethrows without calling
        /// FillMessageObject, so a failure here leaves no entry in the session messages.
        /// </summary>
        public Boolean Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {

                // htContextItems arrives by ref but is neither read nor reassigned, so the
                // caller's table comes back as the same object it passed in.
                return true;
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true with no work. Like the other Constructor hooks, a caught exception is
        /// rethrown as a wrapping Exception without being recorded.
        /// </summary>
        public Boolean Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true. The context table passes through untouched, as in the neighbouring
        /// Constructor hooks.
        /// </summary>
        public Boolean Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true. The Constructor hook family ends here, and all four share the
        /// unrecorded-rethrow catch.
        /// </summary>
        public Boolean Constructor_End(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// All three InitializeControls hooks record code ILBO0001 with the same label
        /// InitializeControls(), so the message alone does not show which hook failed.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : InitializeControls()", "ILBO0001", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Does nothing with the context table; its catch records the same label and code as
        /// InitializeControls_Start.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : InitializeControls()", "ILBO0001", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// exx is passed by ref, so this hook could replace or clear the caller's exception; here
        /// it leaves it as received.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : InitializeControls()", "ILBO0001", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }


        /// <summary>
        /// The three ResetControls hooks share code ILBO0002 with the main ResetControls, and their
        /// labels differ from it only by prefix.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : ResetControls()", "ILBO0002", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// No work is done; a failure is recorded under ResetControls() and rethrown wrapped.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : ResetControls()", "ILBO0002", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Receives the pending exception by ref and leaves it unchanged, so the caller continues
        /// with its original error object.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : ResetControls()", "ILBO0002", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        
        
        /// <summary>
        /// The four AddViewInfo hooks all report code ILBO0003 under the label AddViewInfo().
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : AddViewInfo()", "ILBO0003", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// The session manager and context are passed by ref, which would let this hook swap them
        /// for the caller. Neither is read or assigned here.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : AddViewInfo()", "ILBO0003", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Same parameters as AddViewInfo_After_Context; the ref arguments return to the caller
        /// unchanged.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : AddViewInfo()", "ILBO0003", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Takes the session manager, the context and the pending exception by ref, and alters none
        /// of them.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : AddViewInfo()", "ILBO0003", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns null regardless of sControlID. sControlID is passed by ref, but the method never
        /// assigns it, so the caller's ID is kept.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref Hashtable htContextItems, ref String sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Returns null like GetControl_Start; its catch uses the same ILBO0004 code as the main
        /// GetControl.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref Hashtable htContextItems, ref String sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Returns null even while handling an error, so the caller gets no control back from this
        /// path either.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref String sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Puts htContextItems last, unlike the other hooks where it follows fewer leading
        /// parameters. All three GetDataItem hooks return an empty string.
        /// </summary>
        public string GetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Returns an empty string; the ref link, item and instance arguments reach the caller
        /// unchanged.
        /// </summary>
        public string GetDataItem_End(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Returns an empty string and leaves exx as received.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Returns 1, which matches the main GetDataItemInstances, so a caller comparing hook and
        /// main results sees the same count.
        /// </summary>
        public long GetDataItemInstances_Start(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems)
        {
            try
            {

                return 1;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Returns a count of 1 for any link and item name.
        /// </summary>
        public long GetDataItemInstances_End(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems)
        {
            try
            {

                return 1;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Also returns 1 while handling an error, so a failed lookup still looks like a single
        /// instance.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                return 1;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// sValue arrives by ref and could be rewritten before the value is stored, but it is left
        /// as passed.
        /// </summary>
        public void SetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// The value is neither read nor stored; a failure records code ILBO0007 with sValue in the
        /// label.
        /// </summary>
        public void SetDataItem_End(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// The pending exception parameter is named ex here, while the catch variable is Ex; C#
        /// treats the two names as distinct because identifiers are case-sensitive.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// This overload of GetVariable is told apart from the main one by its ref parameters and
        /// the extra context table, and it too returns null.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(ref String sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Unlike the other hooks, the PerformTask hooks take the control ID, event name and
        /// details by value, so they cannot change them for the caller.
        /// </summary>
        public Boolean PerformTask_Start(String sControlID, String sEventName, String sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Ex.Message);
                // Returning false instead of rethrowing means a failure surfaces only through the
                // return value and the recorded ILBO0009 message; the caller must check the
                // Boolean to notice it.
                return false;
            }
        }
        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// by ref. None is read or replaced, and the method returns true with an empty URL.
        /// </summary>
        public Boolean PerformTask_After_Context(String sControlID, String sEventName, String sEventDetails, out string sTargetURL,
           ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg,
           ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Ex.Message);
                return false;
            }

        }
        /// <summary>
        /// Same parameter set as PerformTask_After_Context, and the same outcome: true, an empty
        /// sTargetURL, and a false return only if something in the try throws.
        /// </summary>
        public Boolean PerformTask_Before_ExecuteService(String sControlID, String sEventName, String sEventDetails, out string sTargetURL,
            ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg,
            ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Ex.Message);
                return false;
            }
        }
        /// <summary>
        /// bServiceResult arrives by ref but is neither read nor changed, so the service outcome
        /// passes back to the caller as it came in.
        /// </summary>
        public Boolean PerformTask_After_ExecuteService(String sControlID, String sEventName, String sEventDetails, out string sTargetURL,
            ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg,
            ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns true whatever bServiceResult holds, so a false service result is not turned into
        /// a false task result here.
        /// </summary>
        public Boolean PerformTask_End(String sControlID, String sEventName, String sEventDetails, out string sTargetURL,
           ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg,
           ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true even though it receives an exception. ex is passed by ref and left as
        /// received.
        /// </summary>
        public Boolean PerformTask_ErrHdlr(String sControlID, String sEventName, String sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The UpdateScreenData hooks leave the tab name and node as passed, and all record
        /// ILBO0010.
        /// </summary>
        public void UpdateScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Takes the same ref arguments as the other UpdateScreenData hooks and returns without
        /// acting for any tab name.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {

            try
            {

            }
            catch (Exception Ex)
            {
                // As in the main UpdateScreenData, a null nodeScreenInfo makes OuterXml throw
                // inside this catch before anything is recorded.
                FillMessageObject("rtsupemelepselempv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// No work; the tab name and node return to the caller as given.
        /// </summary>
        public void UpdateScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Leaves the pending exception untouched, so the caller's ex still refers to the original
        /// error.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// The PreProcess hooks each return true; a failure is recorded under the matching
        /// PreProcess label and rethrown.
        /// </summary>
        public Boolean PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PreProcess1()", "ILBO0011", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true and does not touch the context table.
        /// </summary>
        public Boolean PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PreProcess1()", "ILBO0011", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true even on the error path, so it gives the caller no signal of failure.
        /// </summary>
        public Boolean PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PreProcess1()", "ILBO0011", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true; failures record code ILBO0012.
        /// </summary>
        public Boolean PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PreProcess2()", "ILBO0012", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true without reading the context table.
        /// </summary>
        public Boolean PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PreProcess1()", "ILBO0011", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true; its catch records code ILBO0012 under PreProcess2().
        /// </summary>
        public Boolean PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PreProcess2()", "ILBO0012", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true and leaves the pending exception as received.
        /// </summary>
        public Boolean PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PreProcess2()", "ILBO0012", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true; failures record code ILBO0013.
        /// </summary>
        public Boolean PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PreProcess3()", "ILBO0013", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true without reading the context table.
        /// </summary>
        public Boolean PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PreProcess1()", "ILBO0011", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true; its catch records code ILBO0013 under PreProcess3().
        /// </summary>
        public Boolean PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PreProcess3()", "ILBO0013", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns true and leaves ex as received.
        /// </summary>
        public Boolean PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : PreProcess3()", "ILBO0013", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns null, unlike the main GetContextValue, which returns a boxed true. A caller
        /// using both gets different answers for the same name.
        /// </summary>
        public Object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Returns null for any context name.
        /// </summary>
        public Object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Returns null while handling an error and leaves ex unchanged.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Both sContextName and sContextValue are passed by ref, so the hook could alter them
        /// before they are stored; neither is changed here.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Stores nothing; failures record code ILBO0015 with the value's text in the label.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Leaves the name, the value and the pending exception exactly as received.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// The GetScreenData hooks leave the node unchanged and share code ILBO0016 with the main
        /// GetScreenData.
        /// </summary>
        public void GetScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns without reading or filling nodeScreenInfo.
        /// </summary>
        public void GetScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Leaves the pending exception and the node as received.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        
        
        /// <summary>
        /// These three hooks take no context table, unlike most hooks. They only receive the tab,
        /// task and node by ref and change none of them.
        /// </summary>
        public void GetTaskData_Start(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// No work; a failure is recorded with code ILBO0017 and rethrown.
        /// </summary>
        public void GetTaskData_End(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }


        }
        /// <summary>
        /// Leaves ex as received; a null nodeScreenInfo would make its catch throw before recording
        /// anything.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns an empty string; the GetDisplayURL hooks take only the tab name, plus the
        /// exception in the error hook.
        /// </summary>
        public String GetDisplayURL_Start(ref String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns an empty string for any tab.
        /// </summary>
        public String GetDisplayURL_End(ref String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns an empty string while handling an error, so no fallback URL is offered.
        /// </summary>
        public String GetDisplayURL_ErrHdlr(ref String sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Only these three hooks use code ILBO0019, since the class has no main ExecuteService
        /// method. Each returns true for any service name.
        /// </summary>
        public Boolean ExecuteService_Start(ref string sServiceName)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Returns true; sServiceName comes back unchanged.
        /// </summary>
        public Boolean ExecuteService_End(ref string sServiceName)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Returns true and leaves ex as received.
        /// </summary>
        public Boolean ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("rtsupemelepselempv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        #endregion

    #endregion

     #region FillMessageObject
    /// <summary>
    /// Every recorded error in the class passes through here. Because the method is public, code
    /// outside the class can record messages the same way.
    /// </summary>
    public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
    {
        try
        {
            // Looks up the session entry under the key SessionManager. If there is no current HTTP
            // context, no session, no such entry, or an object of another type, the resulting
            // exception is caught below.
            ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
            IMessage IMsg = ISManager.GetMessageObject();
            // Passes the error code first, then the message and the method label, followed by an
            // empty string and the fixed value "5".
            IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
        }
        catch (Exception)
        {
        }

    }
    #endregion
}
}
