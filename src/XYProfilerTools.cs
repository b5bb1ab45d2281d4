/*
 * Draws an IMGUI debug overlay that shows frame rate, screen resolution and allocator memory, and
 * turns its buttons into script commands. LateUpdate samples the numbers only while the overlay is
 * visible, and OnGUI, through UpdateGameInfo, draws them and reacts to clicks. The buttons toggle
 * a console component added in Start, send Lua-style strings to the script module looked up
 * through SKObject, and change the game speed, three feature switches and the quality level. Each
 * command string checks that its target exists in the script before calling it, and when the
 * module lookup returns null a click has no script-side effect.
 */
using System;
using ZenreLor;
using UnityEngine;
using UnityEngine.Profiling;

public class XYProfilerTools : MonoBehaviour
{
    /// <summary>
    /// Running sum of per-frame rate samples, averaged into fps and reset each interval.
    /// </summary>
    [NonSerialized]
    private float accum;
    [NonSerialized]
    private int frames;
    /// <summary>
    /// Seconds left before the next fps average; refilled with updateInterval after each one.
    /// </summary>
    [NonSerialized]
    private float timeleft;
    [NonSerialized]
    private float updateInterval = 0.2f;
    [NonSerialized]
    private float fps;
    /// <summary>
    /// Peak of totalMemory in MB, tracked only while the overlay is visible and never lowered.
    /// </summary>
    [NonSerialized]
    private float maxMemSize;
    [NonSerialized]
    private float totalMemory;
    [NonSerialized]
    private float totalReservedMemory;
    [NonSerialized]
    private float totalUnusedReservedMemory;
    [NonSerialized]
    private GUIStyle style1 = new GUIStyle();
    [NonSerialized]
    private GUIStyle style2 = new GUIStyle();
    [NonSerialized]
    private GUIStyle style3 = new GUIStyle();
    [NonSerialized]
    private XYConsole console;
    [NonSerialized]
    private const float MBSIZE = 1048576f;
    [NonSerialized]
    private int saveUICameraMask;
    /// <summary>
    /// While false, LateUpdate skips sampling and the GUI shows only the button that sets it back
    /// to true.
    /// </summary>
    public bool m_bVisible;
    private bool m_bAdvanceOption;
    /// <summary>
    /// Speed multiplier sent to the script; the minus button stops at 1 and the plus button has no
    /// upper limit.
    /// </summary>
    private int m_speed = 1;
    /// <summary>
    /// Labels for the three feature switches; a label's index is the first argument of the
    /// AdvanceCMD command.
    /// </summary>
    private string[] m_switch = new string[SWITCH_MAX]
    {
        "模型",
        "动作",
        "特效"
    };
    /// <summary>
    /// Current on or off state of each switch, all set to true in Start.
    /// </summary>
    private bool[] m_switchStatus = new bool[SWITCH_MAX];
    private const int SWITCH_MAX = 3;
    private float buttonHeight = Screen.height / 15;
    private float buttonWidth = Screen.width / 10;
    /// <summary>
    /// At least 1, so small screens keep base sizes; for a 1160-pixel-high screen it is 2 and
    /// style1's 12-point font becomes 24.
    /// </summary>
    private float m_scaleFactor = Mathf.Max(Screen.height / 580f, 1f);

    private void Start()
    {
        style1.fontSize = Mathf.CeilToInt(12f * m_scaleFactor);
        style1.normal.textColor = Color.cyan;
        timeleft = updateInterval;
        style2.normal.textColor = new Color(0f, 0.99609375f, 0f, 1f);
        style2.fontSize = Mathf.CeilToInt(20f * m_scaleFactor);
        style3.normal.textColor = Color.white;
        style3.fontSize = Mathf.CeilToInt(16f * m_scaleFactor);
        for (int i = 0; i < SWITCH_MAX; i++)
        {
            m_switchStatus[i] = true;
        }
        // The console is a component on this same GameObject; its Visible flag is what the buttons
        // below flip.
        console = base.gameObject.AddComponent<XYConsole>();
    }

    /// <summary>
    /// IMGUI may call OnGUI more than once per frame for layout and input events, so all drawing
    /// and click handling lives in UpdateGameInfo, called from here.
    /// </summary>
    private void OnGUI()
    {
        UpdateGameInfo();
    }

    private void LateUpdate()
    {
        if (m_bVisible)
        {
            // Profiler values are bytes; dividing by MBSIZE (1024 × 1024) gives megabytes.
            totalMemory = Profiler.GetTotalAllocatedMemoryLong() / MBSIZE;
            totalReservedMemory = Profiler.GetTotalReservedMemoryLong() / MBSIZE;
            totalUnusedReservedMemory = Profiler.GetTotalUnusedReservedMemoryLong() / MBSIZE;
            if (totalMemory > maxMemSize)
            {
                maxMemSize = totalMemory;
            }
            timeleft -= Time.deltaTime;
            // Each sample is timeScale/deltaTime: at 60 frames per second with timeScale 1 a frame
            // adds about 60, so after 12 frames (0.2 s) accum is about 720 and fps is 60; at
            // timeScale 2 the same frames show 120.
            accum += Time.timeScale / Time.deltaTime;
            frames++;
            // Averages over the frames of the elapsed interval, then starts a new one.
            if (timeleft <= 0.0)
            {
                fps = accum / frames;
                timeleft = updateInterval;
                accum = 0f;
                frames = 0;
            }
        }
    }

