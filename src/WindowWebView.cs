/*
 * Connects a browser page shown in a GUI window to Lua and PlayerPrefs. Awake finds the Browser
 * and a child named content on the parent object. Each enable resizes that content to the parent
 * and registers the message handler and page functions, which OnDisable removes. Messages are
 * parsed into Lua tables and routed by Cmd, and token picks are queued in a static field that
 * Update dispatches.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ZenFulcrum.EmbeddedBrowser;
using System.IO;


    public class WindowWebView : GuiPrefab
    {

        protected Browser browser;
        protected RawImage webViewImage;
        protected RectTransform webViewRoot;
        /// <summary>
        /// Static and shared by every window; a later AccessToken call before the next frame
        /// overwrites an undispatched pick.
        /// </summary>
        static UsePICKEY pendingPick;
        void Awake()
        {
            browser = transform.parent.GetComponent<Browser>();
            browser.PageDomain = Path.Combine(HotfixUtil.GetLocalFileRoot(), "webplatform").Replace("/", "\\") + "\\";
            // The parent must have a child named content; otherwise Find returns null and
            // GetComponent throws.
            webViewImage = transform.parent.Find("content").GetComponent<RawImage>();
            webViewRoot = this.transform.parent.Find("content") as RectTransform;
        }

        // Use this for initialization
        void Start()
        {
        }

        private void OnMessage(string text)
        {
            LuaTable table = null;

            // Example: %%Cmd%%:%%DoOrder%%,%%Id%%:3 becomes {"Cmd":"DoOrder","Id":3}; input that
            // does not parse to a table is dropped.
            table = LuaInterface.Json.Deserialize("{" + text.Replace("\\x27", "\"").Replace("%%", "\"") + "}") as LuaTable;


            if (table != null)
            {
                // This window answers DoOrder rather than DoPayOrder, still casting the double Id
                // to int.
                if (table["Cmd"].Equals("DoOrder"))
                {
                    LuaScriptMgr.GetInstance().CallLuaFunction("Platform.DoPayOrder", new object[] { (int)((double)table["Id"]) });
                }
                else
                {
                    // The as cast with ?. logs empty brackets when Params is missing or not a
                    // table, instead of throwing.
                    Debug.Log("WindowWebView [" + (table["Params"] as LuaTable)?.ToJson() + "]");
                    if (table["Cmd"].Equals("share") || table["Cmd"].Equals("Share"))
                    {
                        // Share commands hand only their Params table to Lua.
                        LuaScriptMgr.GetInstance().CallLuaFunction("Platform.DoMessage", new object[] { (LuaTable)table["Params"] });
                    }
                    else
                    {
                        // Any other command hands the whole table, Cmd included, to Lua.
                        LuaScriptMgr.GetInstance().CallLuaFunction("Platform.DoMessage", new object[] { table });
                    }
               
                    
                }

            }
        }

    // Update is called once per frame
    void Update ()
	{
          if (pendingPick != null && !pendingPick.EventFinished) {
              // Flagged first so the pick cannot be dispatched twice.
              pendingPick.EventFinished = true;
              AccessToken.pickTokenDelegate(pendingPick);
              pendingPick = null;
          }
	}
	

        void OnEnable()
        {
            browser.messageEvent += OnMessage;
            // Resizing on every enable keeps the content matched to a parent whose size may have
            // changed while hidden.
            UpdateImagePosition();

            browser.RegisterFunction("AccessToken", delegate (object args) {
                Debug.Log("AccessToken entry");
                pendingPick = new UsePICKEY((int)((double)args));
                return null;
            });

            browser.RegisterFunction("localSave", delegate (object args) {
                Debug.Log("reg localload localSave");
                Debug.Log("localSave key=" + (string)args);
                // Returns the stored string, or an empty string when the key is absent.
                return PlayerPrefs.GetString((string)args, string.Empty);
            });

            browser.RegisterFunction("localLoad", delegate (object args) {
                Debug.Log("reg localload localLoad key=" + ((System.Collections.Generic.List<object>)args)[0].ToString());
                // Needs a list with key at index 0 and value at index 1; a shorter list throws.
                PlayerPrefs.SetString(((System.Collections.Generic.List<object>)args)[0].ToString(), ((System.Collections.Generic.List<object>)args)[1].ToString());
                return null;
            });
        }
        void OnDisable()
        {
            // Removing every registration here lets the next OnEnable register them again cleanly.
            browser.messageEvent -= OnMessage;
            browser.UnregisterFunction("AccessToken");
            browser.UnregisterFunction("localSave");
            browser.UnregisterFunction("localLoad");
        }

        private void UpdateImagePosition()
        {
            RectTransform parentTrans = this.transform.parent as RectTransform;
            // Only sizeDelta is copied: a parent of 800x600 makes the content 800x600, leaving
            // anchors and position untouched.
            Vector2 webviewSize = webViewRoot.sizeDelta;
            Vector2 parentSize = parentTrans.sizeDelta;
            webviewSize.x = parentSize.x;
            webviewSize.y = parentSize.y;
            webViewRoot.sizeDelta = webviewSize;
        }
    }
