// Stand-in for the screen runtime that loads the callout, which can't be had here. It holds the
// runtime's types that the callout uses, with only the members that some code calls, and a
// working session manager whose message object keeps every message added to it.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
    public interface IILBO
    {
        Controls.IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo);
        State.IGlobalVariable GetVariable(string sVariable);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
        void ResetControls();
        void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo);
        string GetDisplayURL(string sTabName);
    }

    public interface IContext
    {
        void SetContextValue(string sContextName, object sContextValue);
        object GetContextValue(string sContextName);
    }

    public interface IScreenObjectLauncher { }

    public interface IDataBroker { }
}

namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl { }
}

namespace Ramco.VW.RT.State
{
    public interface IGlobalVariable { }

    public class VWRequestState { }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sErrInfo, string sErrLevel);
    }

    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    /// <summary>
    /// Keeps the messages in the order they were added, each as its five values.
    /// </summary>
    public class Message : IMessage
    {
        public readonly List<string[]> Messages = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sErrInfo, string sErrLevel)
        {
            Messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sErrInfo, sErrLevel });
        }
    }

    /// <summary>
    /// A session's manager, holding the session's one message object.
    /// </summary>
    public class SessionManager : ISessionManager
    {
        readonly Message message = new Message();

        public IMessage GetMessageObject()
        {
            return message;
        }
    }
}

namespace Plf.Ramco.WebCallout.Interface
{
    public interface IIlboCallOut { }
}
