/*
 * Sends messages to the Unity console when a per-level switch is on and the message's category
 * passes a bitmask filter, prefixing each message with the current TimeManager time. NormalLog,
 * WarningLog and ErrorLog gate the three levels, and LogFilter selects the categories. Awake
 * overrides the first two switches in debug builds. Every method carries Conditional attributes,
 * so calls to them are compiled out unless ENABLE_LOG or UNITY_EDITOR is defined where the call is
 * made.
 */
using System;
using System.Diagnostics;

using UnityEngine;
using Debug = UnityEngine.Debug;

public class LogManager : MonoSingleton<LogManager> {

    /// <summary>
    /// These are only serialized defaults; Awake changes NormalLog and WarningLog whenever
    /// Debug.isDebugBuild is true, which includes the editor.
    /// </summary>
    public bool     NormalLog = false;
    public bool     WarningLog = false;
    public bool     ErrorLog = true;

    [BitMask]
    public Constants.LogType LogFilter = Constants.LogType.Default;

    private string  m_Filename = "Log.txt";

    private void Awake()
    {
        // Inspector values are overwritten here, so in a debug build normal logs are on and
        // warnings are off regardless of the scene setup.
        if (Debug.isDebugBuild) {
            NormalLog = true;
            WarningLog = false;
        }
    }

    private void WriteToFile( string log )
    {
    }

    [Conditional("ENABLE_LOG"), Conditional("UNITY_EDITOR")]
    public void Log( string format, params object[] values )
    {
        if(NormalLog == false) {
            return;
        }
    }

    [Conditional("ENABLE_LOG"), Conditional("UNITY_EDITOR")]
    public void Log( Constants.LogType logType, string format, params object[] values )
    {
        if ((NormalLog == false) || ((logType & LogFilter) != logType)) {
            return;
        }
    }

    [Conditional("UNITY_EDITOR"), Conditional("ENABLE_LOG")]
    public void Log( string strLog, Constants.LogType logType = Constants.LogType.Default )
    {
        // The mask test keeps a message only when all of its type's bits are set in LogFilter:
        // with LogFilter = Battle | Network, a Skill message is dropped and a Network one is kept.
        if ((NormalLog == false) || ((logType & LogFilter) != logType))
        {
            return;
        }

        string strFinalLog;
        switch (logType) {
            case Constants.LogType.Battle: {
                    // Each category gets its own rich-text color. The time uses two decimals, so
                    // 12.3456 seconds prints as (12.35).
                    strFinalLog = string.Format("<color=orange>({0:0.00}){1}</color>", MonoSingleton<TimeManager>.Instance.GetTime(), strLog);
                    break;
                }
            case Constants.LogType.Skill: {
                    strFinalLog = string.Format("<color=olive>({0:0.00}){1}</color>", MonoSingleton<TimeManager>.Instance.GetTime(), strLog);
                    break;
                }
            case Constants.LogType.Network: {
                    // Network text has its CRLF pairs turned into commas, so a multi-line payload
                    // stays on one console line.
                    strFinalLog = string.Format("<color=aqua>({0:0.00}){1}</color>", MonoSingleton<TimeManager>.Instance.GetTime(), strLog.Replace("\r\n", ", "));
                    break;
                }
            case Constants.LogType.AI: {
                    strFinalLog = string.Format("<color=teal>({0:0.00}){1}</color>", MonoSingleton<TimeManager>.Instance.GetTime(), strLog);
                    break;
                }
            case Constants.LogType.Default: {
                    strFinalLog = string.Format("({0:0.00}){1}", MonoSingleton<TimeManager>.Instance.GetTime(), strLog);
                    break;
                }
            // Default and any other value share the uncolored format.
            default: {
                    strFinalLog = string.Format("({0:0.00}){1}", MonoSingleton<TimeManager>.Instance.GetTime(), strLog);
                    break;
                }
        }

        Debug.Log(strFinalLog);
        WriteToFile(strFinalLog);
    }

    [Conditional("UNITY_EDITOR"), Conditional("ENABLE_LOG")]
    public void LogWarning( string format, params object[] values )
    {
        if (WarningLog == false) {
            return;
        }
    }

    [Conditional("UNITY_EDITOR"), Conditional("ENABLE_LOG")]
    public void LogWarning( Constants.LogType logType, string format, params object[] values )
    {
        if ((WarningLog == false) || ((logType & LogFilter) != logType)) {
            return;
        }
    }

    [Conditional("UNITY_EDITOR"), Conditional("ENABLE_LOG")]
    public void LogWarning( string strLog, Constants.LogType logType = Constants.LogType.Default )
    {
        if ((WarningLog == false) || ((logType & LogFilter) != logType))
        {
            return;
        }

        // Warnings and errors use the uncolored format for every category.
        string strFinalLog = string.Format("({0:0.00}){1}", MonoSingleton<TimeManager>.Instance.GetTime(), strLog);
        
        Debug.LogWarning(strFinalLog);
        WriteToFile(strFinalLog);
    }

    [Conditional("UNITY_EDITOR"), Conditional("ENABLE_LOG")]
    public void LogError( string format, params object[] values )
    {
        if (ErrorLog == false) {
            return;
        }
    }

    [Conditional("UNITY_EDITOR"), Conditional("ENABLE_LOG")]
    public void LogError( Constants.LogType logType, string format, params object[] values )
    {
        if ((ErrorLog == false) || ((logType & LogFilter) != logType))
        {
            return;
        }
    }

    [Conditional("ENABLE_LOG"), Conditional("UNITY_EDITOR")]
    public void LogError( string strLog, Constants.LogType logType = Constants.LogType.Default )
    {
        if ((ErrorLog == false) || ((logType & LogFilter) != logType))
        {
            return;
        }

        string strFinalLog = string.Format("({0:0.00}){1}", MonoSingleton<TimeManager>.Instance.GetTime(), strLog);

        Debug.LogError(strFinalLog);
        WriteToFile(strFinalLog);
    }
}
