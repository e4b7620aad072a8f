/*
 * Logs each level to the console, then logs with console output off.
 */
#:project ../src/Debuger.csproj
Debuger.Log("Game started");
Debuger.LogWarning("Low memory");
Debuger.LogError("Save failed");
Debuger.s_log_console = false;
Debuger.Log("Written to console.log");
