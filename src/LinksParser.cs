/*
 * Turns text holding HTML-style anchors into plain text plus WinForms LinkLabel.Link entries.
 * Proceed finds anchors left to right with one regex. It copies the text between them, replaces
 * each anchor with its inner text and records where that text starts in the output, then appends
 * the tail. Result carries the new text and the links together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace C2WinUI
{
    /// <summary>
    /// This class takes string with links on html format
    /// (format <a href="some_http_link">Some text</a>)
    /// and turns this string into classic string and list of links
    /// </summary>
    public class LinksParser
    {
        private const string GroupNameLink = "link";
        private const string GroupNameText = "text";

        public LinksParser.Result Proceed(string strText)
        {
            // Only the exact form <a href="...">...</a> matches: double quotes and no other
            // attributes. Each lazy group needs at least one character, and '.' skips newlines, so
            // empty or multi-line anchors stay as raw text. A null strText makes Regex.Match
            // throw.
            Match mthLink = Regex.Match(strText, string.Format(@"<a href=""(?<{0}>.+?)"">(?<{1}>.+?)<\/a>", GroupNameLink, GroupNameText));
            if (!mthLink.Success)
            {
                return new Result(strText, new List<LinkLabel.Link>());
            }

            StringBuilder strbNewString = new StringBuilder();
            // Two cursors: iNextStrpos is the read position in strText, and iNextNewStrpos is the
            // output length so far, which is where the next link text begins.
            int iNextStrpos = 0;
            int iNextNewStrpos = 0;
            List<LinkLabel.Link> llinks = new List<LinkLabel.Link>();

            Match mth0 = null;
            while (mthLink.Success)
            {
                mth0 = mthLink;
                if (mthLink.Index > iNextStrpos)
                {
                    string strOld = strText.Substring(iNextStrpos, mthLink.Index - iNextStrpos);
                    strbNewString.Append(strOld);
                    iNextStrpos += strOld.Length;
                    iNextNewStrpos += strOld.Length;
                }

                string strNewText = mthLink.Groups[GroupNameText].Value;
                string strNewLink = mthLink.Groups[GroupNameLink].Value;

                // For "Go <a href="u">here</a> now", the gap "Go " moves the output cursor to 3,
                // so this link gets start 3, length 4 and LinkData "u".
                LinkLabel.Link link = new LinkLabel.Link(iNextNewStrpos, strNewText.Length) { LinkData = strNewLink };
                llinks.Add(link);
                strbNewString.Append(strNewText);
                iNextNewStrpos += strNewText.Length;
                // Advance past the whole anchor, not just its inner text, so the next gap copy
                // starts right after </a>.
                iNextStrpos += mthLink.Length;
                mthLink = mthLink.NextMatch();
            }
            if (mth0 == null)
            {
                return new Result(strbNewString.ToString(), llinks);
            }

            // The text after the last anchor is appended, so the example ends as "Go here now".
            int iStrtStrpos = mth0.Index + mth0.Length;
            if (iStrtStrpos < strText.Length)
            {
                strbNewString.Append(strText.Substring(iStrtStrpos));                
            }
            return new Result(strbNewString.ToString(), llinks);
        }

        public class Result
        {
            public IEnumerable<LinkLabel.Link> Links { get; private set; }
            public string Text { get; private set; }

            public Result(string strText, IEnumerable<LinkLabel.Link> links)
            {
                Text = strText;
                Links = links;
            }
        }
    }
}
