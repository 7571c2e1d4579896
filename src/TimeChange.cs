/*
 * Switches between a stopwatch object and a timer object so only one is active, starting on the
 * stopwatch.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeChange : MonoBehaviour
{
    public GameObject StopWatch;
    public GameObject Timer;
    void Start()
    {
        StopWatch.SetActive(true);
        Timer.SetActive(false);
    }

    void Update()
    {

    }

    public void Changer()
    {
        // Only the stopwatch's own active flag decides the branch; the timer's state is never
        // read.
        if(StopWatch.activeSelf)
        {
            StopWatch.SetActive(false);
            Timer.SetActive(true);
        }
        else
        {
            StopWatch.SetActive(true);
            Timer.SetActive(false);
        }
    }
}
