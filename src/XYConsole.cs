using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// In-game log console added by XYProfilerTools: keeps every log line and draws them while Visible.
/// </summary>
public class XYConsole : MonoBehaviour
{
    private readonly List<string> m_logs = new List<string>();

    public bool Visible { get; set; }

    private void OnEnable()
    {
        Application.logMessageReceived += OnLogMessage;
    }

    private void OnDisable()
    {
        Application.logMessageReceived -= OnLogMessage;
    }

    private void OnLogMessage(string condition, string stackTrace, LogType type)
    {
        m_logs.Add(condition);
    }

    private void OnGUI()
    {
        if (!Visible)
        {
            return;
        }
        foreach (string line in m_logs)
        {
            GUILayout.Label(line);
        }
    }
}
