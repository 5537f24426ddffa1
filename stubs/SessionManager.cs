// Stand-in for the host web runtime's session manager (the runtime is its maker's and not to be
// had). The host keeps one in the session under "SessionManager"; its message object keeps every
// message added to it, in order, for the host to show at the end of the request.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
    public class SessionManager : ISessionManager
    {
        private readonly MessageObject messages = new MessageObject();

        public IMessage GetMessageObject()
        {
            return messages;
        }
    }

    public class MessageObject : IMessage
    {
        /// <summary>Each message as its five parts, in the order AddMessage takes them.</summary>
        public List<string[]> Messages { get; } = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sLevel)
        {
            Messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sDetail, sLevel });
        }
    }
}
