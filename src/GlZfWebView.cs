/*
 * Bridges an embedded browser page to the Lua layer and to PlayerPrefs. Page messages are parsed
 * into a Lua table and routed to Lua platform functions by their Cmd field. Registered page
 * functions read or write PlayerPrefs and queue an access-token pick, which Update passes to
 * AccessToken.pickTokenDelegate on a later frame.
 */
using ZenFulcrum.EmbeddedBrowser;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;
using System;

public class GlZfWebView : MonoBehaviour
{
    Browser browser;
    /// <summary>
    /// Static, so every instance shares it; a second AccessToken call before the next frame
    /// replaces the first.
    /// </summary>
    static UsePICKEY pendingPick;


    void Awake()
    {
        browser = GetComponent<Browser>();
        // Example: a root of C:/game gives C:\game\webplatform\ once slashes become backslashes
        // and one is appended.
        browser.PageDomain = Path.Combine(HotfixUtil.GetLocalFileRoot(), "webplatform").Replace("/", "\\") + "\\";
    }

    // Use this for initialization
    void Start()
    {
    }

    private void OnMessage(string text)
    {
        LuaTable table = null;
        // Quotes arrive as %% or an escaped sequence and the braces are left off, so
        // %%Cmd%%:%%DoPayOrder%%,%%Id%%:7 becomes {"Cmd":"DoPayOrder","Id":7}; text that is not a
        // table is ignored.
        table = LuaInterface.Json.Deserialize("{" + text.Replace("\\x27", "\"").Replace("%%", "\"") + "}") as LuaTable;

        if (table != null)
        {

            if (table["Cmd"].Equals("DoPayOrder"))
            {
                // JSON numbers come back as double, so Id 7.0 is cast to the int 7.
                LuaScriptMgr.GetInstance().CallLuaFunction("Platform.DoPayOrder", new object[] { (int)((double)table["Id"]) });
            }
            else if (table["Cmd"].Equals("share") || table["Cmd"].Equals("Share"))
            {

                Debug.Log("GlZfWebView share [" + ((LuaTable)table["Params"]).ToJson() + "]");
                LuaScriptMgr.GetInstance().CallLuaFunction("Platform.DoMessage", new object[] { (LuaTable)table["Params"] });
            }
            else {
                
                    LuaScriptMgr.GetInstance().CallLuaFunction("Platform.DoMessage", new object[] { table });
                
            }
        }
        
    }


    // Update is called once per frame
	void Update ()
	{
          if (pendingPick != null && !pendingPick.EventFinished) {
              // Setting the flag before the call keeps the same pick from being dispatched twice.
              pendingPick.EventFinished = true;
              AccessToken.pickTokenDelegate(pendingPick);
              pendingPick = null;
          }
	}

    void OnEnable()
    {
        browser.messageEvent += OnMessage;
        browser.RegisterFunction("AccessToken", delegate (object args) {
            pendingPick = new UsePICKEY((int)((double)args));
            return null;
        });

        browser.RegisterFunction("localSave", delegate (object args) {
            // Returns the stored string for the key, or an empty string when none exists.
            return PlayerPrefs.GetString((string)args, string.Empty);
        }); ;

        browser.RegisterFunction("localLoad", delegate (object args) {
                // Expects a list of at least two values, key then value, each stored through
                // ToString.
                PlayerPrefs.SetString(((System.Collections.Generic.List<object>)args)[0].ToString(), ((System.Collections.Generic.List<object>)args)[1].ToString());
                return null;
        }); ;
    }

    void OnDisable()
    {
        // Undoing every registration here lets OnEnable add them again without duplicates.
        browser.messageEvent -= OnMessage;

        browser.UnregisterFunction("AccessToken");
        browser.UnregisterFunction("localSave");
        browser.UnregisterFunction("localLoad");

    }

}