    private void UpdateGameInfo()
    {
        if (m_bVisible)
        {
            string info = fps.ToString("f2");
            info += $" \nCurrentResolution: {Screen.width} X {Screen.height}";
            info += $" \nTotalAllocatedMemory：{totalMemory.ToString("f3")}({maxMemSize})MB\nTotalReservedMemory：{totalReservedMemory.ToString("f3")}MB\nTotalUnusedReservedMemory:{totalUnusedReservedMemory.ToString("f3")}MB";
            info += $" \nSpeed: x{m_speed}";
            GUI.skin.button.fontSize = Mathf.CeilToInt(16f * m_scaleFactor);
            GUILayout.BeginHorizontal();
            // Background box behind the stats, sized with m_scaleFactor to match the scaled font.
            GUI.Box(new Rect(0f, 0f, 170f * m_scaleFactor, 60f * m_scaleFactor), string.Empty);
            GUILayout.Label(" FPS: " + info, style1);
            GUILayout.BeginVertical();
            if (GUILayout.Button("关闭"))
            {
                m_bVisible = false;
                // Visible is set false before the check below, so closing always sends the command
                // that enables script input.
                console.Visible = false;
                ISKScripts scripts = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
                if (scripts != null)
                {
                    if (console.Visible)
                    {
                        scripts.doString("sk.setInputEnabled(false)");
                    }
                    else
                    {
                        scripts.doString("sk.setInputEnabled(true)");
                    }
                }
            }
            if (m_bAdvanceOption)
            {
                if (GUILayout.Button("关闭高级"))
                {
                    m_bAdvanceOption = false;
                }
            }
            else if (GUILayout.Button("开启高级"))
            {
                m_bAdvanceOption = true;
            }
            GUILayout.EndVertical();
            GUILayout.EndHorizontal();
            GUILayout.BeginHorizontal();
            if (GUILayout.Button("控制台"))
            {
                // Script input is turned off while the console is shown and back on when it is
                // hidden, so the two states stay paired.
                console.Visible = !console.Visible;
                ISKScripts scripts = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
                if (scripts != null)
                {
                    if (console.Visible)
                    {
                        scripts.doString("sk.setInputEnabled(false)");
                    }
                    else
                    {
                        scripts.doString("sk.setInputEnabled(true)");
                    }
                }
            }
            if (GUILayout.Button("资源"))
            {
                ISKScripts scripts = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
                if (scripts != null)
                {
                    // Lua-style command guarded by nil checks, so it runs nothing if the asset
                    // manager or its dump function is absent.
                    scripts.doString("if sk_assetManager ~= nil and sk_assetManager.dump ~= nil then sk_assetManager.dump() end");
                }
            }
            GUILayout.EndHorizontal();
            if (m_bAdvanceOption)
            {
                GUILayout.Label("---------高级选项-----------", style2);
                GUILayout.BeginHorizontal();
                if (GUILayout.Button("减速"))
                {
                    // Floor of 1; at 1 the click still sends the unchanged speed to the script.
                    if (m_speed > 1)
                    {
                        m_speed--;
                    }
                    ISKScripts scripts = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
                    if (scripts != null)
                    {
                        scripts.doString($"if XYConsole ~= nil and XYConsole.SpeedCMD ~= nil then XYConsole.SpeedCMD({m_speed}) end");
                    }
                }
                if (GUILayout.Button("加速"))
                {
                    m_speed++;
                    ISKScripts scripts = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
                    if (scripts != null)
                    {
                        scripts.doString($"if XYConsole ~= nil and XYConsole.SpeedCMD ~= nil then XYConsole.SpeedCMD({m_speed}) end");
                    }
                }
                GUILayout.EndHorizontal();
                if (GUILayout.Button("dump战场"))
                {
                    ISKScripts scripts = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
                    if (scripts != null)
                    {
                        scripts.doString("if XYConsole ~= nil and XYConsole.dumpBattleCMD ~= nil then XYConsole.dumpBattleCMD() end");
                    }
                }
                for (int i = 0; i < SWITCH_MAX; i++)
                {
                    if (GUILayout.Button(m_switch[i] + "(" + ((!m_switchStatus[i]) ? "关" : "开") + ")"))
                    {
                        m_switchStatus[i] = !m_switchStatus[i];
                        ISKScripts scripts = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
                        if (scripts != null)
                        {
                            // Sends the switch index and the new state as 1 or 0; for example,
                            // turning off the second switch sends AdvanceCMD(1,0).
                            scripts.doString($"if XYConsole ~= nil and XYConsole.AdvanceCMD ~= nil then XYConsole.AdvanceCMD({i},{(m_switchStatus[i] ? 1 : 0)}) end");
                        }
                    }
                }
                GUILayout.Label("---------画面质量-----------", style2);
                GUILayout.BeginHorizontal();
                // These buttons pass indexes into the project's quality level list.
                if (GUILayout.Button("低"))
                {
                    QualitySettings.SetQualityLevel(0);
                }
                if (GUILayout.Button("中"))
                {
                    QualitySettings.SetQualityLevel(2);
                }
                if (GUILayout.Button("高"))
                {
                    QualitySettings.SetQualityLevel(3);
                }
                GUILayout.EndHorizontal();
            }
        }
        else if (GUILayout.Button("显示控制台", GUILayout.Width(100f * m_scaleFactor), GUILayout.Height(30f * m_scaleFactor)))
        {
            m_bVisible = true;
        }
    }
}
