/*
 * Keeps a registry of open documents under generated Guid keys: StartSession stores a session and
 * returns its id, and EndSession closes that session's document and drops the entry. Every
 * dictionary access locks on the dictionary itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.BrowseProject
{
    class BrowseProjectHandler
    {
        private Dictionary<Guid, BrowseProjectSession> Sessions { get; } = new Dictionary<Guid, BrowseProjectSession>();
        /// <summary>
        /// Returns a copy of the keys made under the lock, so callers may iterate it while sessions
        /// are added or removed.
        /// </summary>
        public List<Guid> SessionIds { get { lock (Sessions) { return Sessions.Keys.ToList(); } } }

        internal Guid StartSession(IDocument document)
        {
            var id = Guid.NewGuid();
            var session = new BrowseProjectSession()
            {
                SessionId = id,
                Document = document
            };

            lock (Sessions)
            {
                Sessions[id] = session;
            }

            return id;
        }

        internal void EndSession(Guid sessionId)
        {
            lock (Sessions)
            {
                if (!Sessions.ContainsKey(sessionId))
                {
                    return;
                }
                var session = Sessions[sessionId];
                session?.Document.Close(false);
                Sessions.Remove(sessionId);
            }
        }
    }
}
