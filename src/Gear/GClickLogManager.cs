/*
 * Builds a click-log URL once from app config and device identifiers, then reports each event by
 * appending a type and comma-joined parameters and firing an asynchronous text request. Init waits
 * for the resource manager's app config before running DoInit, and SendClick drops every event
 * until DoInit has succeeded, so that order is required. The base URL, its enable switches and the
 * optional system-info suffix all come from GResManager.
 */
using UnityEngine;

namespace Gear
{
    public class GClickLogManager : MonoBehaviour
    {
        public delegate void OnCompleteDelegate();

        private static GClickLogManager _instance;
        private string clickLogUrl;
        private string gid;
        private string pid;
        private bool isInitSuccess = false;

        private bool isEnabeld = true;
        public bool Enabeld { get { return isEnabeld; } set { isEnabeld = value; } }

        public static GClickLogManager GetInstance()
        {
            // The cast to object makes this a plain reference check, bypassing Unity's overloaded
            // null comparison for destroyed objects.
            if ((object)_instance == null)
            {
                _instance = new GClickLogManager();
            }
            return _instance;
        }

        /**
         * 为了兼容C#可以直接调用游戏项目中的类, 提供一个初始化接口
         * */
        public void Init(OnCompleteDelegate OnComplete)
        {
            // The callback fires after config loads whether or not DoInit succeeds, so callers
            // must not assume logging is active.
            GResManager.GetInstance().InitAppConfigJSON(delegate ()
            {
                this.DoInit();
                if (OnComplete != null)
                {
                    OnComplete();
                }
            });
        }

        /// <summary>
        /// Returns true at once when already initialised; every failure path leaves isInitSuccess
        /// false, so a later call can retry.
        /// </summary>
        public bool DoInit()
        {
            if (isInitSuccess)
            {
                return true;
            }

            if (false == GResManager.GetInstance().LaunchClickEnabled())
            {
                return false;
            }

            clickLogUrl = GResManager.GetInstance().LaunchClickUrl();
            if (string.IsNullOrEmpty(clickLogUrl))
            {
                return false;
            }

            gid = GetGid();
            pid = GetPid();
            if (string.IsNullOrEmpty(gid) || string.IsNullOrEmpty(pid))
            {
                return false;
            }

            // The configured URL is a format string whose {0} receives the pid and {1} the gid.
            clickLogUrl = string.Format(clickLogUrl, pid, gid);

            if (GResManager.GetInstance().LaunchClickSystem())
            {
                string arg = string.Format("&UniqueIdentifier={0}&deviceModel={1}&systemMemorySize={2}&operatingSystem={3}",
                                            SystemInfo.deviceUniqueIdentifier,
                                            SystemInfo.deviceModel,
                                            SystemInfo.systemMemorySize,
                                            SystemInfo.operatingSystem);
                clickLogUrl += arg;
            }
            clickLogUrl += "&version=1";
            isInitSuccess = true;
            return true;
        }

        public void SendClick(ClickLogType clickType, params object[] args)
        {
            if (!Enabeld) return;
            if (!isInitSuccess) return;

            string param = string.Empty;
            // Joins args with commas, so (3, "a") gives "3,a"; a null element throws on ToString,
            // and an empty first string lets the next one start the list without a leading comma.
            for (int i = 0; i < args.Length; ++i)
            {
                if (string.IsNullOrEmpty(param))
                {
                    param = args[i].ToString();
                }
                else
                {
                    param = param + "," + args[i].ToString();
                }
            }

            string clickUrl = clickLogUrl + "&type=" + (int)clickType + "&param=" + param;
            // Passes null for both remaining arguments, so the response is not handled here.
            GWebManager.GetInstance().RequestTextAsync(clickUrl, null, null);
        }

        public string GetGid()
        {
            if (PlatformUtil.IsAndroidPlayer())
            {
                // If no activity is returned, control falls through to the final default literal.
                AndroidJavaObject activity = JProxy.GetCurrentActivity();
                if (activity != null)
                {
                    return activity.Call<string>("getGid");
                }
            }
            else if (PlatformUtil.IsIPhonePlayer())
            {
                return "1007047";
            }
            else if (PlatformUtil.IsWindowsPlayer())
            {
                return ApplicationKernel.GetResManager().PcGid();
            }
            return "1007047";
        }

        public string GetPid()
        {
            if (PlatformUtil.IsAndroidPlayer())
            {
                AndroidJavaObject activity = JProxy.GetCurrentActivity();
                if (activity != null)
                {
                    return activity.Call<string>("getPid");
                }
            }
            else if (PlatformUtil.IsIPhonePlayer())
            {
                return "46";
            }
            else if (PlatformUtil.IsWindowsPlayer())
            {
                return ApplicationKernel.GetResManager().PcPid();
            }
            return "1";
        }
    }
}
