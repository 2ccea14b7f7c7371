/*
 * Implements a screen's callout class: the host framework calls it to look up controls, data
 * items, variables, context values and display URLs, and also calls hook methods whose names add
 * _Start, _End, _After_…, _Inside_… or _ErrHdlr to an operation name. Apart from
 * FillMessageObject, every method is a pass-through as written. Lookups return null, an empty
 * string, a boxed true or a count of 1, boolean hooks return true, and void hooks do nothing. Each
 * body sits in a try/catch that records a failure through FillMessageObject, which appends to the
 * message object of the session manager held in the current HTTP session, and then rethrows it
 * wrapped. The exceptions are the PerformTask_ hooks, which return false instead, and the
 * Constructor_ hooks, which rethrow without recording. The class declares no fields, so its
 * methods share no state except that session entry and whatever hashtable a caller passes in.
 */
using System;
using System.Xml;
using System.Collections;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
namespace callactalldet_ 
{
	/// <summary>
	/// One object implements all three interfaces, so the same instance answers plain calls such as
	/// GetDataItem and the ref-parameter hook forms such as GetDataItem_Start. A method that
	/// implements an interface member cannot be renamed or removed without breaking compilation,
	/// even when its body is empty, so behaviour belongs inside the existing try blocks.
	/// </summary>
	public class callactadetepmain : IILBO,IContext,IIlboCallOut
	{



		
		/// <summary>
		/// Returns null for every control ID. Its catch labels the message with the call and its
		/// argument: sControlID = "btnSave" is recorded as ep_ui_prf : GetControl(sControlID =
		/// "btnSave").
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
			    
			    
				return null;
			}
			catch (Exception exp)
			{
				// Records first and rethrows second. FillMessageObject swallows its own failures,
				// so the throw that follows always runs, and the new Exception keeps the original
				// as InnerException with its stack trace.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Returns an empty string for every link, data item and instance number.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
			    
				return "";
			}
			catch (Exception exp)
			{
				// A null sLinkID or sDataItemName concatenates as an empty string, so the label is
				// still built. nInstance is formatted as a number, so 2 yields "nInstance = 2)".
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Accepts the value and discards it without storing anything, so a later GetDataItem for
		/// the same item still returns an empty string.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
			    
				
			}
			catch (Exception exp)
			{
				// The label echoes sValue in full, so a long value produces an equally long entry
				// in the session's message object.
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Dispatches on the tab name, and only the exact, case-sensitive string "MAIN" has a case.
		/// "main", any other name, or null matches no case and returns without error.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				switch (sTabName)
				{
					// The MAIN branch is empty, so nodeScreenInfo is not read or changed for any
					// tab.
					case "MAIN":
					    
						break;
				}
			}
			catch (Exception exp)
			{
				// Building this label reads nodeScreenInfo.OuterXml, so the catch needs a non-null
				// node. With a null node the concatenation throws NullReferenceException before
				// FillMessageObject runs, and that exception leaves the method in place of the
				// wrapped one.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Returns null for every variable name. The overload that takes ref parameters also
		/// returns null.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
			    
				return null;
			}
			catch (Exception exp)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Returns true for every control and event, with an empty target URL. Unlike the
		/// PerformTask_ hooks, which return false on error, this method records the failure and
		/// rethrows it.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// C# requires an out parameter to be assigned before the method returns normally.
			// Setting it ahead of the try keeps that true whatever return paths are later added
			// inside the try or the catch.
			sTargetURL = "";//AE does not support out so need to assign.
			try
			{
			    
				return true; // return false, if all the events of a control need to be skipped.
			}
			catch (Exception exp)
			{
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Reports a count of 1 for every link and data item. This matches GetDataItem, which gives
		/// the same empty answer for any instance number.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
			    

				return 1;
			}
			catch (Exception exp)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Returns true unconditionally. PreProcess2 and PreProcess3 below have the same shape and
		/// differ only in their label and their codes, ILBO0012 and ILBO0013.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
			    
