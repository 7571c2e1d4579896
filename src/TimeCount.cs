using UnityEngine;
using UnityEngine.UI;

public class TimeCount : MonoBehaviour
{
    public Text SecT;
    public Text MinT;
    public Text HoT;
    public Text Change;

    float Seconds = 0.0f;
    float Min = 0.0f;
    float Hour = 0.0f;
    bool Stop;
    int Started;

    // Start is called before the first frame update
    void Start()
    {
        Stop = true;
        Change.text = "Start";
    }

    // Update is called once per frame
    void Update()
    {
        if (!Stop)
        {//ストップウオッチが求動
            Seconds += Time.deltaTime;
            Change.text = "Stop";
        }

        // Carries one minute per frame at most and keeps the fractional overshoot, so 60.03
        // seconds becomes 0.03 and one minute.
        if (Seconds >= 60)
        {
            Seconds -= 60;
            Min++;
        }
        if (Min >= 60)
        {
            Min = 0.0f;
            Hour++;
        }

        // F2 shows hundredths, e.g. 7.456 as "7.46".
        SecT.text = Seconds.ToString("F2");
        MinT.text = Min.ToString() + ".";
        HoT.text = Hour.ToString() + ".";
    }

    public void TimeStop()
    {
        // Toggles running; the label reads "Restart" after every press, and Update changes it to
        // "Stop" on the next running frame.
        Stop = !Stop;
        Started = 1;
        if (Started == 1)
        {
            Change.text = "Restart";
        }
    }

    /// <summary>
    /// Clears the counts without touching Stop, so a running stopwatch keeps counting from zero.
    /// </summary>
    public void Reset()
    {
        Seconds = 0.0f;
        Min = 0.0f;
        Hour = 0.0f;
    }
}
