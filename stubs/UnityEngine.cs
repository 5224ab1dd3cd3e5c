// Stand-in for Unity: the parts Timer.cs uses, and a player.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// StartCoroutine here only stores the enumerator and never advances it, unlike Unity, which
    /// steps it each frame; Player.Main steps it instead.
    /// </summary>
    public class MonoBehaviour { public IEnumerator routine; public void StartCoroutine(IEnumerator r) { routine = r; } }
    public class GameObject { public bool activeSelf; public void SetActive(bool value) { activeSelf = value; } }
    public class WaitForSeconds { public float seconds; public WaitForSeconds(float s) { seconds = s; } }
    public static class Time { public static float timeScale = 1; }
    public static class AudioListener { public static float volume = 1; }

    public static class Player
    {
        public static void Main(string[] args)
        {
            var timer = new Timer { TotalTime = float.Parse(args[0]), TotalTime2 = float.Parse(args[1]),
                levelfail = new GameObject(), timer1 = new UI.Text(), timer2 = new UI.Text() };
            typeof(Timer).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, null);
            while (timer.routine.MoveNext())
            {
                Console.WriteLine(timer.timer2.text + ":" + timer.timer1.text);
                System.Threading.Thread.Sleep((int)(((WaitForSeconds)timer.routine.Current).seconds * 1000));
            }
            Console.WriteLine($"level failed: {timer.levelfail.activeSelf}, time scale: {Time.timeScale}, volume: {AudioListener.volume}");
        }
    }
}

namespace UnityEngine.UI { public class Text { public string text; } }
