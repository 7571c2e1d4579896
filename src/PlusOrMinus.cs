/*
 * Public button handlers that step one field of the referenced Timer by one; Timer.Update later
 * borrows to fix any value below zero.
 */
using UnityEngine;

public class PlusOrMinus : MonoBehaviour
{
    public Timer timer;

    public void SecPlus()
    {
        timer.Seconds++;
    }
    public void SecMinus()
    {
        timer.Seconds--;
    }
    public void MinPlus()
    {
        timer.Minutes++;
    }
    public void MinMinus()
    {
        timer.Minutes--;
    }
    public void HoPlus()
    {
        timer.Hour++;
    }
    public void HoMinus()
    {
        timer.Hour--;
    }
}
