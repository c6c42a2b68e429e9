/*
 * Value type pairing a long time with a TimerHandle; assignment copies both fields together.
 */
using UnityEngine;

public struct TimerData
{
    public long time;
    public TimerHandle func;
}
