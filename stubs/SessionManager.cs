// Stand-in for the host's session manager and message object: not the host's own assembly.
using System.Collections.Generic;
using Ramco.VW.RT.Web.Core;

namespace ScreenHost
{
    public class SessionManager : ISessionManager
    {
        private readonly Message message = new Message();

        public IMessage GetMessageObject()
        {
            return message;
        }
    }

    /// <summary>
    /// Keeps each entry, all five values in AddMessage's order, in the order added.
    /// </summary>
    public class Message : IMessage
    {
        public readonly List<string[]> Entries = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sType)
        {
            Entries.Add(new[] { sErrNumber, sErrMessage, sMethod, sDetail, sType });
        }
    }
}
