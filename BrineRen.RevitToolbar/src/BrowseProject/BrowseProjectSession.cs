/*
 * Pairs a session id with the document it keeps open.
 */
using System;
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.BrowseProject
{
    class BrowseProjectSession
    {
        public Guid SessionId { get; set; }
        public IDocument Document { get; set; }
    }
}
