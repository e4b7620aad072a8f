/*
 * Sends log, warning and error messages to the Unity console, or appends them to console.log under
 * the persistent data path when console output is off; each level has its own flag that silences
 * it.
 */
using UnityEngine;
using System;
using System.IO;

public class Debuger
{
	public static bool s_log_close = false;
	public static bool s_logwarning_close = false;
	public static bool s_logerror_close = false;
	public static bool s_log_console = true;//log 输出到Console 还是 文件

	public static void Log(System.Object val)
	{
		if (s_log_close) {
			return;
		}
		if (!s_log_console) {
			SaveLog (val);
		} else {
			Debug.Log (val);
		}
	}
	public static void LogWarning(System.Object val)
	{
		if (s_logwarning_close) {
			return;
		}
		if (!s_log_console) {
			SaveLog (val);
		} else {
			Debug.LogWarning (val);
		}
	}
	public static void LogError(System.Object val)
	{
		if (s_logerror_close) {
			return;
		}
		if (!s_log_console) {
			SaveLog (val);
		} else {
			Debug.LogError (val);
		}
	}
	
	private static void SaveLog(System.Object val)
	{
		// Opens in append mode for every message, so earlier entries are kept, and the finally
		// block closes the file even if writing throws.
		StreamWriter file = new StreamWriter(Application.persistentDataPath + "/console.log", true);
		try {
			// The timestamp is real seconds since startup, unaffected by time scale.
			file.WriteLine("["+Time.realtimeSinceStartup+"]  "+ val);
		} finally {
			file.Close();
		}
	}	
}
