/*
 * Implements a screen's callout contract as a set of fixed default answers plus per-action hook
 * methods. The interface methods at the top answer the screen directly: no control, no variable,
 * empty strings, one instance, and true for tasks, pre-processing and context reads. Below them,
 * each action has hooks for its named stages (Start, End, ErrHdlr and some After_ or Before_
 * points). Each stage has a Dictionary overload and an obsolete Hashtable overload, and they all
 * return the same defaults. The class has no fields. Apart from the error path, which writes into
 * the session's message object through FillMessageObject, each method uses only its arguments.
 */
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Xml;
using Ramco.VW.RT.State;
using System.Collections.Generic;
using System.Collections;
using Plf.Ramco.WebCallout.Interface;

namespace rtessvewcldt_
{
    /// <summary>
    /// One object serves as screen handler (IILBO), context source (IContext) and callout hook
    /// target (IIlboCallOut). Since it keeps no instance state, one call's result never depends on
    /// an earlier call. Results come only from the constants each body returns. Any change that
    /// adds fields should settle who owns the instance and how long it lives.
    /// </summary>
    public class IlboScreenHandler : IILBO, IContext,IIlboCallOut
    {
        #region " CALLOUT ACTIONS "

        /// <summary>
        /// Gives back null for every control id. A caller that dereferences the result without a
        /// null check will fail on the first use.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            // The body returns a constant, so the catch below matters only if a real lookup is
            // added later. The catch keeps the same reporting shape as every other interface
            // method here.
            try
            {
                return null;
            }
            catch (Exception e)
            {
                // Records the failure before rethrowing. For sControlID "btnSave" the method text
                // reads ep_ui_prf : GetControl(sControlID = "btnSave"), filed under code ILBO0004
                // with the exception message.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                // Rethrows as a plain Exception with the same message and the original as
                // InnerException. A caller that catches a specific exception type will not match
                // it and must look at InnerException instead.
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// Returns an empty string for every link id, data item name and instance number. An
        /// unknown item and an item whose value is blank therefore look the same to the caller.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                // The long nInstance is turned into decimal text by the concatenation. For link
                // "L1", item "qty" and instance 3 the text ends with nInstance = 3), under code
                // ILBO0005.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }
 
        /// <summary>
        /// Accepts the value and keeps nothing. A GetDataItem call straight afterwards still
        /// returns an empty string, not the value just set.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                // Quotes sValue inside the logged text, so a value such as abc appears as sValue =
                // "abc" in the message filed under ILBO0007.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = "
                + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }
                
