/*
 * Counts down while Stop is false by subtracting frame time from Seconds, borrowing from Minutes
 * and Hour when a field drops below zero. When Hour goes negative, the countdown is stopped and
 * zeroed, and the timeup sound plays. TimeStop2 toggles running only while some field is positive.
 * BGMS silences the sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour
{
    public Text SecT;
    public Text MinT;
    public Text HoT;
    public Text Change;
    public float Seconds = 0.0f;
    public float Minutes = 0.0f;
    public float Hour = 0.0f;

    public bool Stop;
    public bool stopbgm;
    public int Started;
    public AudioSource timeup;

    public GameObject yakamasii;


    void Start()
    {
        Stop = true;
        Change.text = "Start";

        timeup.GetComponent<AudioSource>();
    }

    void Update()
    {
        if (!Stop)
        {
            Seconds -= Time.deltaTime;
            Change.text = "Stop";
        }

        // At most one borrow per frame: Seconds -0.02 with Minutes 3 becomes 59.98 and 2.
        if (Seconds < 0f)
        {
            Minutes--;
            Seconds += 60;
        }
        if (Minutes < 0f)
        {
            Hour--;
            Minutes += 60;
        }
        if (Hour < 0f)
        {

            // A running timer is stopped by TimeStop2, which flips Stop only while some field is
            // still positive; Reset2 then zeroes the fields only if Stop is true.
            if (!Stop)
            {
                TimeStop2();
            }
            Debug.Log("終了");
            Reset2();
            // Reached once per expiry, because the fields are then zero and Stop stays true.
            timeup.Play();

        }

        SecT.text = Seconds.ToString("F2");
        MinT.text = Minutes.ToString() + ".";
        HoT.text = Hour.ToString() + ".";
    }

    public void TimeStop2()
    {
        if (Seconds > 0f || Minutes > 0f || Hour > 0f)
        {
            Stop = !Stop;
            Change.text = "Start";
        }
    }

    public void Reset2()
    {
        if (Stop)
        {
            Seconds = 0.0f;
            Minutes = 0.0f;
            Hour = 0.0f;

        }
    }
    
    public void BGMS()
    {
        timeup.Stop();
    }
}