				return true;
			}
			catch (Exception exp)
			{
				FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		public bool PreProcess2()
		{
			try
			{
			    
				return true;
			}
			catch (Exception exp)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		public bool PreProcess3()
		{
			try
			{
			    
				return true;
			}
			catch (Exception exp)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Does nothing. Its code ILBO0002 is shared with the ResetControls_ hooks, so messages
		/// from the plain method and from its hooks differ only in the label prefix, ep_ui_prf
		/// versus the class name.
		/// </summary>
		public void ResetControls()
		{
			try
			{
			    
			}
			catch (Exception exp)
			{
				FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Uses the same dispatch as UpdateScreenData: only "MAIN" has a case, and it is empty, so
		/// the node passed in is left untouched for every tab.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				switch (sTabName)
				{
				    case "MAIN":
					    break;

				}
			}
			catch (Exception exp)
			{
				// As in UpdateScreenData, a null nodeScreenInfo makes this label line itself
				// throw, replacing the wrapped exception.
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// The body is empty, so sTabName, sTaskName and nodeScreenInfo are read only by the
		/// catch's label, and the node is left as received.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception exp)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Returns an empty string for every tab name. The result does not depend on sTabName.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				return ""; //return null if no default display to be added apart from the base URL
			}
			catch (Exception exp)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Discards the value, and GetContextValue reads nothing stored here. In the catch,
		/// sContextValue is concatenated as an object, so its ToString() text appears and a null
		/// value appears as nothing: 42 yields "sContextValue = 42)".
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}
		/// <summary>
		/// Returns a boxed true for every context name, whereas the GetContextValue_ hooks return
		/// null. A caller that casts this result receives a bool.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch (Exception exp)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		#region "NewEventDetails"
		/// <summary>
		/// All four Constructor_ hooks return true. Unlike the other hooks, their catch rethrows
		/// without calling FillMessageObject, so a failure in them adds no entry to the session's
		/// message object.
		/// </summary>
		public bool Constructor_Start(ref Hashtable htContextItems)
		{
			try
			{   
				
				return true; // return false, if all further event-details should be skipped
			}
			catch (Exception exp)
			{
				// Rethrow only: the caller still gets the wrapped exception with the original as
				// InnerException, but no session message is recorded.
				throw (new Exception(exp.Message, exp));
			}
		}


		/// <summary>
		/// htContextItems is passed by ref, so a hook could replace the caller's table itself as
		/// well as edit its entries. This one does neither.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
		{
			try
			{
			   
				return true; // return false, if all further event-details should be skipped
			}
			catch (Exception exp)
			{
				throw (new Exception(exp.Message, exp));
			}
		}

		public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
		{
			try
			{
			   
				return true; // return false, if all further event-details should be skipped
			}
			catch (Exception exp)
			{
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Same shape as the other Constructor_ hooks: no side effects and an unconditional true.
		/// </summary>
		public bool Constructor_End(ref Hashtable htContextItems)
		{
			try
			{
			   
				return true; // return false, if all further event-details should be skipped
			}
			catch (Exception exp)
			{
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// All three InitializeControls_ hooks record under code ILBO0001 with the identical label
		/// "callactadetepmain : InitializeControls()", so a recorded message does not show which of
		/// them failed.
		/// </summary>
		public void InitializeControls_Start(ref Hashtable htContextItems)
		{
			try
			{
				
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : InitializeControls()", "ILBO0001", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public void InitializeControls_End(ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : InitializeControls()", "ILBO0001", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Receives the failing exception by ref as exx but neither reads nor replaces it. Because
		/// it is a ref parameter, an assignment to exx here would change the caller's variable.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{

			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : InitializeControls()", "ILBO0001", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// The ResetControls_ hooks are empty and share code ILBO0002 and one label, as the
		/// InitializeControls_ hooks share theirs.
		/// </summary>
		public void ResetControls_Start(ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : ResetControls()", "ILBO0002", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public void ResetControls_End(ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : ResetControls()", "ILBO0002", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// exx arrives by ref and is ignored, so the caller's exception is left as it was.
		/// </summary>
		public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : ResetControls()", "ILBO0002", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// The AddViewInfo_ hooks share code ILBO0003. The later ones also receive the session
		/// manager and the context by ref.
		/// </summary>
		public void AddViewInfo_Start(ref Hashtable htContextItems)
		{
			try
			{
				
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : AddViewInfo()", "ILBO0003", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// ISManager and ISMContext are passed by ref but not used. FillMessageObject fetches its
		/// own session manager from HttpContext rather than taking this parameter.
		/// </summary>
		public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : AddViewInfo()", "ILBO0003", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : AddViewInfo()", "ILBO0003", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Error hook with an empty body. It ignores the session manager, the context and exx
		/// alike.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{

			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : AddViewInfo()", "ILBO0003", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Returns null, the same answer as GetControl. sControlID is by ref, so an assignment here
		/// would reach the caller's variable, and none is made.
		/// </summary>
		public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
			    
				return null;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				
				
				return null;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Returns null and ignores exx. Its catch uses the same ILBO0004 code and label as the
		/// other GetControl variants.
		/// </summary>
		public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
		{
			try
			{
			    
				return null;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// All three GetDataItem_ hooks return an empty string and leave every ref argument
		/// unchanged. Their parameter order puts htContextItems last, after the fields that
		/// identify the item.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID,   ref  string sDataItemName,  ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
			    
	  
				return "";
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// A ref nInstance means this hook could change the instance number the caller holds; it
		/// does not.
		/// </summary>
		public string GetDataItem_End(ref string sLinkID,   ref  string sDataItemName,  ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
				
				return "";
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Returns an empty string and ignores exx, so nothing about the failure is kept here.
		/// </summary>
		public string GetDataItem_ErrHdlr(ref string sLinkID,   ref  string sDataItemName,  ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				
				return "";
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// The GetDataItemInstances_ hooks each report 1, the same count GetDataItemInstances
		/// gives, for any link or item name.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref  string  sDataItemName, ref Hashtable htContextItems)
		{
			try
			{
				
				return 1;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public long GetDataItemInstances_End(ref string sLinkID, ref  string  sDataItemName, ref Hashtable htContextItems)
		{
			try
			{

				return 1;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Returns 1 even when called with an exception, so the count does not depend on whether an
		/// error occurred.
		/// </summary>
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref  string  sDataItemName, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				
				return 1;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// sValue is by ref, so an assignment to it here would reach the caller's variable. None is
		/// made, and the value is not stored.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID,   ref  string sDataItemName,  ref long nInstance,  ref string sValue, ref Hashtable htContextItems)
		{
			try
			{
			    
			    
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public void SetDataItem_End(ref string sLinkID, ref  string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
		{
			try
			{
				
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// The exception parameter is named ex here, not exx as in the other void error hooks, and
		/// it is ignored.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref  string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{

			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// This overload is told apart only by its ref parameters. C# picks it only when the caller
		/// writes ref at the call site, so GetVariable(name) always reaches the plain version
		/// above.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
		{
			try
			{
			    
				return null;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Unlike most methods here, the PerformTask_ hooks do not rethrow: the catch records the
		/// error and returns false. The exception therefore turns into a false result plus one
		/// session message.
		/// </summary>
		public bool PerformTask_Start(string sControlID,string  sEventName,string  sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
		{
			sTargetURL = ""; // AE does not support out so need to assign.
			try
			{
				return true; // return false, if all the events of a control need to be skipped.
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
				// Only exp.Message reaches FillMessageObject. Once this returns, the exception
				// object and its stack trace are not kept anywhere.
				return false;
			}
		}

		/// <summary>
		/// Receives the context, session manager, message object, screen launcher and data broker
		/// by ref, and uses none of them. IMsg is an IMessage, the type FillMessageObject fetches
		/// from the session, but the catch does not write to this one.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";// AE does not support out so need to assign.
			try
			{

				return true; // return false, if all the events of a control need to be skipped.
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
				return false;
			}
		}

		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";// AE does not support out so need to assign.
			try
			{
				
				return true; // return false, if all the events of a control need to be skipped.
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
				return false;
			}
		}

		/// <summary>
		/// bServiceResult is by ref and never read, so the hook returns true whether the service
		/// result is true or false.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = ""; // AE does not support out so need to assign.
			try
			{
				
				return true; // return false, if all the events of a control need to be skipped.
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
				return false;
			}
		}

		/// <summary>
		/// Same shape as PerformTask_After_ExecuteService: bServiceResult is ignored, and the
		/// target URL is always empty on return.
		/// </summary>
		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = ""; // AE does not support out so need to assign.
			try
			{
				return true; // return false, if all the events of a control need to be skipped.
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
				return false;
			}
		}

		/// <summary>
		/// Returns true with the incoming exception ex ignored. If its own body fails, it returns
		/// false after recording, like the other PerformTask_ hooks.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
		{
			sTargetURL = ""; // AE does not support out so need to assign.
			try
			{
				
				return true; // return false, if all the events of a control need to be skipped.
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
				return false;
			}
		}

		/// <summary>
		/// The UpdateScreenData_ hooks take the tab name and the node by ref. Like
		/// UpdateScreenData, their catch reads nodeScreenInfo.OuterXml and needs a non-null node.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
			    
			    
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// The body does not test sTabName, so it behaves the same for every tab, "MAIN" or not.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// ex is ignored, and the catch only covers failures of this hook's own body.
		/// </summary>
		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{

			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// The PreProcess1_, PreProcess2_ and PreProcess3_ hooks each return true and reuse their
		/// plain method's code: ILBO0011, ILBO0012 and ILBO0013.
		/// </summary>
		public bool PreProcess1_Start(ref Hashtable htContextItems)
		{
			try
			{
			   
				return true;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PreProcess1()", "ILBO0011", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public bool PreProcess1_End(ref Hashtable htContextItems)
		{
			try
			{
				
				return true;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PreProcess1()", "ILBO0011", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Returns true with ex ignored, so nothing here depends on which exception occurred.
		/// </summary>
		public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				
				return true;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PreProcess1()", "ILBO0011", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public bool PreProcess2_Start(ref Hashtable htContextItems)
		{
			try
			{
				
				return true; // return false, if all further event-details should be skipped
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PreProcess2()", "ILBO0012", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Takes only the context table, so it cannot see which service ran or its result, and it
		/// returns true either way.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
				
				return true; // return false, if all further event-details should be skipped
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PreProcess2()", "ILBO0012", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public bool PreProcess2_End(ref Hashtable htContextItems)
		{
			try
			{
				
				return true; // return false, if all further event-details should be skipped
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PreProcess2()", "ILBO0012", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				
				return true; // return false, if all further event-details should be skipped
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PreProcess2()", "ILBO0012", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public bool PreProcess3_Start(ref Hashtable htContextItems)
		{
			try
			{
				
				return true; //return false, if further post-processing to be skipped
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PreProcess3()", "ILBO0013", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// As with PreProcess2_After_ExecuteService, only htContextItems is passed, and the result
		/// is true regardless of the service outcome.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
			    
				return true; // return false, if all further event-details should be skipped
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PreProcess3()", "ILBO0013", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public bool PreProcess3_End(ref Hashtable htContextItems)
		{
			try
			{
			    

				return true; // return false, if further post-processing to be skipped
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PreProcess3()", "ILBO0013", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Returns true and ignores ex, so it does not depend on the failure it is given.
		/// </summary>
		public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			    
				return true; //return false, if further post-processing to be skipped
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : PreProcess3()", "ILBO0013", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Returns null for every name. This differs from the plain GetContextValue, which returns
		/// a boxed true.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Returns null with ex ignored, so the same name gives the same answer with or without an
		/// exception.
		/// </summary>
		public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return null;
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// sContextValue is a ref object, so a hook could substitute a value of any type. None is
		/// made, and nothing is stored.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName,  ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public void SetContextValue_End(ref string sContextName,  ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public void SetContextValue_ErrHdlr(ref string sContextName,  ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// The GetScreenData_ hooks are empty and leave the node as received. Their catch, like
		/// GetScreenData's, needs a non-null nodeScreenInfo to build its label.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Unlike most hooks, the GetTaskData_ hooks take no htContextItems. They see only the tab,
		/// the task name and the node, all by ref.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName,  ref string  sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
				
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public void GetTaskData_End(ref string sTabName, ref  string  sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public void GetTaskData_ErrHdlr(ref string sTabName, ref  string  sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
		{
			try
			{
				
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// The GetDisplayURL_ hooks return an empty string, as GetDisplayURL does. sTabName is by
		/// ref and left unchanged.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			try
			{

				return ""; //return null if no default display to be added apart from the base URL
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public string GetDisplayURL_End(ref string sTabName)
		{
			try
			{
				
				return ""; //return null if no default display to be added apart from the base URL
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
		{
			try
			{

				return ""; //return null if no default display to be added apart from the base URL
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// The ExecuteService_ hooks share code ILBO0019 and take only the service name, by ref. An
		/// assignment to it would reach the caller's variable, but each hook returns true and
		/// leaves the name as given.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{
				
				return true; //return false, if further service execution to be skipped
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
				
				return true; //return false, if post processing to be skipped
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}

		/// <summary>
		/// Returns true with ex ignored, so whether the exception is still handled afterwards is
		/// not affected by this hook.
		/// </summary>
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
		{
			try
			{
				
				return true; //return false, if further exception handling to be skipped
			}
			catch (Exception exp)
			{
				FillMessageObject("callactadetepmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
				throw (new Exception(exp.Message, exp));
			}
		}



		#endregion


		#region Error Handling
		/// <summary>
		/// Appends one message to the message object of the session manager stored in the current
		/// HTTP session under "SessionManager", passing the error number, the text, the method
		/// label, an empty string and "5". The empty catch makes this best-effort. With no current
		/// HTTP context, no session, a missing entry or an entry of another type, the exception is
		/// swallowed and nothing is recorded, so callers can always rethrow afterwards.
		/// </summary>
		public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				// A missing key reads as null and casts to null without throwing. The failure then
				// surfaces on the next call and lands in the empty catch. An entry of the wrong
				// type throws InvalidCastException here instead.
				ISessionManager ISManager = ((ISessionManager)HttpContext.Current.Session["SessionManager"]);
				IMessage ErrMsg = ISManager.GetMessageObject();
				// The last two arguments are fixed for every caller, so entries differ only in
				// error number, message text and method label.
				ErrMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch (Exception)
			{
			}
		}
		#endregion

	}
}