        /// <summary>
        /// Leaves nodeScreenInfo as it came in. The XML the caller passes is not read or changed
        /// here.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception e)
            {
                // Puts the node's whole OuterXml into the message text. A large screen node
                // produces a message as long as its markup.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }
                
        /// <summary>
        /// Returns null for any variable name. The caller gets no IGlobalVariable and must handle
        /// that case itself.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Reports success for every control, event and event detail, and does no work of its own.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // The out parameter is set before the try so that it is assigned on every path, as C#
            // requires. The caller always gets an empty target URL, never an unassigned one.
            sTargetURL = "";
            try
            {
                // true tells the caller the task went through. Together with the empty sTargetURL
                // it leaves no URL for the caller to follow.
                return true;
            }
            catch (Exception e)
            {
                // Builds the logged text from the control id, event name and event details, then
                // files it under ILBO0009 before rethrowing.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID
                    + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Reports one instance for any link and data item. A caller that loops from 1 to this
        /// count visits exactly one instance, which GetDataItem answers with an empty string.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// First of three pre-processing steps. It returns true, so a caller that stops on false
        /// carries on.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                // Logged under ILBO0011. The text has no arguments because the method takes none.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Second pre-processing step. Like the first, it returns true and has no side effects.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                // Logged under ILBO0012, one code above PreProcess1. The three steps use
                // consecutive codes, which keeps them apart in the message object.
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Third pre-processing step. It returns true, so all three steps succeed in any order they
        /// are called.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                // Logged under ILBO0013, completing the 0011 to 0013 run for the three
                // pre-processing steps.
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Resets nothing, because the class holds no controls or state to clear.
        /// </summary>
        public void ResetControls() 
        {
            try
            {
                                
            }
            catch(Exception e)
            {
                // Uses ILBO0002, the same code as the ResetControls hooks further down. A message
                // under that code can come from either place, and only the method text prefix
                // tells them apart.
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
                        
        }

        /// <summary>
        /// Leaves the passed screen node unchanged for whatever tab name is given.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception e)
            {
                // Filed under ILBO0016 with the tab name and the node's full markup embedded in
                // quotes.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Leaves the passed screen node unchanged for any tab and task name.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception e)
            {
                // The logged text carries the tab name, the task name and the node's OuterXml,
                // under code ILBO0017.
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \""+ sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml+ "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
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
            catch (Exception e)
            {
                // Filed under ILBO0018. Only the tab name is included.
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Discards the name and value. A later GetContextValue with the same name does not return
        /// what was set.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                // sContextValue is an object joined by string concatenation. A null value shows as
                // nothing between "=" and ")", and other values show their ToString text.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns a boxed true for every context name, including names never set. A caller that
        /// casts the result to another type will get an invalid cast.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                // This differs from GetContextValue_Start and its sibling hooks, which return
                // null. A caller that mixes the two paths sees a boxed bool from one and null from
                // the other.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #region " Constructor Exec "

        // Actions - Constructor

        #region Based On Context Type Dictionary
        public bool Constructor_Start(ref Dictionary<string, Object> htContextItems)
        {
            // Constructor hooks run with the context dictionary passed by reference. A hook could
            // replace the caller's dictionary, but this one returns true and leaves it as it is.
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                // Unlike the action hooks, the constructor hooks rethrow without calling
                // FillMessageObject. A failure here reaches the caller wrapped, but no message is
                // added to the session.
                throw new Exception(e.Message, e);
            }

        }
            

        /// <summary>
        /// Hook for the point after view information is added during construction. It returns true
        /// and leaves htContextItems untouched.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Dictionary<string, Object> htContextItems)
        {
            // The try wraps only a constant return. Any failure would be rewrapped, and no error
            // code is logged for it.
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }
        }
            

        /// <summary>
        /// Hook for the point after controls are initialised during construction. It returns true
        /// without reading the context.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }
        }
            

        /// <summary>
        /// Final constructor hook. Like the other three Dictionary constructor hooks, it returns
        /// true and adds no message on failure.
        /// </summary>
        public bool Constructor_End(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }

        }
            
        #endregion

        #region Based On Context Type Hashtable
        /// <summary>
        /// The attribute's false flag makes a call to this Hashtable overload a compiler warning,
        /// not an error. Existing callers still build, while new code is steered to the Dictionary
        /// form.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            // Mirrors the Dictionary Constructor_Start. It returns true and does not touch the
            // Hashtable.
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// Hashtable twin of Constructor_After_AddViewInfo. Overload resolution picks it only when
        /// the argument's static type is Hashtable.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }


        }

        /// <summary>
        /// Hashtable twin of Constructor_After_InitializeControls, and its behaviour is the same:
        /// true, no message on failure.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }


        }

        /// <summary>
        /// Hashtable twin of Constructor_End. The four obsolete constructor hooks keep the same
        /// stage names, so either context type can reach every stage.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }

        }
        #endregion
        #endregion

        #region " InitializeControls Exec "
        // Actions - InitializeControls

        #region Based on Context Type Dictionary


