// Stands in for MailBee.NET (namespace MailBee.Html): the HTML cleaner CollegePRO runs over a mail body
// before showing it in a WebBrowser control. The body is kept as text and filtered with regular
// expressions by the rules of a RuleSet.
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace MailBee.Html
{
    /// <summary>Called for the element after Process has applied the rules (may be null).</summary>
    public delegate void ProcessElementDelegate(Element element);

    /// <summary>Holds one HTML document, reached through Dom.</summary>
    public class Processor
    {
        public Processor() { Dom = new Element(); }

        public Element Dom { get; private set; }
    }

    /// <summary>An HTML fragment: its markup is OuterHtml, and Process filters it in place.</summary>
    public class Element
    {
        private static readonly Regex Tag = new Regex(@"<(/?)([A-Za-z][A-Za-z0-9:-]*)((?:""[^""]*""|'[^']*'|[^'"">])*)>", RegexOptions.Singleline);
        private static readonly Regex Attribute = new Regex(@"(\s+)([^\s=/>""']+)(?:\s*=\s*(""[^""]*""|'[^']*'|[^\s>]+))?", RegexOptions.Singleline);

        public Element() { OuterHtml = ""; }

        public string OuterHtml { get; set; }

        /// <summary>Removes the tags (with their content) and the attributes that the rules forbid.</summary>
        public void Process(RuleSet rules, ProcessElementDelegate del)
        {
            string html = OuterHtml ?? "";
            foreach (string name in rules.RemovedTags)
            {
                html = Regex.Replace(html, @"<" + name + @"\b[^>]*>.*?</" + name + @"\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                html = Regex.Replace(html, @"</?" + name + @"\b[^>]*>", "", RegexOptions.IgnoreCase);
            }
            OuterHtml = Tag.Replace(html, m => m.Groups[1].Value == "/" ? m.Value :
                "<" + m.Groups[2].Value + Attribute.Replace(m.Groups[3].Value, a =>
                    rules.Allows(m.Groups[2].Value, a.Groups[2].Value, Unquote(a.Groups[3].Value)) ? a.Value : "") + ">");
            if (del != null) del(this);
        }

        private static string Unquote(string value)
        {
            if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'')) return value.Substring(1, value.Length - 2);
            return value;
        }
    }

    /// <summary>What the cleaner removes.</summary>
    public class RuleSet
    {
        internal string[] RemovedTags { get; private set; }

        /// <summary>
        /// Rules for showing mail safely: remove script, iframe, bgsound, embed, frame, frameset, object
        /// and applet; remove contenteditable, data* and on* attributes everywhere; remove src/lowsrc of
        /// img and input and href of a when they start with javascript:, vbscript: or about:.
        /// </summary>
        public static RuleSet GetSafeHtmlRules()
        {
            return new RuleSet { RemovedTags = new[] { "script", "iframe", "bgsound", "embed", "frameset", "frame", "object", "applet" } };
        }

        internal bool Allows(string tag, string attribute, string value)
        {
            string a = attribute.ToLowerInvariant(), t = tag.ToLowerInvariant();
            if (a == "contenteditable" || a.StartsWith("data") || a.StartsWith("on")) return false;
            bool link = ((t == "img" || t == "input") && (a == "src" || a == "lowsrc")) || (t == "a" && a == "href");
            if (!link) return true;
            string v = new string(value.Where(c => !char.IsWhiteSpace(c) && !char.IsControl(c)).ToArray()).ToLowerInvariant();
            return !(v.StartsWith("javascript:") || v.StartsWith("vbscript:") || v.StartsWith("about:"));
        }
    }
}
