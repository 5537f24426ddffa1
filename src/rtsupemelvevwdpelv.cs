/*
 * Implements the IILBO, IContext and IIlboCallOut interfaces in a single class. Every member
 * except FillMessageObject either does nothing or returns a fixed value: null, an empty string,
 * true or 1. The plain interface methods (GetControl, GetDataItem, PerformTask and the like) and
 * the hook methods with _Start, _End, _After_, _Before_, _Inside_ and _ErrHdlr suffixes mostly
 * share one error pattern: catch the exception, report it through FillMessageObject with a method
 * description and an ILBO code, then rethrow it wrapped in System.Exception. The PerformTask hooks
 * report and return false instead of rethrowing, and the Constructor hooks rethrow without
 * reporting. The class keeps no fields; the only shared state it touches is the SessionManager
 * entry in the current HTTP session, which FillMessageObject reads on each failure.
 */
namespace rtsupvewemel_ 
{
	/// <summary>
	/// The class declares no fields, so an instance carries nothing from one call to the next. Each
	/// result depends only on the constant written in that method, never on earlier calls.
	/// </summary>
	public class rtsupemelvevwdpelv : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext , Plf.Ramco.WebCallout.Interface.IIlboCallOut
	{
		/// <summary>
		/// Returns null for every control ID, so a caller that looks up any control on this object
		/// gets no control back.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl(string sControlID)
		{
			// The try body as written cannot throw, so the catch below runs only if code added
			// inside the try throws.
			try
			{
				return null;
			}
			catch (System.Exception ex)
			{
				// The description records the call with its argument. For example, sControlID
				// "btnOk" gives the text ep_ui_prf : GetControl(sControlID = "btnOk") under code
				// ILBO0004.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				// Wrapping keeps the original exception as InnerException and copies its message.
				// A caller that catches a specific exception type sees only System.Exception and
				// has to inspect InnerException.
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty string for any link, item name and instance, so every data item reads
		/// as empty.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				return "";
			}
			catch (System.Exception ex)
			{
				// nInstance is a long and is concatenated as decimal text. For example, 3 appears
				// as nInstance = 3 in the message.
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The value is accepted and discarded. Nothing is stored, so a later GetDataItem on the
		/// same item still returns an empty string.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves nodeScreenInfo and the screen untouched for any tab name.
		/// </summary>
		public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				// OuterXml serialises the whole node into the message text, so a large screen-info
				// node produces a message of the same size.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Returns null for any variable name, so callers get no global variable object.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Reports success for every control and event, and gives back an empty target URL.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// The out parameter is assigned before the try, so it already holds a value when the
			// try returns. The C# compiler requires this for every normal return path.
			sTargetURL = "";
			try
			{
				// The method does not branch on sControlID, sEventName or sEventDetails, so every
				// event is reported as handled.
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Reports exactly one instance for every item. This fits with GetDataItem ignoring
		/// nInstance, because a read at any index still gives an empty string.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				return 1;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Returns true with no other work, as PreProcess2 and PreProcess3 below also do.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				return true;
			}
			catch (System.Exception ex)
			{
				// PreProcess1, PreProcess2 and PreProcess3 report under codes ILBO0011, ILBO0012
				// and ILBO0013 in that order.
				FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool PreProcess2()
		{
			try
			{
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool PreProcess3()
		{
			try
			{
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Does nothing, so no control is cleared or reset.
		/// </summary>
		public void ResetControls()
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Adds nothing to nodeScreenInfo, so the caller's node stays exactly as it was passed in.
		/// </summary>
		public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves nodeScreenInfo unchanged whatever the tab and task names are.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}
		
		/// <summary>
		/// Returns an empty URL for every tab name.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				return "";
			}
			catch (System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The name and value are ignored. Nothing is stored, so GetContextValue does not return a
		/// value set here.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				// sContextValue is an object joined into a string. C# calls its ToString, and a
				// null value contributes empty text.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns a boxed true for every name. A caller that casts the result to bool gets true,
		/// while a cast to string throws InvalidCastException. GetContextValue_Start, by contrast,
		/// returns null.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Receives the context table by ref, so a hook could replace the caller's Hashtable
		/// reference; this one leaves it alone and returns true.
		/// </summary>
		public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				
				return true;
			}
			catch (System.Exception ex)
			{
				// The Constructor hooks rethrow without calling FillMessageObject. A failure here
				// therefore adds nothing to the session's message object, and only the wrapped
				// exception carries the message.
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves htContextItems as passed in.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
		{
			try
			{

				return true;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves htContextItems as passed in.
		/// </summary>
		public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
		{
			try
			{

				return true;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves htContextItems as passed in.
		/// </summary>
		public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{

				return true;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Does nothing with htContextItems, as do the InitializeControls _End and _ErrHdlr hooks
		/// below.
		/// </summary>
		public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				// All three InitializeControls hooks report the same text, InitializeControls(),
				// and the same code, ILBO0001. The message alone does not show which hook failed.
				FillMessageObject("rtsupemelvevwdpelv : InitializeControls()", "ILBO0001", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : InitializeControls()", "ILBO0001", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The failing exception arrives by ref, so a handler could replace the caller's exception
		/// variable. This one leaves exx untouched.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref System.Exception exx)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : InitializeControls()", "ILBO0001", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Does nothing, as the _End and _ErrHdlr hooks below also do. All three report under
		/// ILBO0002, the same code ResetControls uses.
		/// </summary>
		public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : ResetControls()", "ILBO0002", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : ResetControls()", "ILBO0002", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves both htContextItems and exx as they were passed.
		/// </summary>
		public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref System.Exception exx)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : ResetControls()", "ILBO0002", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Does nothing. All four AddViewInfo hooks report under the text AddViewInfo() with code
		/// ILBO0003.
		/// </summary>
		public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : AddViewInfo()", "ILBO0003", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Also receives the session manager and context by ref, so a hook could replace either
		/// caller variable. This one leaves them untouched.
		/// </summary>
		public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : AddViewInfo()", "ILBO0003", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves the context table, session manager and context as passed in.
		/// </summary>
		public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : AddViewInfo()", "ILBO0003", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves the exception and every other ref argument unchanged.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext,ref System.Exception exx)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : AddViewInfo()", "ILBO0003", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null and leaves sControlID unchanged even though it is passed by ref.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null for any control ID.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null and leaves exx as passed in.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID,ref System.Exception exx)
		{
			try
			{
				return null;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// All three GetDataItem hooks return an empty string and leave their ref arguments
		/// unchanged.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty string for any link, item and instance.
		/// </summary>
		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty string and leaves exx unchanged.
		/// </summary>
		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			try
			{
				return "";
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// All three GetDataItemInstances hooks return 1, the same count GetDataItemInstances
		/// gives.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns 1 for every link and item name.
		/// </summary>
		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns 1 and leaves exx unchanged.
		/// </summary>
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			try
			{
				return 1;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Ignores the value and leaves every ref argument unchanged.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Ignores the value and leaves every ref argument unchanged.
		/// </summary>
		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Here the incoming exception is the parameter named ex and the catch variable is exx, so
		/// the message and inner exception come from exx.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// This overload differs from GetVariable(string) by its ref parameters, so both can
		/// coexist. It also returns null for any name.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true with an empty URL. Unlike most hooks, its catch returns false instead of
		/// throwing.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				// Returning false turns a failure into an ordinary result. The caller has to check
				// the bool, and the details are left only in the session's message object.
				return false;
			}
		}

		/// <summary>
		/// Receives the context, session manager, message, launcher and data broker by ref, and
		/// uses none of them before returning true.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Returns true with an empty URL and leaves every ref argument unchanged.
		/// </summary>
		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// bServiceResult arrives by ref but is neither read nor changed, so the result does not
		/// depend on the service outcome.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Returns true and an empty URL whatever bServiceResult holds.
		/// </summary>
		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";
			try
			{
				
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Returns true even though an exception was passed in. The caller's exception variable ex
		/// stays as it was.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems,ref System.Exception ex)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				// As in the other PerformTask hooks, a failure is reported and then turned into
				// false rather than rethrown.
				return false;
			}
		}

		/// <summary>
		/// Leaves the tab name, node and context table unchanged.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Has an empty try body, so nothing varies with sTabName here.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves the tab name, node and context table unchanged.
		/// </summary>
		public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves ex unchanged. The catch variable exx is the one reported.
		/// </summary>
		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns true. Together with the _End and _ErrHdlr hooks, it reports under ILBO0011.
		/// </summary>
		public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PreProcess1()", "ILBO0011", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves htContextItems unchanged.
		/// </summary>
		public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{

				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PreProcess1()", "ILBO0011", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves ex unchanged.
		/// </summary>
		public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
				return true;
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : PreProcess1()", "ILBO0011", exx.Message);
				throw new System.Exception(exx.Message,exx);
			}
		}

		/// <summary>
		/// Returns true. The PreProcess2 _Start, _End and _ErrHdlr hooks report under ILBO0012.
		/// </summary>
		public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{

				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PreProcess2()", "ILBO0012", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true whatever the context table holds.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{

				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PreProcess1()", "ILBO0011", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves htContextItems unchanged.
		/// </summary>
		public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{

				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PreProcess2()", "ILBO0012", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves ex unchanged.
		/// </summary>
		public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
				return true;
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : PreProcess2()", "ILBO0012", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns true. The PreProcess3 _Start, _End and _ErrHdlr hooks report under ILBO0013.
		/// </summary>
		public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{

				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PreProcess3()", "ILBO0013", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true whatever the context table holds.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{

				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PreProcess1()", "ILBO0011", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves htContextItems unchanged.
		/// </summary>
		public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{

				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : PreProcess3()", "ILBO0013", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves ex unchanged.
		/// </summary>
		public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
				return true;
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : PreProcess3()", "ILBO0013", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns null for every context name, unlike GetContextValue, which returns true.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null for every context name.
		/// </summary>
		public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null and leaves ex unchanged.
		/// </summary>
		public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
				return null;
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Discards the value, although the name and value are passed by ref and so could be
		/// replaced for the caller.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Discards the value and leaves all ref arguments unchanged.
		/// </summary>
		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves the name, value and exception unchanged.
		/// </summary>
		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Adds nothing to nodeScreenInfo. All three GetScreenData hooks report under ILBO0016.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves nodeScreenInfo unchanged.
		/// </summary>
		public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves ex unchanged. Any failure is reported through exx.
		/// </summary>
		public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Unlike most hooks, the GetTaskData and GetDisplayURL hooks receive no context table,
		/// only their own arguments by ref.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves the tab, task and node unchanged.
		/// </summary>
		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves ex unchanged. All three GetTaskData hooks report under ILBO0017.
		/// </summary>
		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Exception ex)
		{
			try
			{
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns an empty URL. The three GetDisplayURL hooks report under ILBO0018.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty URL for any tab name.
		/// </summary>
		public string GetDisplayURL_End(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty URL and leaves ex unchanged.
		/// </summary>
		public string GetDisplayURL_ErrHdlr(ref string sTabName,ref System.Exception ex)
		{
			try
			{
				return "";
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// The service name arrives by ref, so a hook could replace it for the caller. This one
		/// returns true and leaves it unchanged.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true for any service name. Failures report under ILBO0019.
		/// </summary>
		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
				
				return true;
			}
			catch (System.Exception ex)
			{
				FillMessageObject("rtsupemelvevwdpelv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true even though an exception is passed in, and leaves ex unchanged.
		/// </summary>
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref System.Exception ex)
		{
			try
			{
				return true;
			}
			catch (System.Exception exx)
			{
				FillMessageObject("rtsupemelvevwdpelv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Reports a failure to the message object held by the session's SessionManager. Almost
		/// every catch in the class calls it before rethrowing or returning false.
		/// </summary>
		public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			// Everything sits inside a try whose catch is empty. A failure while reporting is
			// dropped silently, and the exception the caller is about to throw is the one that
			// propagates.
			try
			{
				// The lookup needs a current HttpContext with a session holding a SessionManager
				// entry. Without one, the cast or the next call fails and the empty catch swallows
				// it, so no message is recorded.
				Ramco.VW.RT.Web.Core.ISessionManager ISManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IMessage IMsg = ISManager.GetMessageObject();
				// AddMessage receives the error number first, then the message text, then the
				// method description. This order differs from this method's own parameter order,
				// and the last two arguments are an empty string and the literal 5.
				IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch (System.Exception)
			{
			}
		}
	}
}
