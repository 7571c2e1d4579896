// A plain stand-in for the Unity engine, which is the host and is not rebuilt here: only the
// members that the scripts in src/ call.
using System;

namespace UnityEngine
{
    public class Component
    {
        public T GetComponent<T>() where T : class
        {
            return this as T;
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    /// <summary>
    /// Stands in for the speaker: says on the console when the alarm sounds or stops.
    /// </summary>
    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Console.WriteLine("(the alarm sounds)");
        }

        public void Stop()
        {
            isPlaying = false;
            Console.WriteLine("(the alarm stops)");
        }
    }

    public static class Time
    {
        /// <summary>Seconds since the last frame; the frame loop sets it.</summary>
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
