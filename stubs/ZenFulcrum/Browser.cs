// Stand-in for ZenFulcrum Embedded Browser's Browser, in the project's customised form (PageDomain,
// messageEvent, RegisterFunction taking and returning object): a renderer, plain. It shows no page;
// the page's side is PageMessage and PageCall, which do what the page's script would.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZenFulcrum.EmbeddedBrowser
{
    public class Browser : MonoBehaviour
    {
        readonly Dictionary<string, Func<object, object>> functions = new Dictionary<string, Func<object, object>>();

        /// <summary>The folder the local pages are served from.</summary>
        public string PageDomain { get; set; }

        /// <summary>A message the page posts, as text.</summary>
        public event Action<string> messageEvent;

        /// <summary>Makes a function the page can call by name.</summary>
        public void RegisterFunction(string name, Func<object, object> function)
        {
            functions[name] = function;
        }

        public void UnregisterFunction(string name)
        {
            functions.Remove(name);
        }

        /// <summary>The page posts a message (not the plug-in's API).</summary>
        public void PageMessage(string text)
        {
            if (messageEvent != null) messageEvent(text);
        }

        /// <summary>The page calls a registered function (not the plug-in's API): one argument reaches
        /// it as itself, more as a List&lt;object&gt;. JavaScript numbers arrive as doubles.</summary>
        public object PageCall(string name, params object[] args)
        {
            Func<object, object> function;
            if (!functions.TryGetValue(name, out function)) throw new InvalidOperationException(name + " is not a registered function");
            return function(args.Length == 1 ? args[0] : new List<object>(args));
        }
    }
}
