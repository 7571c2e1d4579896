// Does the scene's and the player's part for the scripts in src/, and no more: it creates the
// scripts and the objects they point at, runs their Start and Update each frame, and turns a
// typed button name into a call of that script method, as a UI button does.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    public GameObject StopWatchPanel = new GameObject();
    public GameObject TimerPanel = new GameObject();
    public TimeCount TimeCount = new TimeCount { SecT = new Text(), MinT = new Text(), HoT = new Text(), Change = new Text() };
    public Timer Timer = new Timer { SecT = new Text(), MinT = new Text(), HoT = new Text(), Change = new Text(), timeup = new AudioSource() };
    MonoBehaviour[] scripts;
    bool started;

    public Scene()
    {
        // The scripts sit on an object that stays active, so all of them update every frame.
        scripts = new MonoBehaviour[]
        {
            TimeCount,
            Timer,
            new PlusOrMinus { timer = Timer },
            new TimeChange { StopWatch = StopWatchPanel, Timer = TimerPanel },
        };
    }

    public void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        if (!started)
        {
            Call("Start");
            started = true;
        }
        Call("Update");
    }

    void Call(string message)
    {
        foreach (MonoBehaviour script in scripts)
        {
            script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
        }
    }

    public void Press(string button)
    {
        foreach (MonoBehaviour script in scripts)
        {
            MethodInfo method = script.GetType().GetMethod(button, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes);
            if (method != null)
            {
                method.Invoke(script, null);
                return;
            }
        }
        Console.WriteLine("There is no button " + button);
    }

    public string Display()
    {
        if (StopWatchPanel.activeSelf)
        {
            return $"Stopwatch {TimeCount.HoT.text} {TimeCount.MinT.text} {TimeCount.SecT.text} [{TimeCount.Change.text}]";
        }
        return $"Timer {Timer.HoT.text} {Timer.MinT.text} {Timer.SecT.text} [{Timer.Change.text}]";
    }

    static void Main()
    {
        var scene = new Scene();
        var lines = new BlockingCollection<string>();
        new System.Threading.Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lines.Add(line.Trim());
            }
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        var clock = System.Diagnostics.Stopwatch.StartNew();
        bool show = false;
        while (show || !lines.IsCompleted)
        {
            scene.Frame((float)clock.Elapsed.TotalSeconds);
            clock.Restart();
            if (show)
            {
                Console.WriteLine(scene.Display());
            }
            show = lines.TryTake(out string button, 16);
            if (show && button != "")
            {
                scene.Press(button);
            }
        }
    }
}