        public void InitializeControls_Start(ref Dictionary<string, Object> htContextItems)
        {

            // Start hook for control initialisation. The try body has no statements, so the
            // dictionary passed by reference comes back unchanged.
            try
            {

                
            }
            catch (Exception e)
            {
                // All three Dictionary InitializeControls stages log the same text and code,
                // ILBO0001. A message in the session does not say which stage raised it.
                FillMessageObject("rtesscldtepslclmv : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }

        }

          
        /// <summary>
        /// End hook for control initialisation. It has no return value, so a caller can learn of
        /// failure only through the exception thrown from the catch.
        /// </summary>
        public void InitializeControls_End(ref Dictionary<string, Object> htContextItems) 
        {
            // Nothing here reads or writes htContextItems, so the caller's dictionary is unchanged
            // when the hook returns.
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        

        /// <summary>
        /// The error hook receives the failing exception by reference as exx, so it could replace
        /// or clear it for the caller. This body leaves exx and the dictionary as they were passed.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref Exception exx) 
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                // A failure inside the error hook itself is logged under the same ILBO0001 code
                // and rethrown, stacking a new wrapper on top of whatever the caller was handling.
                FillMessageObject("rtesscldtepslclmv : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of InitializeControls_Start, kept so callers holding a Hashtable
        /// still compile, with a warning.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {

            try
            {

                
            }
            catch (Exception e)
            {
                // Logs the same InitializeControls() text and ILBO0001 code as the Dictionary
                // form. A message does not reveal which overload ran.
                FillMessageObject("rtesscldtepslclmv : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// Obsolete Hashtable form of InitializeControls_End. It makes no change to the table.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable error hook. Like the Dictionary one, it gets exx by reference and
        /// leaves it as it is.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " ResetControls Exec "
        // Action - ResetControls

        #region Based on Context Type Dictionary
        public void ResetControls_Start(ref Dictionary<string, Object> htContextItems)
        {

            // Start hook for resetting controls. It changes no state.
            try
            {

                 
            }
            catch (Exception e)
            {
                // Uses ILBO0002, shared with the interface ResetControls, but with the
                // rtesscldtepslclmv prefix instead of ep_ui_prf, so the two origins stay apart.
                FillMessageObject("rtesscldtepslclmv : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for the reset. It returns nothing and leaves the dictionary unchanged.
        /// </summary>
        public void ResetControls_End(ref Dictionary<string, Object> htContextItems) 
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for the reset. It receives the exception by reference and leaves it
        /// untouched, so the caller's original exception remains the one in play.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref Exception exx) 
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of ResetControls_Start.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void ResetControls_Start(ref Hashtable htContextItems)
        {

            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of ResetControls_End. It has the same logging text and code as
        /// its Dictionary twin.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of ResetControls_ErrHdlr. Its exx parameter is passed through by
        /// reference without change.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " AddViewInfo Exec "
        // Action - AddViewInfo

        #region Based on Context Type Dictionary
        public void AddViewInfo_Start(ref Dictionary<string, Object> htContextItems)
        {
            // Start hook for adding view information. Unlike the later AddViewInfo stages, it
            // receives only the context dictionary.
            try
            {

                 
                                               
            }
            catch (Exception e)
            {
                // All AddViewInfo stages and both overload families log the text AddViewInfo()
                // under ILBO0003.
                FillMessageObject("rtesscldtepslclmv : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Runs after the context is set up and is given the session manager and context by
        /// reference. A hook could swap either for the caller, but these are left as they were
        /// passed.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string, Object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            // Nothing in the body uses ISManager or ISMContext, so the references the caller holds
            // are unchanged afterwards.
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for AddViewInfo with the same three by-reference arguments. It leaves all three
        /// as they were passed.
        /// </summary>
        public void AddViewInfo_End(ref Dictionary<string, Object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for AddViewInfo. It gets the exception and the session objects by reference,
        /// and returning without touching exx leaves the caller's error unchanged.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of AddViewInfo_Start.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of AddViewInfo_After_Context. Its session manager and context
        /// arguments are in the same order as in the Dictionary form.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of AddViewInfo_End.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of AddViewInfo_ErrHdlr. It leaves exx unchanged.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " GetControl Exec "
        // Action - GetControl

        #region Based on Context Type Dictionary
        public IControl GetControl_Start(ref Dictionary<string, Object> htContextItems, ref string sControlID)
        {
            // Start hook for a control lookup. sControlID is passed by reference so a hook could
            // rewrite the id for later stages, but it comes back unchanged and the hook returns
            // null.
            try
            {
                
                return null;
            }
            catch (Exception e)
            {
                // The catch quotes the control id in the message under ILBO0004, the same code the
                // interface GetControl uses.
                FillMessageObject("rtesscldtepslclmv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// End hook for the control lookup. It returns null for any id.
        /// </summary>
        public IControl GetControl_End(ref Dictionary<string, Object> htContextItems, ref string sControlID)
        {
            try
            {
                
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for the control lookup. It returns null rather than a fallback control, and
        /// it leaves exx unchanged.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {

                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of GetControl_Start. It returns null.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {

                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// Obsolete Hashtable form of GetControl_End. It returns null.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {

                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of GetControl_ErrHdlr. It returns null and leaves exx as given.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {

                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " GetDataItem Exec "
        // Action - GetDataItem

        #region Based on Context Type Dictionary
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, Object> htContextItems)
        {
            // Start hook for reading a data item. Link id, item name and instance are passed by
            // reference and come back unchanged, and the hook returns an empty string.
            try
            {
                return "";
            }
            catch (Exception e)
            {
                // The message carries link, item and instance. For instance 0 the text reads
                // nInstance = 0, with the instance as plain digits, not quoted.
                FillMessageObject("rtesscldtepslclmv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

         

        /// <summary>
        /// End hook for reading a data item. It returns an empty string regardless of the
        /// arguments.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, Object> htContextItems)
        {
            try
            {

                return "";

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for reading a data item. It returns an empty string and leaves exx unchanged.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, Object> htContextItems, ref Exception exx)
        {
            try
            {
                return "";

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of GetDataItem_Start. In this overload the context table comes
        /// last, after the by-reference item arguments.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of GetDataItem_End. It returns an empty string.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {

                return "";

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of GetDataItem_ErrHdlr. It returns an empty string.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " GetDataItemInstances Exec "
        // Action - GetDataItemInstances

        #region Based on Context Type Dictionary
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, Object> htContextItems)
        {
            // Start hook for counting data item instances. It returns 1, the same count the
            // interface method gives.
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                // Logged under ILBO0006 with the link id and item name. There is no instance
                // number because the count covers all instances.
                FillMessageObject("rtesscldtepslclmv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

         

        /// <summary>
        /// End hook for the instance count. It returns 1.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for the instance count. It returns 1 and leaves exx unchanged.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, Object> htContextItems, ref Exception exx)
        {
            try
            {

                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of GetDataItemInstances_Start. It returns 1.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of GetDataItemInstances_End. It returns 1.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {

                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of GetDataItemInstances_ErrHdlr. It returns 1.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " SetDataItem Exec "
        // Action - SetDataItem

        #region Based on Context Type Dictionary
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, Object> htContextItems)
        {
            // Start hook for writing a data item. sValue is passed by reference, so a hook could
            // change the value before it is stored, but here it passes through unchanged.
            try
            {

            }
            catch (Exception e)
            {
                // The message is built across two lines but forms one string: link, item, instance
                // and the quoted value, under ILBO0007.
                FillMessageObject("rtesscldtepslclmv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = "
                 + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

         

        /// <summary>
        /// End hook for writing a data item. Nothing is stored, and the arguments keep their
        /// incoming values.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, Object> htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = "
                + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for writing a data item. Here the exception parameter is named ex rather than
        /// exx, but its by-reference use is the same.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = "
                 + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of SetDataItem_Start.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = "
                 + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of SetDataItem_End.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = "
                + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of SetDataItem_ErrHdlr. It leaves ex and the table unchanged.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = "
                 + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " GetVariable Exec "
        // Action - GetVariable

        #region Based on Context Type Dictionary
        public IGlobalVariable GetVariable(ref string sVariable, ref Dictionary<string, Object> htContextItems)
        {
            // Overloads the interface GetVariable by taking the name by reference plus the context
            // dictionary. It has no Start or End variants, and it returns null like the
            // one-argument form.
            try
            {
                return null;
            }
            catch (Exception e)
            {
                // Logged under ILBO0008 with the quoted variable name, the same code the interface
                // GetVariable uses.
                FillMessageObject("rtesscldtepslclmv : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }

        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of the two-argument GetVariable. It returns null.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }

        }
        #endregion
        #endregion

        #region " PerformTask Exec "
        // Action - PerformTask

        #region Based on Context Type Dictionary
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems)
        {
            // Assigned before the try so the out parameter has a value even when the catch returns
            // false.
            sTargetURL = "";
            try
            {
                // true lets the task pipeline carry on to its next stage.
                return true;
            }
            catch (Exception e)
            {
                // Records the failure under ILBO0009 with control id, event name and details.
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                // The PerformTask hooks, unlike the interface PerformTask and the other hooks,
                // report failure by returning false instead of rethrowing. The caller sees a plain
                // false, and the details are left in the session message object.
                return false;
            }
        }

        /// <summary>
        /// Runs after the context is set up and receives the context, session manager, message
        /// object, screen launcher and data broker by reference. This body reads none of them and
        /// returns true.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Resets sTargetURL to empty, because C# requires each out parameter to be set anew in
            // every method, whatever an earlier stage produced.
            sTargetURL = "";
            try
            {
                return true;

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Hook before the service runs. It returns true, so a caller that stops on false goes
        /// ahead with the service.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Hook after the service runs. bServiceResult is passed by reference so the hook could
        /// override the service outcome, but it is left as received.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // Clears the target URL again, so the value reaching the caller from this stage is
            // always empty.
            sTargetURL = "";
            try
            {
                return true;

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// End hook for the task with the same arguments as After_ExecuteService, including the
        /// by-reference service result. It returns true.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Error hook for the task. It returns true after a failure and leaves ex unchanged,
        /// sending back an empty target URL.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;

            }
            catch (Exception e)
            {
                // Even the error hook logs and returns false if its own body throws, so a second
                // failure adds a message instead of escaping.
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of PerformTask_Start. It uses the same return-false-on-failure
        /// rule.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PerformTask_After_Context. The service objects come in the
        /// same order as in the Dictionary form.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PerformTask_Before_ExecuteService.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PerformTask_After_ExecuteService. bServiceResult is left as
        /// received.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PerformTask_End.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PerformTask_ErrHdlr. It returns true and an empty URL.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PerformTask(sControlID = \"" + sControlID
                   + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }
        #endregion
        #endregion

        #region " UpdateScreenData Exec "
        // Action - UpdateScreenData

        #region Based on Context Type Dictionary
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems)
        {
            // Start hook for writing screen data back. Both tab name and node are passed by
            // reference, so a hook could substitute a different node, but this one returns them
            // untouched.
            try
            {
                 
            }
            catch (Exception e)
            {
                // Logged under ILBO0010 with the tab name and the full node markup.
                FillMessageObject("rtesscldtepslclmv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Hook named for the per-tab branch of the screen data update. It receives the same
        /// arguments as Start and changes none of them.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for the screen data update. It leaves the node as received.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for the screen data update. It leaves ex unchanged.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of UpdateScreenData_Start.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of the per-tab hook. Its message text is the same as the
        /// Dictionary form's.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of UpdateScreenData_End.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of UpdateScreenData_ErrHdlr.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " PreProcess1 Exec "
          // Action - PreProcess1

        #region Based on Context Type Dictionary
        public bool PreProcess1_Start(ref Dictionary<string, Object> htContextItems)
        {
            // Start hook for the first pre-processing step. It returns true without reading the
            // context.
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for the first pre-processing step. It returns true.
        /// </summary>
        public bool PreProcess1_End(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for the first pre-processing step. It returns true and leaves ex untouched.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of PreProcess1_Start.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PreProcess1_End.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PreProcess1_ErrHdlr.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " PreProcess2 Exec "
        // Action - PreProcess2

        #region Based on Context Type Dictionary
        public bool PreProcess2_Start(ref Dictionary<string, Object> htContextItems)
        {
            // Start hook for the second pre-processing step. Unlike step one, this step also has
            // an After_ExecuteService stage.
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Hook after the service call within the second pre-processing step. It returns true, and
        /// it receives only the context dictionary, not the service result.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for the second pre-processing step. It returns true.
        /// </summary>
        public bool PreProcess2_End(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for the second pre-processing step. It returns true.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of PreProcess2_Start.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PreProcess2_After_ExecuteService.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PreProcess2_End.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PreProcess2_ErrHdlr.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " PreProcess3 Exec "
        // Action - PreProcess3

        #region Based on Context Type Dictionary
        public bool PreProcess3_Start(ref Dictionary<string, Object> htContextItems)
        {
            // Start hook for the third pre-processing step. It has the same four stages as step
            // two and logs under ILBO0013.
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Hook after the service call within the third pre-processing step. It returns true.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for the third pre-processing step. It returns true.
        /// </summary>
        public bool PreProcess3_End(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for the third pre-processing step. It returns true and leaves ex as given.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of PreProcess3_Start.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PreProcess3_After_ExecuteService.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PreProcess3_End.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of PreProcess3_ErrHdlr.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " GetContextValue Exec "
        // Action - GetContextValue

        #region Based on Context Type Dictionary
        public object GetContextValue_Start(ref string sContextName, ref Dictionary<string, Object> htContextItems)
        {
            // Start hook for a context read. It returns null for every name, while the interface
            // GetContextValue returns a boxed true.
            try
            {
                return null;
            }
            catch (Exception e)
            {
                // Logged under ILBO0014 with the quoted context name.
                FillMessageObject("rtesscldtepslclmv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// End hook for a context read. It returns null.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for a context read. It returns null and leaves ex unchanged.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {

                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of GetContextValue_Start. It returns null.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// Obsolete Hashtable form of GetContextValue_End. It returns null.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of GetContextValue_ErrHdlr. It returns null.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion


        #region " SetContextValue Exec "
        // Action - SetContextValue

        #region Based on Context Type Dictionary
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, Object> htContextItems)
        {
            // Start hook for a context write. The value is passed by reference as an object, so a
            // hook could replace it, but it is left as received.
            try
            {

            }
            catch (Exception e)
            {
                // Logged under ILBO0015. The value is not quoted, so a string value and its
                // ToString text look alike in the message.
                FillMessageObject("rtesscldtepslclmv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// End hook for a context write. It stores nothing.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, Object> htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for a context write. It leaves ex unchanged.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of SetContextValue_Start.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// Obsolete Hashtable form of SetContextValue_End.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of SetContextValue_ErrHdlr.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " GetScreenData Exec "
        // Action - GetScreenData

        #region Based on Context Type Dictionary
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems)
        {
            // Start hook for filling screen data. It gets the node by reference and leaves it
            // unchanged.
            try
            {

            }
            catch (Exception e)
            {
                // Logged under ILBO0016 with the tab name and the node's markup.
                FillMessageObject("rtesscldtepslclmv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for filling screen data. It changes nothing.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for filling screen data. It leaves ex as received.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region Based on Context Type Hashtable
        /// <summary>
        /// Obsolete Hashtable form of GetScreenData_Start.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of GetScreenData_End.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Obsolete Hashtable form of GetScreenData_ErrHdlr.
        /// </summary>
        [Obsolete("Hashtable has been replaced with Dictionary", false)]
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " GetTaskData Exec "
        // Action - GetTaskData

        #region Based on Context Type Dictionary
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            // The GetTaskData hooks take no context collection, so they have no Hashtable twins.
            // This start hook leaves tab, task and node unchanged.
            try
            {

            }
            catch (Exception e)
            {
                // Logged under ILBO0017 with tab name, task name and node markup.
                FillMessageObject("rtesscldtepslclmv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for task data. It leaves its by-reference arguments as received.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for task data. It leaves ex unchanged.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion

        #region " GetDisplayURL Exec "
        // Action - GetDisplayURL

        #region Based on Context Type Dictionary
        public string GetDisplayURL_Start(ref string sTabName)
        {
            // The GetDisplayURL hooks, like GetTaskData, take only the tab name and no context
            // collection. This one returns an empty URL.
            try
            {
                return "";
            }
            catch (Exception e)
            {
                // Logged under ILBO0018 with the quoted tab name.
                FillMessageObject("rtesscldtepslclmv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// End hook for the display URL. It returns an empty string for every tab.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {

                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Error hook for the display URL. It returns an empty string and leaves ex unchanged.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {

                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
        #endregion


        #region " ExecuteService "
        // Action - ExecuteService
        public bool ExecuteService_Start(ref string sServiceName)
        {
            // Start hook around a named service call. sServiceName is passed by reference, so a
            // hook could redirect to another service, but the name is kept and true is returned.
            try
            {
                return true;
            }
            catch (Exception e)
            {
                // Logged under ILBO0019, the only code used for service calls, with the quoted
                // service name.
                FillMessageObject("rtesscldtepslclmv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook around the service call. It returns true.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook around the service call. It returns true and leaves ex unchanged.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("rtesscldtepslclmv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion

        #region " FillMessageObject Exec "
        // Method - FillMessageObject
        // This function is used to add error code in message object.
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // The whole body sits in a catch-all with no handler code, so any failure while
            // recording, such as no current HTTP request, no session or no entry under that key,
            // is dropped. This keeps the caller's own rethrow running, at the cost of losing the
            // message.
            try
            {
                // Reads the session manager from the current request's session by the key
                // SessionManager. If HttpContext.Current or the session is null, or the key holds
                // null, the next call throws and the empty catch absorbs it.
                ISessionManager sMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // The message object is fetched on each call rather than cached, so messages go to
                // whatever session is current when the failure happens.
                IMessage imsg = sMgr.GetMessageObject();
                // Passes the error code first, then the exception text, then the method
                // description, with an empty string and the constant "5" as the last two
                // arguments. Every caller in this class produces messages that share that same
                // fourth and fifth value.
                imsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {

            }
        }
        #endregion


        #region " Execute Web Service "

        #region " BeginPerformTask Exec (External Web Service) "

        /// <summary>
        /// Asynchronous start hook for a task backed by an external web service. It gets the
        /// callback and request state and returns true without using them, with no try/catch and no
        /// message.
        /// </summary>
        public bool BeginPerformTask_Start(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Asynchronous hook after the context is set up, with the same service objects by
        /// reference as the synchronous version. It returns true.
        /// </summary>
        public bool BeginPerformTask_After_Context(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Asynchronous hook before the external service runs. It returns true.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Asynchronous hook after the external service runs. bServiceResult is passed by reference
        /// and left as received.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Asynchronous end hook for starting the task. It takes only callback, state and context
        /// and returns true.
        /// </summary>
        public bool BeginPerformTask_End(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Asynchronous error hook for starting the task. It leaves ex unchanged and returns true.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            return true;
        }
        #endregion

        #region " EndPerformTask Exec (External Web Service) "

        /// <summary>
        /// Hook at the start of completing the asynchronous task. It receives only the IAsyncResult
        /// and returns true.
        /// </summary>
        public bool EndPerformTask_Start(System.IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Hook after the external service completes, with the by-reference service objects and
        /// service result. It returns true.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(System.IAsyncResult ar, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Hook after the context is set up while completing the task. It takes the same objects as
        /// the Begin version, led by the IAsyncResult, and returns true.
        /// </summary>
        public bool EndPerformTask_After_Context(System.IAsyncResult ar, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// End hook for completing the asynchronous task. It returns true and leaves bServiceResult
        /// unchanged.
        /// </summary>
        public bool EndPerformTask_End(System.IAsyncResult ar, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Error hook for completing the asynchronous task. It returns true and leaves ex as
        /// received.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(System.IAsyncResult ar, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            return true;
        }
        #endregion   

        #region " BeginExecuteService Exec (External Web Service) "

        /// <summary>
        /// Start hook for beginning an external service call. It returns true without reading the
        /// callback or state.
        /// </summary>
        public bool BeginExecuteService_Start(System.AsyncCallback cb, VWRequestState reqState)
        {
            return true;
        }

        /// <summary>
        /// Error hook for beginning an external service call. It returns true and leaves ex
        /// unchanged.
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(System.AsyncCallback cb, VWRequestState reqState, ref Exception ex)
        {
            return true;
        }
        #endregion

        #region " EndExecuteService Exec (External Web Service) "

        /// <summary>
        /// End hook for finishing an external service call. The IAsyncResult is passed by reference
        /// and left as received.
        /// </summary>
        public bool EndExecuteService_End(ref System.IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Error hook for finishing an external service call. It returns true. Like every
        /// asynchronous hook in this region it has no try/catch and adds no session message.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref System.IAsyncResult ar, ref Exception ex)
        {
            return true;
        }
        #endregion

        #endregion
    }
}
